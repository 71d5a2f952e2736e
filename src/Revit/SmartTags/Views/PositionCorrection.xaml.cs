/*
 * WPF user control code-behind whose whole behaviour comes from its XAML markup, with no added
 * logic.
 */
using System.Windows.Controls;

namespace SoltaRix.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for PositionCorrection.xaml
    /// </summary>
    public partial class PositionCorrection : UserControl
    {
        public PositionCorrection()
        {
            // Named elements from the markup are null until this call builds them.
            this.InitializeComponent();
        }
    }
}
