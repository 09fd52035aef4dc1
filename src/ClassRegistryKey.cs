using Microsoft.Win32;
using System;
using System.Security;
using System.Collections.Generic;
using Vanilla;

/// <summary>
/// Simplifies working with a key below the classes root of the registry.
/// </summary>
public sealed class ClassRegistryKey
{
	/// <summary>
	/// Key name relative to the classes root, such as ".xyz".
	/// </summary>
	private string itsBaseKey = null;
	private RegistryHelper registrar = new RegistryHelper();

	/// <summary>
	/// Gets all root keys that start with a period EG: .XYZ
	/// </summary>
	/// <returns>Returns the names of the sub keys</returns>
	public static string[] GetClassKeyNames()
	{
		RegistryKey root_key = Microsoft.Win32.Registry.ClassesRoot;
		List<string> retval = new List<string>();
		string[] sub_keys = root_key.GetSubKeyNames();

		foreach (string key_name in sub_keys)
		{
			// Only keys beginning with a period, which are file extension entries, are returned.
			if (key_name.StartsWith("."))
			{
				retval.Add(key_name);
			}
		}

		return retval.ToArray();
	}
	
	/// <summary>
	/// Constructor
	/// </summary>
	/// <param name="key">Base key</param>
	public ClassRegistryKey(string key)
	{
		this.itsBaseKey = key;
	}

	/// <summary>
	/// Returns the Content Type value of this key.
	/// </summary>
	public string GetContentType()
	{
		return ReadContentType(this);
	}
	
	/// <summary>
	/// Sets the Content Type value of this key.
	/// </summary>
	public void SetContentType(string contentType)
	{
		this.WriteContentType(this, contentType);
	}

	public bool Exists()
	{
		RegistryKey base_key = Microsoft.Win32.Registry.ClassesRoot;

		try
		{
			// A missing key gives null and any access error counts as absent, so callers cannot
			// tell the two apart.
			RegistryKey test_key = base_key.OpenSubKey(this.itsBaseKey);
			if (test_key == null)
				return false;
			test_key.Close();
		}
		catch (Exception ex)
		{
			Console.WriteLine(ex.ToString());
			return false;
		}

		return true;
	}

	/// <summary>
	/// Returns the base key (EG: .XYZ)
	/// </summary>
	public string GetKeyPath()
	{
		return itsBaseKey;
	}

	/// <summary>
	/// Sets the base key (EG: .XYZ)
	/// </summary>
	public void SetKeyPath(string value)
	{
		itsBaseKey = value;
	}

	/// <summary>
	/// Returns the names of the subkeys of OpenWithProgids.
	/// </summary>
	/// <returns>Returns the names of the subkeys of OpenWithProgids.</returns>
	public string[] GetOpenWithProgIds()
	{
		return GetSubKeys(this);
	}
	
	/// <summary>
	/// Sets the subkeys of OpenWithProgids.
	/// </summary>
	public void SetOpenWithProgIds(string[] subKeys)
	{
		this.WriteSubKeys(this, subKeys);
	}
	
	/// <summary>
	/// Gets the Perceived Type from the base key
	/// </summary>
	/// <returns>The Preceived Type from the root key</returns>
	public PerceivedTypes GetPerceivedType()
	{
		return ReadPerceivedType(this);
	}
	
	/// <summary>
	/// Sets the Perceived Type for this base key
	/// </summary>
	/// <param name="value">The new perceived type for this key.</param>
	public void SetPerceivedType(PerceivedTypes value)
	{
		this.WritePerceivedType(this, value);
	}
	
	/// <summary>
	/// Gets the persistent handler id for this base key.
	/// </summary>
	public Guid GetClassId()
	{
		return ReadClassId(this);
	}
	
	/// <summary>
	/// Sets the persistent handler for this base key
	/// </summary>
	public void SetClassId(Guid value)
	{
		WriteClassId(this, value);
	}
	
	/// <summary>
	/// Gets this key's default value.
	/// </summary>
	public string GetDefaultValue()
	{
		return ReadDefaultValue(this);
	}
	
	/// <summary>
	/// Sets the default value for this base key.
	/// </summary>
	/// <param name="defaultValue"></param>
	public void SetDefaultValue(string defaultValue)
	{
		WriteDefaultValue(this, defaultValue);
	}
	/// <summary>
	/// Creates this base key.
	/// </summary>
	public void EnsureKey()
	{
		CreateKey(this);
	}

	/// <summary>
	/// Deletes this base key.
	/// </summary>
	public void RemoveKey()
	{
		DeleteKey(this);
	}
	
