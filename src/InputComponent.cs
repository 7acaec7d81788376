using UnityEngine;

/// <summary>
/// The stick's state: the touch direction (TouchArea writes it, Joystick reads it) and the
/// stick's starting place.
/// </summary>
public class InputComponent : MonoBehaviour
{
    public Vector3 mJoystickPos;
    public float mHorizontal;
    public float mVertical;
}
