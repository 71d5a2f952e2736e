namespace SoltaRix.Wpf.Styles
{
    public class LightTheme : IThemeResources
    {
    }
}
