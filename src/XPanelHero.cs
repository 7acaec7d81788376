using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Hero panel: flags and images of its attack and HP prompts, which PointerHandler clears.
/// </summary>
public class XPanelHero : MonoBehaviour
{
	public bool mboIsAckPrompt;
	public bool mboIsHpPrompt;
	public Image mimAckPrompt;
	public Image mimHpPrompt;
}
