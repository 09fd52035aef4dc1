/// <summary>
/// One record of an EntryDocument: the seven fields the file holds, and the ShortRegion and
/// ShortDescription display copies that FillListView makes of Region and Description.
/// </summary>
public sealed class ValueRecord
{
	private string postalCode = string.Empty;
	private string region = string.Empty;
	private string description = string.Empty;
	private string city = string.Empty;
	private int level;
	private string nickname = string.Empty;
	private string street = string.Empty;
	private string shortRegion = string.Empty;
	private string shortDescription = string.Empty;
	
	/// <summary>
	/// The names of the seven stored fields, in the order EntryDocument.Save writes them.
	/// </summary>
	public static string[] GetFieldNames()
	{
		return new string[] { "Postal code", "Region", "Description", "City", "Level", "Nickname", "Street" };
	}
	
	/// <summary>
	/// The seven stored fields as text, in the order EntryDocument.Save writes them.
	/// </summary>
	public string[] GetFields()
	{
		return new string[] { postalCode, region, description, city, level.ToString(), nickname, street };
	}
	
	public string GetPostalCode()
	{
		return postalCode;
	}
	
	public void SetPostalCode(string value)
	{
		postalCode = value;
	}
	
	public string GetRegion()
	{
		return region;
	}
	
	public void SetRegion(string value)
	{
		region = value;
	}
	
	public string GetDescription()
	{
		return description;
	}
	
	public void SetDescription(string value)
	{
		description = value;
	}
	
	public string GetCity()
	{
		return city;
	}
	
	public void SetCity(string value)
	{
		city = value;
	}
	
	public int GetLevel()
	{
		return level;
	}
	
	public void SetLevel(int value)
	{
		level = value;
	}
	
	public string GetNickname()
	{
		return nickname;
	}
	
	public void SetNickname(string value)
	{
		nickname = value;
	}
	
	public string GetStreet()
	{
		return street;
	}
	
	public void SetStreet(string value)
	{
		street = value;
	}
	
	public string GetShortRegion()
	{
		return shortRegion;
	}
	
	public void SetShortRegion(string value)
	{
		shortRegion = value;
	}
	
	public string GetShortDescription()
	{
		return shortDescription;
	}
	
	public void SetShortDescription(string value)
	{
		shortDescription = value;
	}
}
