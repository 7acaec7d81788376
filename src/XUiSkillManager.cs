using System.Collections.Generic;
using ZaldeVex;

/// <summary>
/// The skill panel's spawned cards by skill id: the two upper formation grids, the two middle
/// (owned) grids and the lower (unowned) grid.
/// </summary>
public class XUiSkillManager : MonoSingleton<XUiSkillManager>
{
	public Dictionary<int, SkillCard> mDicSkillCard1 = new Dictionary<int, SkillCard>();
	public Dictionary<int, SkillCard> mDicSkillCard2 = new Dictionary<int, SkillCard>();
	public Dictionary<int, SkillCard> mDicMiddleSkillGrid1 = new Dictionary<int, SkillCard>();
	public Dictionary<int, SkillCard> mDicMiddleSkillGrid2 = new Dictionary<int, SkillCard>();
	public Dictionary<int, SkillCard> mDicDownSkillCard = new Dictionary<int, SkillCard>();
}
