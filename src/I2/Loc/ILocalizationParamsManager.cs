using UnityEngine;

namespace I2.Loc
{
    /// <summary>
    /// Gives values for named parameters found in translated text.
    /// </summary>
    public interface ILocalizationParamsManager
    {
        string GetParameterValue(string Param);
    }
}
