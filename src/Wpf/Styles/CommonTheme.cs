namespace SoltaRix.Wpf.Styles
{
    /// <summary>
    /// The resources that every theme shares.
    /// </summary>
    public class CommonTheme : IThemeResources
    {
    }
}
