/*
 * Makes the attached UI Image ignore clicks on pixels whose alpha is below mAlpha, set once at
 * Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class AlphaClick : MonoBehaviour {
    Image mImage;
    public float mAlpha = 0.5f;
	// Use this for initialization
	void Start () {
        mImage = GetComponent<Image>();
        mImage.alphaHitTestMinimumThreshold = mAlpha;
	}
    
}
