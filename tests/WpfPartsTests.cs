using SoltaRix.Wpf.Preload;
using SoltaRix.Wpf.Styles;
using Xunit;

namespace SoltaRix.Tests;

public class WpfPartsTests
{
    [Fact]
    public void ThemeRegistryHoldsCommonLightAndDark()
    {
        var themes = new AvailableThemeResources();

        Assert.IsType<CommonTheme>(themes.CommonResources);
        Assert.IsType<LightTheme>(themes.ThemesResources[ThemeType.Light]);
        Assert.IsType<DarkTheme>(themes.ThemesResources[ThemeType.Dark]);
        Assert.Equal(2, themes.ThemesResources.Count);
    }

    [Fact]
    public void PreloaderCreatesEachType()
    {
        Preloader.Load();
    }
}
