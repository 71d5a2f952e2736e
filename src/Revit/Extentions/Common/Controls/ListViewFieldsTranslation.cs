/*
 * Maps the group names Identity Data, Other and Graphics to localized labels when the language
 * isn't English. Any other name passes through unchanged, as does every name in English.
 */
namespace SoltaRix.Revit.Extentions.Common.Controls;

public class ListViewFieldsTranslation
{
    public static string TranslateGroupField(string value)
    {
        if (Ac.Mui.Localization.Language == "en")
            return value;
        if (value == "Identity Data")
            return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
        if (value == "Other")
            return Ac.Mui.Localization.GetString("labelOther", "Other.");
        if (value == "Graphics")
            return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
        return value;
    }
}
