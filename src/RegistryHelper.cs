using Microsoft.Win32;

/// <summary>
/// Reads and writes single values of keys below the classes root of the registry.
/// </summary>
public sealed class RegistryHelper
{
	/// <summary>
	/// Reads a value of a key below the classes root.
	/// </summary>
	/// <param name="keyPath">Key path relative to the classes root.</param>
	/// <param name="valueName">Value name; the empty name is the key's default value.</param>
	/// <returns>The value, or null when the key or the value is missing.</returns>
	public object ReadRegistryValue(string keyPath, string valueName)
	{
		using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(keyPath))
		{
			if (key == null)
				return null;

			return key.GetValue(valueName);
		}
	}

	/// <summary>
	/// Writes a value of a key below the classes root, creating the key when it is missing.
	/// </summary>
	/// <param name="keyPath">Key path relative to the classes root.</param>
	/// <param name="valueName">Value name; the empty name is the key's default value.</param>
	/// <param name="value">The data to store.</param>
	public void WriteRegistryValue(string keyPath, string valueName, object value)
	{
		using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(keyPath))
		{
			key.SetValue(valueName, value);
		}
	}
}
