using System.Windows.Controls;

namespace SoltaRix.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for TaggingDetailsView.xaml
    /// </summary>
    public partial class TaggingRuleDetailsView : UserControl
    {
        public TaggingRuleDetailsView()
        {
            // Loads TaggingDetailsView.xaml, linked by its x:Class rather than the file name, so
            // the two must stay matched.
            this.InitializeComponent();
        }
    }
}
