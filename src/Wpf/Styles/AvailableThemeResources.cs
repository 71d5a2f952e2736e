/*
 * Holds a shared theme resource set plus one resource set per theme type, filling in the light and
 * dark entries when constructed.
 */
using System.Collections.Generic;

namespace SoltaRix.Wpf.Styles
{
    internal class AvailableThemeResources
    {
        public IThemeResources? CommonResources { get; set; }
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; }
            = new Dictionary<ThemeType, IThemeResources>();

        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // Add throws on a repeated key, so each theme type maps to one resource set.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
