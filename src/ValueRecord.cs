/// <summary>
/// One record of an EntryDocument: the seven fields the file holds, and the Country and LastName
/// display copies that FillListView makes of Region and FirstName.
/// </summary>
public sealed class ValueRecord
{
	private string postalCode = string.Empty;
	private string region = string.Empty;
	private string firstName = string.Empty;
	private string city = string.Empty;
	private int level;
	private string nickname = string.Empty;
	private string street = string.Empty;
	private string country = string.Empty;
	private string lastName = string.Empty;
	
	/// <summary>
	/// The names of the seven stored fields, in the order EntryDocument.Save writes them.
	/// </summary>
	public static string[] GetFieldNames()
	{
		return new string[] { "Postal code", "Region", "First name", "City", "Level", "Nickname", "Street" };
	}
	
	/// <summary>
	/// The seven stored fields as text, in the order EntryDocument.Save writes them.
	/// </summary>
	public string[] GetFields()
	{
		return new string[] { postalCode, region, firstName, city, level.ToString(), nickname, street };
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
	
	public string GetFirstName()
	{
		return firstName;
	}
	
	public void SetFirstName(string value)
	{
		firstName = value;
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
	
	public string GetCountry()
	{
		return country;
	}
	
	public void SetCountry(string value)
	{
		country = value;
	}
	
	public string GetLastName()
	{
		return lastName;
	}
	
	public void SetLastName(string value)
	{
		lastName = value;
	}
}
