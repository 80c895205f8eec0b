using UnityEngine;


namespace I2.Loc
{
    /// <summary>
    /// Controls how spreadsheet data is applied to the existing terms.
    /// </summary>
    public enum eSpreadsheetUpdateMode
    {
        None,       // No automatic update
        Replace,    // Remove old terms and import all
        Merge,      // Add and update terms
        AddNewTerms // Add new terms only, will not updated reimport existing terms
    }

    /// <summary>
    /// Bit flags that can be combined, e.g. DISABLED | KEEP_LOADED is 3.
    /// </summary>
    public enum eLanguageDataFlags
    {
        DISABLED = 1,       // If disabled, when exporting to CSV, the CSV file will not contain this language's columns.
        KEEP_LOADED = 2,    // By default, translations are loaded on demand, this flags tells that this language should be always kept in memory. Ignored if the source creation option "Always Load" is used.
        NOT_LOADED = 4,     // This flag is used by the editor to know if the translations for this language is currently loaded.
    }

    /// <summary>
    /// Plural categories; Zero is the default value.
    /// </summary>
    public enum ePluralType
    {
        Zero, One, Two, Few, Many, Plural
    }
}
