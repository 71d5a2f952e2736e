namespace SoltaRix.Wpf.Styles
{
    public class DarkTheme : IThemeResources
    {
    }
}
