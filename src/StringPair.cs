/// <summary>
/// A registry value name and its data.
/// </summary>
public sealed class StringPair
{
	private string name;
	private string data;

	public StringPair(string name, string data)
	{
		this.name = name;
		this.data = data;
	}

	public string GetName()
	{
		return name;
	}

	public string GetData()
	{
		return data;
	}
}
