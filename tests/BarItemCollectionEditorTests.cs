using System;
using System.ComponentModel;
using System.Drawing;
using Xunit;

/// <summary>
/// BarItemCollectionEditor on a BarChartControl's bars, as the designer hands them in.
/// </summary>
public sealed class BarItemCollectionEditorTests
{
	/// <summary>
	/// The designer's editing context for the chart: its instance, and no services.
	/// </summary>
	private sealed class ChartContext : ITypeDescriptorContext
	{
		private readonly object instance;

		public ChartContext(object instance)
		{
			this.instance = instance;
		}

		public IContainer Container { get { return null; } }
		public object Instance { get { return instance; } }
		public PropertyDescriptor PropertyDescriptor { get { return null; } }
		public bool OnComponentChanging() { return true; }
		public void OnComponentChanged() { }
		public object GetService(Type serviceType) { return null; }
	}

	[Fact]
	public void EditingTheBarsLaysOutTheChartOfTheContext()
	{
		using (BarChartControl chart = new BarChartControl())
		using (Bitmap bitmap = new Bitmap(100, 40))
		{
			chart.Size = bitmap.Size;
			chart.GetBars().AddItem(new BarItem("tip", 1, string.Empty));
			ChartContext context = new ChartContext(chart);

			Assert.Same(chart.GetBars(), new BarItemCollectionEditor(typeof(BarItemCollection)).EditValue(context, context, chart.GetBars()));
			chart.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
			Assert.Equal(Color.Maroon.ToArgb(), bitmap.GetPixel(50, 20).ToArgb());
		}
	}
}
