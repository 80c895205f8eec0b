// Stand-in for I2 Localization's LocalizationManager: only the current language code, kept in the
// saved game (PlayerPrefs) so that it survives a restart; English until the code sets another.
using UnityEngine;

namespace I2.Loc
{
    public static class LocalizationManager
    {
        private const string Key = "languageCode";

        public static string CurrentLanguageCode
        {
            get { return PlayerPrefs.GetString(Key, "en"); }
            set { PlayerPrefs.SetString(Key, value); }
        }
    }
}
