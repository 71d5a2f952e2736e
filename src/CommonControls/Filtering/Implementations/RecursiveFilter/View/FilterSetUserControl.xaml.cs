namespace SoltaRix.CommonControls.Filtering.Implementations.RecursiveFilter.View;

public partial class FilterSetUserControl
{
    public FilterSetUserControl()
    {
        // Loads the XAML for this control, which declares no named elements.
        InitializeComponent();
    }
}
