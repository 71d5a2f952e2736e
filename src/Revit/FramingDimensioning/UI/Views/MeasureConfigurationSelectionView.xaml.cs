/*
 * WPF user control whose visible content is declared in its paired XAML markup; the code-behind
 * only loads it.
 */
using System.Windows.Controls;

namespace SoltaRix.Revit.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureConfigurationSelectionView.xaml
    /// </summary>
    public partial class MeasureConfigurationSelectionView : UserControl
    {
        public MeasureConfigurationSelectionView()
        {
            InitializeComponent();
        }
    }
}
