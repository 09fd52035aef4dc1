/*
 * Tests ListViewSorter's comparison rules and column toggling on a GroupedListView that is created
 * for each test and disposed afterwards, and also checks BarItemCollection's index checks. The
 * assembly attribute makes every test class run one after another. Each item carries its sort
 * value as the Tag of subitem 0. The sorter reads that column while no other column has been
 * clicked.
 */
using System;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// ListViewSorter on a GroupedListView, and BarItemCollection's removal rule.
/// </summary>
public sealed class ListViewSorterTests : IDisposable
{
	private readonly GroupedListView listView = new GroupedListView();

	public void Dispose()
	{
		listView.Dispose();
	}

	private static ListViewItem Item(string text, object tag)
	{
		ListViewItem item = new ListViewItem(text);
		item.SubItems[0].Tag = tag;
		return item;
	}

	[Fact]
	public void OutsideDetailsViewTheTextIsComparedIgnoringCase()
	{
		listView.View = View.List;
		ListViewSorter sorter = new ListViewSorter(listView);

		// A case-sensitive ordinal comparison would put "Banana" first, since 'B' is 66 and 'a' is
		// 97. The tags 2 and 1 would also put it first. A result below 0 therefore shows that only
		// the text, with case ignored, decides.
		Assert.True(sorter.Compare(Item("apple", 2), Item("Banana", 1)) < 0);
	}

	[Fact]
	public void InDetailsViewIntAndDateTimeTagsAreComparedAsValuesAndMissingTagsAsText()
	{
		listView.View = View.Details;
		ListViewSorter sorter = new ListViewSorter(listView);

		// As text, "10" sorts before "9". A result above 0 shows that the int tags 10 and 9 were
		// compared instead.
		Assert.True(sorter.Compare(Item("10", 10), Item("9", 9)) > 0);
		// The text and the dates point in opposite directions, so a result below 0 comes from the
		// dates, 2020 before 2021.
		Assert.True(sorter.Compare(Item("b", new DateTime(2020, 1, 1)), Item("a", new DateTime(2021, 1, 1))) < 0);
		// If either tag is missing, the text decides, and "10" comes before "9".
		Assert.True(sorter.Compare(Item("10", null), Item("9", 9)) < 0);
	}

	[Fact]
	public void DescendingSwapsTheOrder()
	{
		listView.View = View.Details;
		listView.Sorting = SortOrder.Descending;
		ListViewSorter sorter = new ListViewSorter(listView);

		Assert.True(sorter.Compare(Item("1", 1), Item("2", 2)) > 0);
	}

	[Fact]
	public void AnUnknownTagTypeThrows()
	{
		listView.View = View.Details;
		ListViewSorter sorter = new ListViewSorter(listView);

		// String tags are not taken as text; they throw ArgumentException.
		Assert.Throws<ArgumentException>(() => sorter.Compare(Item("a", "x"), Item("b", "y")));
	}

	[Fact]
	public void ToggleSortFlipsOnTheSameColumnAndRestartsAscendingOnAnother()
	{
		listView.View = View.Details;
		listView.Columns.Add("First");
		listView.Columns.Add("Second");
		ListViewSorter sorter = new ListViewSorter(listView);
		listView.ListViewItemSorter = sorter;
		listView.Sorting = SortOrder.Ascending;

		// Clicking column 0, which is already the sort column, flips Ascending to Descending.
		ListViewSorter.ToggleSort(new ColumnClickEventArgs(0), listView, sorter);
		Assert.Equal(SortOrder.Descending, listView.Sorting);

		// Clicking a different column moves the sort to that column and restarts in ascending
		// order.
		ListViewSorter.ToggleSort(new ColumnClickEventArgs(1), listView, sorter);
		Assert.Equal(1, sorter.GetSortColumn());
		Assert.Equal(SortOrder.Ascending, listView.Sorting);
	}

	[Fact]
	public void RemoveItemAtAcceptsOnlyIndexesInsideTheCollection()
	{
		BarItemCollection bars = new BarItemCollection();
		// On an empty collection even index 0 is out of range, and the exception is
		// IndexOutOfRangeException, not ArgumentOutOfRangeException.
		Assert.Throws<IndexOutOfRangeException>(() => bars.RemoveItemAt(0));

		bars.AddItem(new BarItem("tip", 1, "bar"));
		Assert.Throws<IndexOutOfRangeException>(() => bars.RemoveItemAt(-1));
		Assert.Throws<IndexOutOfRangeException>(() => bars.RemoveItemAt(1));

		bars.RemoveItemAt(0);
		Assert.Empty(bars);
	}
}
