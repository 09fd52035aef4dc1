/*
 * Design-time collection editor for bar items. New entries start as a zero-valued "New Item", and
 * after each edit the owning chart lays out its bars again.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using Vanilla;

public sealed class BarItemCollectionEditor : System.ComponentModel.Design.CollectionEditor 
{
	public BarItemCollectionEditor(System.Type type) : base(type)
	{
	}
	
	public override object EditValue(ITypeDescriptorContext context, System.IServiceProvider provider, object value)
	{
		object returnObj = base.EditValue(context, provider, value);
		
		((BarChartControl)(context.Instance)).LayoutBars();
		
		return returnObj;
	}
	
	protected override object CreateInstance(Type itemType)
	{
		return new BarItem("New Item", 0.0f, "New Item");
	}
}
