using UnityEngine;

/// <summary>
/// The update prompt: the mask shown behind it and the url it offers.
/// </summary>
public class XHintUpdate : MonoBehaviour
{
	public GameObject mGoMask;
	public string mUpdateUrl;
}
