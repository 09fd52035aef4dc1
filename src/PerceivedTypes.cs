/// <summary>
/// The perceived types that Windows keeps in a class key's PerceivedType value; None when a key has
/// none.
/// </summary>
public enum PerceivedTypes
{
	None,
	Text,
	Image,
	Audio,
	Video,
	Compressed,
	Document,
	System,
	Application
}
