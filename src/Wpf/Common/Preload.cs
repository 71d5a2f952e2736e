namespace SoltaRix.Wpf.Common
{
    /// <summary>
    /// Created by the preloader so that this part is loaded before any XAML needs it.
    /// </summary>
    public class Preload
    {
    }
}
