using System.ComponentModel;
using System.Windows.Forms;
using Ac.Mui;
using SoltaRix.Revit.Extentions.Common.Controls;
using SoltaRix.SmartBrowser.Mui;
using SoltaRix.SplitExtentions.HelperClasses;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SoltaRix.Tests;

public class LocalizationTests
{
    public enum Split
    {
        [LocalizedAttributeSplitExtensions("testSplitKnown", "Known", "<", ">")]
        Known,
        [LocalizedAttributeSplitExtensions("testSplitUnknown", "Unknown default")]
        Unknown
    }

    private static string DescriptionOf(Split value) =>
        ((DescriptionAttribute)typeof(Split).GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false)[0]).Description;

    [Fact]
    public void LocalizedDescriptionUsesKnownTextElseDefault()
    {
        Localization.Register("testSplitKnown", "Bekannt");

        Assert.Equal("<Bekannt>", DescriptionOf(Split.Known));
        Assert.Equal("Unknown default", DescriptionOf(Split.Unknown));
    }

    [Fact]
    public void GroupNamesAreTranslatedExceptInEnglish()
    {
        var language = Localization.Language;
        try
        {
            Localization.Register("labelOther", "Andere");
            Localization.Language = "de";
            Assert.Equal("Andere", ListViewFieldsTranslation.TranslateGroupField("Other"));
            Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
            Assert.Equal("Dimensions", ListViewFieldsTranslation.TranslateGroupField("Dimensions"));

            Localization.Language = "en";
            Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));
        }
        finally
        {
            Localization.Language = language;
        }
    }

    [Fact]
    public void SmartBrowserTextsReachNestedControls()
    {
        Localization.Register("testBrowserTitle", "Browser");
        Localization.Register("testButtonOk", "Übernehmen");
        Assert.Equal("Browser", SmartBrowserMui.GetString("testBrowserTitle"));
        Assert.Equal("", SmartBrowserMui.GetString("testBrowserMissing"));

        using var form = new Form();
        var panel = new Panel { Name = "testPanel", Text = "panel" };
        var button = new Button { Name = "testButtonOk", Text = "OK" };
        panel.Controls.Add(button);
        form.Controls.Add(panel);

        SmartBrowserMui.SetControlsText(form);

        Assert.Equal("Übernehmen", button.Text);
        Assert.Equal("panel", panel.Text);
    }
}
