/*
 * Scrolls the star background by adding fixed offsets to the RawImage UV rect each frame; the
 * offsets are per frame, so the drift speed follows the frame rate.
 */
using UnityEngine;
using UnityEngine.UI;

public class BgStar : MonoBehaviour 
{
    public RawImage mStarBg;
    private float mAddU;
    private float mAddV;
    public float mSpeedAddU = -0.0001f;
    public float mSpeedAddV = -0.0003f;
    void Update()
    {
        mAddU += mSpeedAddU;
        mAddV += mSpeedAddV;
        mStarBg.uvRect = new Rect(mAddU, mAddV, 1f, 1f);
    }

}
