/*
 * WPF user control code-behind that adds no logic beyond loading the layout from its XAML markup.
 */
using System.Windows.Controls;


namespace SoltaRix.Revit.SmartViews.UC
{
    /// <summary>
    /// Interaction logic for SheetConfigLayoutRules.xaml
    /// </summary>
    public partial class SheetConfigLayoutRules : UserControl
    {
        public SheetConfigLayoutRules()
        {
            InitializeComponent();
        }
    }
}
