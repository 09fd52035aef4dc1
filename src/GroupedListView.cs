using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A list view that shows a label, with the group icon before it, while it is empty, and whose
/// sorting column header can be shown or hidden.
/// </summary>
public sealed class GroupedListView : ListView
{
	// The label lies over the list as a sibling: Mono's list covers its own children.
	private Control emptyLabel = new Control();
	private string labelText = string.Empty;
	private Image groupIcon;
	private bool showLabel;

	public GroupedListView()
	{
		emptyLabel.Visible = false;
		emptyLabel.Paint += PaintEmptyLabel;
		// Items can change without any event, so the label is brought up to date whenever the
		// program is idle.
		Application.Idle += UpdateEmptyLabel;
	}

	public void SetLabelText(string text)
	{
		labelText = text;
		emptyLabel.Invalidate();
	}

	public void SetShowLabel(bool show)
	{
		showLabel = show;
	}

	/// <summary>
	/// Shows or hides the column header, which sorts the list when a column is clicked.
	/// </summary>
	public void SetToolbarShown(bool shown)
	{
		HeaderStyle = shown ? ColumnHeaderStyle.Clickable : ColumnHeaderStyle.None;
	}

	public void SetGroupIcon(Image icon)
	{
		groupIcon = icon;
		emptyLabel.Invalidate();
	}

	protected override void OnParentChanged(EventArgs e)
	{
		base.OnParentChanged(e);
		if (Parent != null)
			Parent.Controls.Add(emptyLabel);
	}

	protected override void OnLocationChanged(EventArgs e)
	{
		base.OnLocationChanged(e);
		PlaceEmptyLabel();
	}

	/// <summary>
	/// Shows the label while the list is empty and hides it otherwise; runs on every idle, so it
	/// does nothing unless that changes.
	/// </summary>
	private void UpdateEmptyLabel(object sender, EventArgs e)
	{
		bool visible = showLabel && Visible && Items.Count == 0;
		if (emptyLabel.Visible == visible)
			return;

		if (visible)
		{
			PlaceEmptyLabel();
			emptyLabel.BringToFront();
		}
		emptyLabel.Visible = visible;
	}

	/// <summary>
	/// Puts the label over the top left of the list, below the column header when it shows.
	/// </summary>
	private void PlaceEmptyLabel()
	{
		int iconWidth = groupIcon == null ? 0 : groupIcon.Width + 4;
		Size textSize = TextRenderer.MeasureText(labelText, Font);
		int top = View == View.Details && HeaderStyle != ColumnHeaderStyle.None ? Font.Height + 12 : 8;
		emptyLabel.Bounds = new Rectangle(Left + 8, Top + top, iconWidth + textSize.Width, Math.Max(textSize.Height, groupIcon == null ? 0 : groupIcon.Height));
		emptyLabel.BackColor = BackColor;
	}

	private void PaintEmptyLabel(object sender, PaintEventArgs e)
	{
		int x = 0;
		if (groupIcon != null)
		{
			e.Graphics.DrawImage(groupIcon, 0, (emptyLabel.Height - groupIcon.Height) / 2, groupIcon.Width, groupIcon.Height);
			x = groupIcon.Width + 4;
		}
		TextRenderer.DrawText(e.Graphics, labelText, Font, new Rectangle(x, 0, emptyLabel.Width - x, emptyLabel.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			Application.Idle -= UpdateEmptyLabel;
			emptyLabel.Dispose();
		}
		base.Dispose(disposing);
	}
}