	/// <summary>
	/// Checks to see if the key and correct default value exist for the base key.
	/// </summary>
	/// <param name="key">The base key.</param>
	/// <param name="defaultValue">The expected default value.</param>
	/// <returns>A value indicating if the base key and correct default value exist for the base key.</returns>
	public bool HasDefaultValue(string key, string defaultValue)
	{
		// Checks another key by name, not this one; the key must exist and its default value must
		// match exactly.
		ClassRegistryKey tmp = new ClassRegistryKey(key);

		if (!tmp.Exists())
			return false;

		if (defaultValue != tmp.GetDefaultValue())
			return false;

		return true;
	}
	
	/// <summary>
	/// Programatically adds your key to the registry
	/// </summary>
	/// <param name="defaultValue">The default value</param>
	/// <returns>New ClassRegistryKey</returns>
	public ClassRegistryKey Create(string defaultValue)
	{
		return CreateFull(defaultValue, PerceivedTypes.None, string.Empty, null);
	}
	
	/// <summary>
	/// Programatically adds your key to the registry
	/// </summary>
	/// <param name="defaultValue">The default value</param>
	/// <param name="perceivedType">The perceived type</param>
	/// <returns>New ClassRegistryKey</returns>
	public ClassRegistryKey CreateOfType(string defaultValue, PerceivedTypes perceivedType)
	{
		return CreateFull(defaultValue, perceivedType, string.Empty, null);
	}
	
	/// <summary>
	/// Programatically adds your key to the registry
	/// </summary>
	/// <param name="defaultValue">The default value</param>
	/// <param name="perceivedType">The perceived type</param>
	/// <param name="contentType">The Content Type value</param>
	/// <returns>New ClassRegistryKey</returns>
	public ClassRegistryKey CreateWithContentType(string defaultValue, PerceivedTypes perceivedType, string contentType)
	{
		return CreateFull(defaultValue, perceivedType, contentType, null);
	}

	/// <summary>
	/// Programatically adds your key to the registry
	/// </summary>
	/// <param name="defaultValue">The default value</param>
	/// <param name="perceivedType">The perceived type</param>
	/// <param name="contentType">The Content Type value</param>
	/// <param name="subkeys">The subkeys for the root key</param>
	/// <returns>New ClassRegistryKey</returns>
	public ClassRegistryKey CreateFull(string defaultValue, PerceivedTypes perceivedType, string contentType, string[] subkeys)
	{
		// Creating the key removes any existing one, so all earlier values and subkeys under it
		// are lost.
		ClassRegistryKey pathKey = new ClassRegistryKey(itsBaseKey);
		
		if (pathKey.Exists())
			pathKey.RemoveKey();
			
		pathKey.EnsureKey();

		pathKey.SetDefaultValue(defaultValue);

		// Each optional part is written only when it differs from its empty or None default.
		if (perceivedType != PerceivedTypes.None)
			pathKey.SetPerceivedType(perceivedType);

		// Only an empty string means "no content type"; a null one is still written.
		if (contentType != string.Empty)
			pathKey.SetContentType(contentType);

		if (subkeys != null)
			pathKey.SetOpenWithProgIds(subkeys);

		return pathKey;
	}

	/// <summary>
	/// Gets all subkeys from this base key.  Internal method.
	/// </summary>
	/// <param name="key">The base key</param>
	/// <returns>A string array of the subkeys</returns>
	protected string[] GetSubKeys(ClassRegistryKey key)
	{
		if (!key.Exists())
			throw new System.Exception("Key does not exist.");
			
		RegistryKey root_key = Microsoft.Win32.Registry.ClassesRoot;
	
		// The ProgIDs are stored as subkeys of OpenWithProgids below the base key; with none
		// present an empty array is returned.
		RegistryKey base_key = root_key.OpenSubKey(key.itsBaseKey);
		RegistryKey sub_key = base_key.OpenSubKey("OpenWithProgids");
		base_key.Close();

		if (sub_key == null)
			return new string[0];
		
		using (sub_key)
			return sub_key.GetSubKeyNames();
	}

	protected void WriteSubKeys(ClassRegistryKey key, string[] subKeys)
	{
		if (!key.Exists())
			throw new System.Exception("Key does not exist.");
			
		RegistryKey root_key = Microsoft.Win32.Registry.ClassesRoot;
	
		RegistryKey base_key = root_key.OpenSubKey(key.itsBaseKey, true);
		RegistryKey sub_key = base_key.OpenSubKey("OpenWithProgids", true);
		
		// The OpenWithProgids subkey is deleted and then recreated, so the new names replace all
		// existing ones rather than merging with them.
		if (sub_key != null)
			base_key.DeleteSubKeyTree("OpenWithProgids");

		// From here on base_key refers to the new OpenWithProgids subkey, so the names are created
		// beneath it.
		base_key = base_key.CreateSubKey("OpenWithProgids");

		foreach (string name in subKeys)
			base_key.CreateSubKey(name);

		// Every write below tells the shell its associations changed, so Explorer picks up the new
		// values.
		ShellNotifier.NotifyShellAssociationsChanged();
	}

