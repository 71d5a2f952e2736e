namespace SoltaRix.Wpf.Extensions
{
    /// <summary>
    /// Created by the preloader so that this part is loaded before any XAML needs it.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
