/*
 * WPF user control; its constructor just loads the content declared in its XAML markup.
 */
using System.Windows.Controls;

namespace SoltaRix.Revit.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureRulesView.xaml
    /// </summary>
    public partial class MeasureRulesView : UserControl
    {
        public MeasureRulesView()
        {
            InitializeComponent();
        }
    }
}
