using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps one skill card object per skill id, so refilling the skill panel reuses the cards instead
/// of instantiating them again.
/// </summary>
public static class XSkillCardCache
{
	private static Dictionary<int, GameObject> mDicCard = new Dictionary<int, GameObject>();

	/// <summary>
	/// The card of skill id under parent, shown; made from the Main/SkillCard prefab the first
	/// time (or after it was destroyed), with its Card child's id and XCard set.
	/// </summary>
	public static GameObject Pool(int id, Transform parent)
	{
		GameObject go;
		if (!mDicCard.TryGetValue(id, out go) || go == null)
		{
			go = Object.Instantiate(Resources.Load<GameObject>("Main/SkillCard"), parent);
			SkillCard skillCard = go.transform.Find("Card").GetComponent<SkillCard>();
			skillCard.id = id;
			skillCard.mXCard = go.GetComponent<XCard>();
			mDicCard[id] = go;
		}
		else
		{
			go.transform.SetParent(parent, false);
		}
		go.SetActive(true);
		return go;
	}

	/// <summary>
	/// Hands a card back: it stays where it is (so a caller may push while walking its parent's
	/// children) with the given active state until Pool takes it again.
	/// </summary>
	public static void Push(GameObject go, bool isActive)
	{
		go.SetActive(isActive);
	}
}
