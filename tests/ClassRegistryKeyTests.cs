/*
 * Runs ClassRegistryKey and RegistryTarget against a real key under the classes root. The key is
 * named for each test instance, so every test starts with no key at all, and Dispose removes the
 * whole tree afterwards. Assertions often read the registry directly through RawValue, or write it
 * directly, so they check what was actually stored rather than only what the wrapper reports back.
 */
using System;
using Microsoft.Win32;
using Xunit;

/// <summary>
/// ClassRegistryKey and RegistryTarget on keys of the test's own below the classes root, removed
/// afterwards. Key names are lower case, as Mono's registry stores them.
/// </summary>
public sealed class ClassRegistryKeyTests : IDisposable
{
	/// <summary>
	/// The GUID in "N" format adds 32 hex digits with no hyphens. xUnit builds a new instance for
	/// each test, so each Fact gets its own key.
	/// </summary>
	private readonly string keyName = ".vanillatest" + Guid.NewGuid().ToString("N");

	public void Dispose()
	{
		// Passing false keeps this from throwing when the key was never created, as in
		// RemoveKeyOfAMissingKeyThrows.
		Registry.ClassesRoot.DeleteSubKeyTree(keyName, false);
	}

	/// <summary>
	/// subPath is either empty for the key itself or starts with a backslash. A missing key gives
	/// null instead of an exception, so Assert.Null passes for a missing key and for a missing
	/// value alike.
	/// </summary>
	private object RawValue(string subPath, string valueName)
	{
		using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(keyName + subPath))
			return key == null ? null : key.GetValue(valueName);
	}

	[Fact]
	public void CreateFullReplacesTheKeyAndWritesOnlyPartsThatDiffer()
	{
		// The Leftover subkey is planted so the test can show that CreateFull discards the
		// children of a key that already exists.
		using (RegistryKey old = Registry.ClassesRoot.CreateSubKey(keyName + @"\Leftover"))
			old.SetValue("Content Type", "old");

		ClassRegistryKey created = new ClassRegistryKey(keyName).CreateFull("vanilla.file", PerceivedTypes.None, string.Empty, null);

		Assert.Null(RawValue(@"\Leftover", "Content Type"));
		Assert.Equal("vanilla.file", created.GetDefaultValue());
		// With PerceivedTypes.None and an empty content type, no values are written at all; they
		// do not appear as empty strings.
		Assert.Null(RawValue(string.Empty, "PerceivedType"));
		Assert.Null(RawValue(string.Empty, "Content Type"));
		Assert.Empty(created.GetOpenWithProgIds());

		// Called again on the key that now exists, this time with every part filled in.
		created = created.CreateFull("vanilla.file", PerceivedTypes.Document, "Vanilla file", new[] { "vanilla.open" });

		Assert.Equal(PerceivedTypes.Document, created.GetPerceivedType());
		Assert.Equal("Vanilla file", created.GetContentType());
		Assert.Equal(new[] { "vanilla.open" }, created.GetOpenWithProgIds());
	}

	[Fact]
	public void HasDefaultValueNeedsTheKeyAndTheExactValue()
	{
		ClassRegistryKey key = new ClassRegistryKey(keyName);
		// HasDefaultValue returns false before the key exists, instead of throwing.
		Assert.False(key.HasDefaultValue(keyName, "vanilla.file"));

		key.Create("vanilla.file");
		Assert.False(key.HasDefaultValue(keyName, "other.file"));
		Assert.True(key.HasDefaultValue(keyName, "vanilla.file"));
	}

	[Fact]
	public void StoredPerceivedTypeParsesIgnoringCaseAndOtherTextReadsAsNone()
	{
		ClassRegistryKey key = new ClassRegistryKey(keyName).Create("vanilla.file");

		// The value is written without going through ClassRegistryKey, so that only the parsing in
		// GetPerceivedType is tested.
		using (RegistryKey raw = Registry.ClassesRoot.OpenSubKey(keyName, true))
			raw.SetValue("PerceivedType", "image");
		Assert.Equal(PerceivedTypes.Image, key.GetPerceivedType());

		using (RegistryKey raw = Registry.ClassesRoot.OpenSubKey(keyName, true))
			raw.SetValue("PerceivedType", "picture");
		Assert.Equal(PerceivedTypes.None, key.GetPerceivedType());
	}

	[Fact]
	public void SetOpenWithProgIdsReplacesTheEarlierNames()
	{
		ClassRegistryKey key = new ClassRegistryKey(keyName).Create("vanilla.file");

		key.SetOpenWithProgIds(new[] { "first.open", "second.open" });
		key.SetOpenWithProgIds(new[] { "third.open" });

		Assert.Equal(new[] { "third.open" }, key.GetOpenWithProgIds());
	}

	[Fact]
	public void RemoveKeyOfAMissingKeyThrows()
	{
		// Assert.Throws requires exactly Exception, not a subclass of it.
		Assert.Throws<Exception>(() => new ClassRegistryKey(keyName).RemoveKey());
	}

	[Fact]
	public void RegistryTargetWritesThePairBelowItsSubKey()
	{
		new RegistryTarget(keyName).SetValue("DefaultIcon", new StringPair(string.Empty, "/opt/vanilla/file.ico"));

		// Reading the value name string.Empty returns the default value of keyName\DefaultIcon,
		// which is where the pair was stored.
		Assert.Equal("/opt/vanilla/file.ico", RawValue(@"\DefaultIcon", string.Empty));
	}
}
