/// <summary>
/// A key below the classes root whose subkeys take values, such as the DefaultIcon of a file class.
/// </summary>
public sealed class RegistryTarget
{
	private string keyName;
	private RegistryHelper registrar = new RegistryHelper();

	/// <param name="keyName">Key name relative to the classes root.</param>
	public RegistryTarget(string keyName)
	{
		this.keyName = keyName;
	}

	/// <summary>
	/// Writes the pair below this key's subkey, creating the subkey when it is missing.
	/// </summary>
	public void SetValue(string subKeyName, StringPair pair)
	{
		registrar.WriteRegistryValue(keyName + @"\" + subKeyName, pair.GetName(), pair.GetData());
	}
}
