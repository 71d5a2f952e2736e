using System.Windows.Controls;

namespace SoltaRix.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for Leader.xaml
    /// </summary>
    public partial class Leader : UserControl
    {
        public Leader()
        {
            // Loads Leader.xaml; any code that uses its elements must come after this call.
            this.InitializeComponent();
        }
    }
}
