/*
 * Holds a ListViewItem with its current position, default position and check flag, so a list can
 * be restored to default order by sorting on defaultIndex.
 */
using System.Windows.Forms;

namespace SoltaRix.Revit.Extentions.Common.Controls;

public class ListViewFieldsOrderListClass
{
    public ListViewItem clone;
    public int currentIndex;
    public int defaultIndex;
    public bool check;

    public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
    {
        this.clone = clone;
        this.currentIndex = currentIndex;
        this.defaultIndex = defaultIndex;
        this.check = check;
    }
}
