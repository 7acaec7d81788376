using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Skill panel: the layout elements and rects of its middle (owned) and lower (unowned) skill
/// groups, which XSpawnSkillGrids sizes to their rows of cards.
/// </summary>
public class XPanelSkill : MonoBehaviour
{
	public LayoutElement mLayoutElement_MiddleSkillGroup;
	public RectTransform mRectMiddleSkillGroup;
	public LayoutElement mLayoutElement_DownSkillGroup;
	public RectTransform mRectDownSkillGroup;
}