	/// <summary>
	/// Internal method.
	/// </summary>
	/// <param name="key"></param>
	/// <returns></returns>
	protected PerceivedTypes ReadPerceivedType(ClassRegistryKey key)
	{
		if (!key.Exists())
			throw new System.Exception("Key does not exist.");
		
		object value_object = registrar.ReadRegistryValue(key.itsBaseKey, "PerceivedType");
		PerceivedTypes retval = PerceivedTypes.None;

		// A missing value or one that does not parse as a perceived type yields None instead of
		// throwing; parsing ignores case.
		if (value_object == null)
			return retval;

		try
		{
			retval = (PerceivedTypes)System.Enum.Parse(
				typeof(PerceivedTypes),
				value_object.ToString(),
				true);
		}
		catch (Exception ex)
		{
			Console.WriteLine(ex.ToString());
		}

		return retval;
	}
	
	/// <summary>
	/// Internal method.
	/// </summary>
	/// <param name="key"></param>
	/// <param name="value"></param>
	protected void WritePerceivedType(ClassRegistryKey key, PerceivedTypes value)
	{
		if (!key.Exists())
			throw new System.Exception("Key does not exist.");
			
		// The enum name is stored as text, which is the form the read side parses back.
		registrar.WriteRegistryValue(key.itsBaseKey, "PerceivedType", 
			value.ToString()
		);
		
		ShellNotifier.NotifyShellAssociationsChanged();
	}

	/// <summary>
	/// Gets the persistent handler for this key
	/// </summary>
	/// <param name="key">The key.</param>
	/// <returns>A Guid representing the persistent handler</returns>
	protected Guid ReadClassId(ClassRegistryKey key)
	{
		if (!key.Exists())
			throw new System.Exception("Key does not exist.");

		object value_object = registrar.ReadRegistryValue(key.itsBaseKey + @"\PersistentHandler", string.Empty);

		// With no PersistentHandler default value the result is the all-zero Guid; text that is
		// not a valid Guid throws.
		if (value_object == null)
			return new Guid();

		return new Guid(value_object.ToString());
	}
	
	/// <summary>
	/// Sets the persistent handler for the key
	/// </summary>
	/// <param name="key">The key</param>
	/// <param name="value">The persistent handler</param>
	protected void WriteClassId(ClassRegistryKey key, Guid value)
	{
		if (!key.Exists())
			throw new System.Exception("Key does not exist.");

		// An empty Guid is ignored, so this cannot clear an existing handler.
		if (value == Guid.Empty)
			return;

		registrar.WriteRegistryValue(key.itsBaseKey + StringTable.GetString(613424942), string.Empty, value);

		ShellNotifier.NotifyShellAssociationsChanged();
	}
	
	/// <summary>
	/// Gets the Content Type value of the key
	/// </summary>
	/// <param name="key"></param>
	/// <returns></returns>
	protected string ReadContentType(ClassRegistryKey key)
	{
		if (!key.Exists())
			throw new System.Exception("Key does not exist.");

		object value = registrar.ReadRegistryValue(key.itsBaseKey, "Content Type");

		// When the "Content Type" value is missing the result is an empty string.
		if (value == null)
			return string.Empty;

		return value.ToString();
	}
	
	protected void WriteContentType(ClassRegistryKey key, string contentType)
	{
		if (!key.Exists())
			throw new System.Exception("Key does not exist.");

		registrar.WriteRegistryValue(key.itsBaseKey, "Content Type", contentType);
		ShellNotifier.NotifyShellAssociationsChanged();
	}
	
	protected string ReadDefaultValue(ClassRegistryKey key)
	{
		if (!key.Exists())
			throw new System.Exception("Key does not exist.");

		// The empty value name addresses the key's default value.
		object value = registrar.ReadRegistryValue(key.itsBaseKey, string.Empty);

		if (value == null)
			return string.Empty;

		return value.ToString();
	}
	
	protected void WriteDefaultValue(ClassRegistryKey key, string value)
	{
		if (!key.Exists())
			throw new System.Exception("Key does not exist.");
			
		registrar.WriteRegistryValue(key.itsBaseKey, string.Empty, value);
		ShellNotifier.NotifyShellAssociationsChanged();
	}

	protected void CreateKey(ClassRegistryKey key)
	{
		// Creating always starts from an empty key, deleting any existing tree first.
		if (key.Exists())
			key.RemoveKey();

		RegistryKey root_key = Microsoft.Win32.Registry.ClassesRoot;
		root_key.CreateSubKey(key.itsBaseKey).Close();
	}
	
	protected void DeleteKey(ClassRegistryKey key)
	{
		// Deleting removes the whole subtree and demands that the key exists.
		if (!key.Exists())
			throw new System.Exception("Key does not exist");

		RegistryKey root_key = Microsoft.Win32.Registry.ClassesRoot;
		root_key.DeleteSubKeyTree(key.itsBaseKey);
	}


}
