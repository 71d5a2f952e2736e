using System.Windows.Controls;

using SoltaRix.Wpf.Extensions.Base;

namespace SoltaRix.CommonControls.Filtering.Implementations.RecursiveFilter.View;

public partial class FilterRuleUserControl
{
    public FilterRuleUserControl()
    {
        // Assigns cbSearchBy, cbFilterCriterias and tbSearch, which are null before this call.
        InitializeComponent();
    }
}
