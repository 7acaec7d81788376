using UnityEngine;

/// <summary>
/// The "Card" child of a spawned skill card: its skill id, its panel group (1 owned, -1 unowned)
/// and the card root's XCard.
/// </summary>
public class SkillCard : MonoBehaviour
{
	public int id;
	public int mGroup;
	public MainUIForm mMainUIForm;
	public XCard mXCard;
}
