using System;
using System.Collections.Generic;

namespace SoltaRix.Revit.Extentions.Common.Controls;

/// <summary>
/// This class is an implementation of the 'IComparer' interface.
/// </summary>
public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
{
    public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
    {
        // Sorts rows by defaultIndex, ascending. Rows with equal indexes compare as equal, and a
        // null row throws.
        return index1.defaultIndex.CompareTo(index2.defaultIndex);
    }
}
