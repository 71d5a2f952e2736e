/*
 * Code-behind for two XAML user controls, AddRemoveItemsControlView and
 * OrderItemsControlHorizontalView, whose constructors do nothing beyond building their markup
 * through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using SoltaRix.Common.ExtensionMethods;
using Autodesk.Revit.DB;

namespace SoltaRix.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    ///     Interaction logic for AddRemoveItemsControlView.xaml
    /// </summary>
    public partial class AddRemoveItemsControlView
    {
        public AddRemoveItemsControlView()
        {
            InitializeComponent();
        }
    }

    public partial class OrderItemsControlHorizontalView : UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
