namespace SoltaRix.Wpf.Styles
{
    public enum ThemeType
    {
        Light,
        Dark
    }
}
