using UnityEngine;

namespace I2.Loc
{
    /// <summary>
    /// Stored as a byte; values are powers of two, so they can be combined as flags.
    /// </summary>
    public enum TranslationFlag : byte
    {
        Normal = 1,
        AutoTranslated = 2,
    }
}
