/*
 * WPF user control code-behind with no state or event handlers.
 */
using System.Windows.Controls;

namespace SoltaRix.Revit.SmartViews.UC
{
    /// <summary>
    /// Interaction logic for SmartViewsDetailViewUC.xaml
    /// </summary>
    public partial class SmartViewsDetailViewUC : UserControl
    {       
        public SmartViewsDetailViewUC()
        {
            // Builds the XAML-declared elements; without this call the control would show nothing.
            InitializeComponent();
        }
    }
}
