/// <summary>
/// Three skill states with fixed values 0, 1 and 2, so reordering keeps numbers.
/// </summary>
public enum ESkillState
{
	Upgrade = 0,
	Synthesis = 1,
	Information = 2
}
