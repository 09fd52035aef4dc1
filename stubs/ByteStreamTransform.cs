// Stand-in: the byte transform of the hidden-string table (StringTable in src/Vanilla.cs) is not
// part of these sources. It refuses, so no hidden string can be read.

/// <summary>
/// Stand-in for the transform that StringTable.GetString applies to each entry's bytes.
/// </summary>
internal static class ByteStreamTransform
{
	/// <summary>
	/// Always throws: the real transform is not part of these sources.
	/// </summary>
	internal static byte[] Transform(byte[] key, byte[] data)
	{
		throw new System.NotSupportedException("The string table's transform is not part of these sources.");
	}
}
