/// <summary>
/// One bar of a BarChartControl: its tooltip, its value and the text drawn on it.
/// </summary>
public sealed class BarItem
{
	private string toolTip;
	private float value;
	private string text;

	public BarItem(string toolTip, float value, string text)
	{
		this.toolTip = toolTip;
		this.value = value;
		this.text = text;
	}

	public string GetToolTip()
	{
		return toolTip;
	}

	public float GetValue()
	{
		return value;
	}

	public string GetText()
	{
		return text;
	}
}
