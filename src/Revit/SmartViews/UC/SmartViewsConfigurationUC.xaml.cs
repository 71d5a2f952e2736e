/*
 * WPF user control whose constructor only loads the layout declared in its XAML markup.
 */
using System.Windows.Controls;

namespace SoltaRix.Revit.SmartViews.UC
{
    public partial class SmartViewsConfigurationUC : UserControl
    {
        public SmartViewsConfigurationUC()
        {
            InitializeComponent();
        }       
    }
}
