/*
 * Code-behind for a WPF user control laid out in its XAML markup.
 */
using System.Windows.Controls;

namespace SoltaRix.Revit.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureRuleDetailsView.xaml
    /// </summary>
    public partial class MeasureRuleDetailsView : UserControl
    {
        public MeasureRuleDetailsView()
        {
            // Builds the XAML-declared element tree for this instance.
            InitializeComponent();
        }
    }
}
