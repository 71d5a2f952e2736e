// Stand-in for Ac.Mui, an outside string-table library that no registry serves: the current
// language and the texts registered for it. It holds one table for every assembly.
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        private static readonly Dictionary<string, string> Texts = new();

        public static string Language { get; set; } = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        public static void Register(string key, string text) => Texts[key] = text;

        public static string GetString(string key, string defaultValue) =>
            key != null && Texts.TryGetValue(key, out var text) ? text : defaultValue;

        public static string GetString(Assembly assembly, string key, string defaultValue) => GetString(key, defaultValue);

        /// <summary>Gives each control in the container, at any depth, the text known for its name.</summary>
        public static void SetControlsText(Control container)
        {
            foreach (Control control in container.Controls)
            {
                if (Texts.TryGetValue(control.Name, out var text))
                    control.Text = text;
                SetControlsText(control);
            }
        }
    }
}
