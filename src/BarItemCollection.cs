using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using Vanilla;

[Editor(typeof(BarItemCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
public sealed class BarItemCollection : CollectionBase
{
	public void AddItem(BarItem barItem)
	{
		this.List.Add(barItem);
	}
	
	/// <summary>
	///  Helper function to remove an item from the collection.  
	/// </summary>
	public void RemoveItemAt(int index)
	{
		// Valid indexes run from 0 to Count - 1; anything outside, including any index on an empty
		// list, throws before removal.
		if (index > Count - 1 || index < 0)
		{
			throw new System.IndexOutOfRangeException();
		}
		else
		{
			List.RemoveAt(index);
		}
	}
	
	
	
	/// <summary> 
	/// Helper function to retrieve an item from the 
	/// collection based on the supplied index. 
	/// </summary> 
	public BarItem GetItem(int index)
	{ 
		// Unlike removal, lookup and update rely on the underlying list to reject bad indexes.
		return (BarItem)List[index];
	} 

	/// <summary> 
	/// Helper function to update an item in the collection 
	/// based on the supplied index. 
	/// </summary> 
	public void SetItem(int index, BarItem value)
	{ 
		List[index] = value;
	}
	
	
	
}
