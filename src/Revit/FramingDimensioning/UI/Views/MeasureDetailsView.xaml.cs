/*
 * WPF user control whose content comes from its XAML markup, loaded on construction.
 */
using System.Windows.Controls;

namespace SoltaRix.Revit.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureDetailsView.xaml
    /// </summary>
    public partial class MeasureDetailsView : UserControl
    {
        public MeasureDetailsView()
        {
            InitializeComponent();
        }
    }
}
