using System;
using UnityEngine;

namespace I2.Loc
{
	/// <summary>
	/// Loads a translation asset from an asset bundle by path and type.
	/// </summary>
	public interface IResourceManager_Bundles
	{
		UnityEngine.Object LoadFromBundle( string path, Type assetType );
	}
}
