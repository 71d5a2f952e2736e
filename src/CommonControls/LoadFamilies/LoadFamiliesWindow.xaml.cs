namespace SoltaRix.CommonControls.LoadFamilies;

public partial class LoadFamiliesWindow
{
    public LoadFamiliesWindow()
    {
        // Must stay ahead of InitializeComponent so it finishes before this window's XAML is
        // loaded.
        SoltaRix.Wpf.Preload.Preloader.Load();
        InitializeComponent();
    }
}
