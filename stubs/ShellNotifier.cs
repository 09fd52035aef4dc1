// Stand-in: on Windows this would call shell32's SHChangeNotify with SHCNE_ASSOCCHANGED so that
// Explorer rereads file associations. This machine has no Windows shell, so it does nothing.

/// <summary>
/// Tells the Windows shell that file associations changed (a stand-in that does nothing here).
/// </summary>
public static class ShellNotifier
{
	/// <summary>
	/// Would notify the shell of changed associations; there is no shell to notify here.
	/// </summary>
	public static void NotifyShellAssociationsChanged()
	{
	}
}
