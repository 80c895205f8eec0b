/*
 * Declares button kinds, with NotDefined as the zero and default value.
 */
using UnityEngine;

public enum ButtonTypes
{
	NotDefined,
	Previous,
	Next
}
