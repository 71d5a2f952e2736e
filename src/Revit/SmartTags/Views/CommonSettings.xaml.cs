using System.Windows.Controls;

namespace SoltaRix.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for CommonSettings.xaml
    /// </summary>
    public partial class CommonSettings : UserControl
    {
        public CommonSettings()
        {
            // Builds the tree from the XAML; the TagMultiRebarAnnotation field stays null until
            // this runs.
            this.InitializeComponent();
        }
    }
}
