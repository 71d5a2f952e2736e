using System.Windows.Controls;

namespace SoltaRix.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for PreferredPosition.xaml
    /// </summary>
    public partial class PreferredPosition : UserControl
    {
        public PreferredPosition()
        {
            // Loads PreferredPosition.xaml; any code that uses its elements must come after this
            // call.
            this.InitializeComponent();
        }
    }
}
