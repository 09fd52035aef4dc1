/*
 * Compares list view items for sorting: outside Details view by item text, and in Details view by
 * the sub-item in the chosen sort column. Descending order comes from swapping the two items
 * before comparing, not from negating the result. Sub-items are compared by their Tag when both
 * have one (int or DateTime) and otherwise by case-insensitive text. ToggleSort sets the column
 * and order from a header click and then re-sorts the list.
 */
using System;
using System.Windows.Forms;
using System.Collections;

public sealed class ListViewSorter : IComparer
{
    private GroupedListView listView;
    private int keyColumn;

    public int GetSortColumn()
    {
        return keyColumn;
    }

    public void SetSortColumn(int value)
    {
        keyColumn = value;
    }

    public ListViewSorter(GroupedListView listView)
    {
        this.listView = listView;
        keyColumn = 0;
    }

    private GroupedListView GetListView()
    {
        return listView;
    }

    public int Compare(object x, object y)
    {
        System.Windows.Forms.ListViewItem listViewX;
        System.Windows.Forms.ListViewItem listViewY;
        System.Windows.Forms.ListViewItem temp;
        
        listViewX = (System.Windows.Forms.ListViewItem)x;
        listViewY = (System.Windows.Forms.ListViewItem)y;

        // Ascending is default, flip parameters for descending sort.
        if (GetListView().Sorting == SortOrder.Descending)
        {
            temp = listViewX;
            listViewX = listViewY;
            listViewY = temp;
        }

        if (GetListView().View != View.Details)
        {
            // No columns, just compare item text.
            return CaseInsensitiveComparer.DefaultInvariant.Compare(listViewX.Text, listViewY.Text);

        }
        else
        {
            // Both items need more sub-items than the sort column index; a shorter item makes the
            // sub-item indexer throw.
            System.Windows.Forms.ListViewItem.ListViewSubItem subItemX = listViewX.SubItems[GetSortColumn()];
            System.Windows.Forms.ListViewItem.ListViewSubItem subItemY = listViewY.SubItems[GetSortColumn()];

            return CompareViewItems(subItemX, subItemY);
        }            
    }

    static private int CompareViewItems(ListViewItem.ListViewSubItem subItemX, ListViewItem.ListViewSubItem subItemY)
    {
        if (subItemX.Tag == null || subItemY.Tag == null)
        {
            return CaseInsensitiveComparer.DefaultInvariant.Compare(subItemX.Text, subItemY.Text);
        }

        // Only X's Tag type is tested and Y's Tag is cast to the same type, so a column mixing int
        // and DateTime Tags throws InvalidCastException.
        if (subItemX.Tag is int)
        {
            int valX = (int)subItemX.Tag;
            int valY = (int)subItemY.Tag;
            return valX.CompareTo(valY);
        }

        if (subItemX.Tag is DateTime)
        {
            DateTime valX = (DateTime)subItemX.Tag;
            DateTime valY = (DateTime)subItemY.Tag;
            return valX.CompareTo(valY);
        }

        // Tags of any other type, such as strings, reach this throw.
        throw new ArgumentException("Unable to sort unknown Tag type.");
    }

    /// <summary>
    /// Update the listview colum and sort behavior in response to a click on a column header.
    /// </summary>
    /// <param name="clickArgs">The click event arguments, for determining the sort column.</param>
    /// <param name="listView">The list view to sort.</param>
    /// <param name="sortInfo">The related sorting info object.</param>
    static public void ToggleSort(ColumnClickEventArgs clickArgs, GroupedListView listView, ListViewSorter sortInfo)
    {
        // Clicking the current column flips the order. Example: with column 2 ascending, clicking
        // 2 gives descending, and clicking 3 instead switches to column 3 ascending.
        if (clickArgs.Column == sortInfo.GetSortColumn())
        {
            if (listView.Sorting == SortOrder.Ascending)
            {
                listView.Sorting = SortOrder.Descending;
            }
            else
            {
                listView.Sorting = SortOrder.Ascending;
            }
        }
        else
        {
            sortInfo.SetSortColumn(clickArgs.Column);
            listView.Sorting = SortOrder.Ascending;
        }

        listView.Sort();
    }
}
