/*
 * Checks the EntryDocument rules that need no stored data: the dirty flag, finding a record by
 * region and street together, and the cases where Truncate returns its text unchanged. Each test
 * builds its document with a null argument.
 */
using System.Collections.Generic;
using Xunit;

/// <summary>
/// EntryDocument's rules that run without the hidden strings.
/// </summary>
public sealed class EntryDocumentTests
{
	/// <summary>
	/// Only the two fields that FindIndex compares are set.
	/// </summary>
	private static ValueRecord Record(string shortRegion, string street)
	{
		ValueRecord record = new ValueRecord();
		record.SetShortRegion(shortRegion);
		record.SetStreet(street);
		return record;
	}

	[Fact]
	public void NewDocumentIsCleanAndSetItemsMarksItDirty()
	{
		EntryDocument document = new EntryDocument(null);
		Assert.False(document.IsDirty());
		Assert.Empty(document.GetItems());

		document.SetItems(new List<ValueRecord>());
		Assert.True(document.IsDirty());
	}

	[Fact]
	public void FindIndexNeedsShortRegionAndStreetToMatch()
	{
		EntryDocument document = new EntryDocument(null);
		document.GetItems().Add(Record("Spain", "Calle Mayor"));
		document.GetItems().Add(Record("France", "Rue Haute"));

		Assert.Equal(1, document.FindIndex("France", "Rue Haute"));
		// The region of one record paired with the street of the other gives -1, so both fields
		// must match on the same record.
		Assert.Equal(-1, document.FindIndex("France", "Calle Mayor"));
		Assert.Equal(-1, document.FindIndex("Italy", "Via Roma"));
	}

	[Fact]
	public void TruncateLeavesTextAloneAtWidthZeroAndWhenItFits()
	{
		EntryDocument document = new EntryDocument(null);
		string text = "A fairly long description";

		// A width of 0 leaves the text alone instead of cutting it to nothing.
		Assert.Equal(text, document.Truncate(text, 0));
		Assert.Equal(text, document.Truncate(text, text.Length));
	}
}
