using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Root of a spawned skill card: the scroll list it sits in, its group position (0 middle, 1
/// lower) and the scroll ratios (verticalNormalizedPosition values) XSpawnSkillGrids records for
/// its row.
/// </summary>
public class XCard : MonoBehaviour
{
	public float mUpSkillGroup;
	public float mMiddleSkillGroupMin;
	public float mMiddleSkillGroupMax;
	public ScrollRect mScrollRect;
	public int mIntPosiion;
}
