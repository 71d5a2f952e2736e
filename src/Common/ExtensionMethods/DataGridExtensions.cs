using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace SoltaRix.Common.ExtensionMethods;

public static class DataGridExtensions
{
    /// <summary>
    /// Selects and shows the next row after the selected one whose text starts with the pressed
    /// letter or digit, going round past the end. A row's text is its first column's value, else
    /// the item's own text. Any other key changes nothing.
    /// </summary>
    public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
    {
        string start;
        if (key >= Key.A && key <= Key.Z)
            start = ((char)('A' + (key - Key.A))).ToString();
        else if (key >= Key.D0 && key <= Key.D9)
            start = (key - Key.D0).ToString();
        else if (key >= Key.NumPad0 && key <= Key.NumPad9)
            start = (key - Key.NumPad0).ToString();
        else
            return;

        var items = dataGrid.Items.Cast<object>().ToList();
        var path = dataGrid.Columns.FirstOrDefault()?.SortMemberPath;
        for (var i = 1; i <= items.Count; i++)
        {
            var item = items[(dataGrid.SelectedIndex + i) % items.Count];
            var text = string.IsNullOrEmpty(path) || item == null
                ? item?.ToString()
                : TypeDescriptor.GetProperties(item)[path]?.GetValue(item)?.ToString();
            if (text != null && text.StartsWith(start, StringComparison.OrdinalIgnoreCase))
            {
                dataGrid.SelectedItem = item;
                dataGrid.ScrollIntoView(item);
                return;
            }
        }
    }
}
