/*
 * WPF user control code-behind with no state or logic of its own.
 */
using System.Windows.Controls;

namespace SoltaRix.Revit.SmartViews.UC
{
    /// <summary>
    /// Interaction logic for SheetConfigSelectViews.xaml
    /// </summary>
    public partial class SheetConfigSelectViews : UserControl
    {
        public SheetConfigSelectViews()
        {
            // Builds the elements declared in the XAML markup.
            InitializeComponent();
        }       
    }
}
