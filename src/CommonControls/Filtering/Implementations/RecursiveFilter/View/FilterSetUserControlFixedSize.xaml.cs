namespace SoltaRix.CommonControls.Filtering.Implementations.RecursiveFilter.View;

public partial class FilterSetUserControlFixedSize
{
    public FilterSetUserControlFixedSize()
    {
        // Loads the XAML for this control, which declares no named elements.
        InitializeComponent();
    }
}
