namespace SoltaRix.Revit.Extentions.Utilities;

public static class TranslationUtilities
{
    /// <summary>
    /// The text known for the key in the current language, else the default.
    /// </summary>
    public static string GetText(string key, string defaultValue)
    {
        return Ac.Mui.Localization.GetString(key, defaultValue);
    }
}
