/// <summary>
/// Five group kinds, visible only inside this assembly; GifBag is zero and the default.
/// </summary>
internal enum EGroup
{
	GifBag,
	SuperValue,
	Chest,
	Gem,
	Gold
}
