/*
 * Spins the object around its Y axis at mSpeed degrees per second, and moves it to the last
 * sibling whenever it is enabled.
 */
using UnityEngine;

public class RotateRing : MonoBehaviour {
    public float mSpeed;
    void OnEnable()
    {
        transform.SetAsLastSibling();
    }
	void Update () {
        float v = transform.eulerAngles.y + mSpeed * Time.deltaTime;
        // Keeps the angle near the 0 to 360 range; for example, 359 plus a 5 degree step becomes
        // 4.
        if (v > 360.0f)
        {
            v = v - 360.0f;
        }
        transform.eulerAngles = new Vector3(transform.eulerAngles.x, v, transform.eulerAngles.z);
	}
}
