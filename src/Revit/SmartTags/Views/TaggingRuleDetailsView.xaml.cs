using System.Windows.Controls;

namespace SoltaRix.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for TaggingRuleDetailsView.xaml
    /// </summary>
    public partial class TaggingRuleDetailsView : UserControl
    {
        public TaggingRuleDetailsView()
        {
            // Loads TaggingRuleDetailsView.xaml; any code that uses its elements must come after
            // this call.
            this.InitializeComponent();
        }
    }
}
