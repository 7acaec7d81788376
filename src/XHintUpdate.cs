using UnityEngine;

/// <summary>
/// The update prompt: BtnUpdate opens the url it offers, BtnClose hides it and the mask shown
/// behind it.
/// </summary>
public class XHintUpdate : MonoBehaviour
{
	public GameObject mGoMask;
	public string mUpdateUrl;

	void Awake()
	{
		EventTriggerListener.Get(transform.Find("BtnUpdate").gameObject).onClick += delegate ()
		{
			Application.OpenURL(mUpdateUrl);
		};
		EventTriggerListener.Get(transform.Find("BtnClose").gameObject).onClick += delegate ()
		{
			gameObject.SetActive(false);
			mGoMask.SetActive(false);
		};
	}
}
