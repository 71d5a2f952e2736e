/*
 * Code-behind for the parameter selection view, whose available and selected parameter grids both
 * route preview key presses to the SelectRowByKeyPress extension on DataGrid.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SoltaRix.Common.ExtensionMethods;
using SoltaRix.Wpf.Extensions.Base;

namespace SoltaRix.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    ///     Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only a DataGrid sender is handled, and any other sender leaves the key event
                // untouched.
                if (sender is DataGrid dataGrid)
                {
                    dataGrid.SelectRowByKeyPress(e.Key);
                }
            }
            catch (System.Exception )
            {
            }
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Exceptions from the row selection are caught and discarded, so a key press never
            // raises an error out of this handler.
            try
            {
                if (sender is DataGrid dataGrid)
                {
                    dataGrid.SelectRowByKeyPress(e.Key);
                }
            }
            catch (System.Exception)
            {
            }
        }
    }
}
