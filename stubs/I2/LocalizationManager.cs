// Stand-in for I2 Localization's LocalizationManager: only the current language code, which stays
// as the code last set it (English to begin with).
namespace I2.Loc
{
    public static class LocalizationManager
    {
        public static string CurrentLanguageCode { get; set; } = "en";
    }
}
