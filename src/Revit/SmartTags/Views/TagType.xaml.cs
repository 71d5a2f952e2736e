using System.Windows.Controls;

namespace SoltaRix.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for TagType.xaml
    /// </summary>
    public partial class TagType : UserControl
    {
        public TagType()
        {
            // Loads TagType.xaml; any code that uses its elements must come after this call.
            this.InitializeComponent();
        }
    }
}
