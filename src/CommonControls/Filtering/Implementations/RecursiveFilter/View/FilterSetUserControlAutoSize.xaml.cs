namespace SoltaRix.CommonControls.Filtering.Implementations.RecursiveFilter.View;

public partial class FilterSetUserControlAutoSize
{
    public FilterSetUserControlAutoSize()
    {
        // Loads the XAML for this control, which declares no named elements.
        InitializeComponent();
    }
}
