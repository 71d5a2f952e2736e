/*
 * WPF code-behind for a user control; it adds no logic beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace SoltaRix.CommonControls.UI.ItemsSelection;

/// <summary>
/// Interaction logic for SimpleMultiSelectionUserControl.xaml
/// </summary>
public partial class SimpleMultiSelectionUserControl : UserControl
{
    public SimpleMultiSelectionUserControl()
    {
        // Builds the child elements declared in the XAML; without this call the control renders
        // empty.
        InitializeComponent();
    }
}
