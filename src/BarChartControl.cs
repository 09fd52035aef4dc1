using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A horizontal bar chart: one bar per item, its length in proportion to the largest value, with
/// the bar's text on it and its tooltip shown while the pointer is over it.
/// </summary>
public sealed class BarChartControl : Control
{
	private BarItemCollection bars = new BarItemCollection();
	private List<Rectangle> barBounds = new List<Rectangle>();
	private ToolTip barToolTip = new ToolTip();
	private int hoverIndex = -1;

	public BarChartControl()
	{
		SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
	}

	public BarItemCollection GetBars()
	{
		return bars;
	}

	/// <summary>
	/// Lays out one bar per item, stacked from the top, and repaints.
	/// </summary>
	public void LayoutBars()
	{
		barBounds.Clear();
		float largest = 0;
		foreach (BarItem item in bars)
		{
			if (item.GetValue() > largest)
				largest = item.GetValue();
		}

		int margin = 4;
		int height = bars.Count == 0 ? 0 : (ClientSize.Height - margin) / bars.Count - margin;
		int width = ClientSize.Width - 2 * margin;
		for (int i = 0; i < bars.Count; i++)
		{
			int length = largest <= 0 ? 0 : (int)(width * bars.GetItem(i).GetValue() / largest);
			barBounds.Add(new Rectangle(margin, margin + i * (height + margin), length, height));
		}

		hoverIndex = -1;
		barToolTip.SetToolTip(this, null);
		Invalidate();
	}

	protected override void OnResize(System.EventArgs e)
	{
		base.OnResize(e);
		LayoutBars();
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		using (Brush barBrush = new SolidBrush(Color.Maroon))
		{
			for (int i = 0; i < barBounds.Count; i++)
			{
				Rectangle bounds = barBounds[i];
				e.Graphics.FillRectangle(barBrush, bounds);
				Rectangle textBounds = new Rectangle(bounds.X + 2, bounds.Y, ClientSize.Width - bounds.X - 4, bounds.Height);
				TextRenderer.DrawText(e.Graphics, bars.GetItem(i).GetText(), Font, textBounds, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
			}
		}
	}

	protected override void OnMouseMove(MouseEventArgs e)
	{
		base.OnMouseMove(e);
		int index = barBounds.FindIndex(bounds => bounds.Contains(e.Location));
		if (index == hoverIndex)
			return;

		hoverIndex = index;
		barToolTip.SetToolTip(this, index == -1 ? null : bars.GetItem(index).GetToolTip());
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
			barToolTip.Dispose();
		base.Dispose(disposing);
	}
}
