// Stand-in: the key source of the hidden-string table (StringTable in src/Vanilla.cs) is not
// part of these sources. It refuses, so no hidden string can be read.

/// <summary>
/// Stand-in for the runtime key source that StringTable.GetString asks for its seed.
/// </summary>
internal static class RuntimeKeySource
{
	/// <summary>
	/// Always throws: the real key is not part of these sources.
	/// </summary>
	internal static long ahe()
	{
		throw new System.NotSupportedException("The string table's key source is not part of these sources.");
	}
}
