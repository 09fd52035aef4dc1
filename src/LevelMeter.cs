using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// A progress meter that fills the share of its value between minimum and maximum, shaded from the
/// low to the high colour, with a shine and a highlight on top and an optional border.
/// </summary>
public sealed class LevelMeter : Control
{
	private int minimum;
	private int maximum = 100;
	private int value;
	private Color borderColor = Color.Black;
	private Color highColor = Color.Maroon;
	private Color lowColor = Color.White;
	private Color shineColor = Color.White;
	private Color highlightColor = Color.White;
	private BorderStyle borderStyle = BorderStyle.FixedSingle;

	public LevelMeter()
	{
		SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
	}

	/// <summary>
	/// Whether a border is drawn around the meter in the border colour.
	/// </summary>
	public BorderStyle BorderStyle
	{
		get { return borderStyle; }
		set { borderStyle = value; Invalidate(); }
	}

	public void SetMinimum(int value)
	{
		minimum = value;
		Invalidate();
	}

	public void SetMaximum(int value)
	{
		maximum = value;
		Invalidate();
	}

	public int GetValue()
	{
		return value;
	}

	public void SetValue(int value)
	{
		this.value = value;
		Invalidate();
	}

	public void SetBorderColor(Color value)
	{
		borderColor = value;
	}

	public void SetHighColor(Color value)
	{
		highColor = value;
	}

	public void SetLowColor(Color value)
	{
		lowColor = value;
	}

	public void SetShineColor(Color value)
	{
		shineColor = value;
	}

	public void SetHighlightColor(Color value)
	{
		highlightColor = value;
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		Rectangle bounds = ClientRectangle;
		float share = maximum > minimum ? (float)(value - minimum) / (maximum - minimum) : 0;
		share = System.Math.Max(0, System.Math.Min(1, share));
		Rectangle filled = new Rectangle(bounds.X, bounds.Y, (int)(bounds.Width * share), bounds.Height);
		if (filled.Width > 0 && filled.Height > 0)
		{
			using (LinearGradientBrush shade = new LinearGradientBrush(bounds, lowColor, highColor, LinearGradientMode.Horizontal))
				e.Graphics.FillRectangle(shade, filled);
			// The upper half carries a translucent highlight, topped by a one-pixel shine line.
			using (Brush highlight = new SolidBrush(Color.FromArgb(96, highlightColor)))
				e.Graphics.FillRectangle(highlight, filled.X, filled.Y, filled.Width, filled.Height / 2);
			using (Pen shine = new Pen(Color.FromArgb(160, shineColor)))
				e.Graphics.DrawLine(shine, filled.X, filled.Y + 1, filled.Right - 1, filled.Y + 1);
		}

		if (borderStyle != BorderStyle.None)
		{
			using (Pen border = new Pen(borderColor))
				e.Graphics.DrawRectangle(border, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
		}
	}
}
