/// <summary>
/// Marks a sub-item as a clip or a nested item; Clip is the default.
/// </summary>
public enum AudioSubItemType
{
	Clip,
	Item
}
