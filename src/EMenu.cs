/// <summary>
/// Five menu entries, numbered 0 to 4 in the order declared.
/// </summary>
public enum EMenu
{
	Battle,
	Hero,
	Skill,
	Sociall,
	Shop
}
