/*
 * Reads the Horizontal and Vertical input axes every frame, lets a non-zero on-screen stick value
 * replace them, and raises mInputSystem with the result. Awake adds an InputComponent to this
 * GameObject, which TouchArea writes the stick direction into, and stores the current local
 * position on it as the rest position. The event fires on every frame, including frames where both
 * values are zero.
 */
using UnityEngine;

namespace ZaldeVex
{
    public delegate void InputComSystem(float x, float y);
    [RequireComponent(typeof(Images))]
    public class Joystick : MonoSingleton<Joystick>
    {
        //circle关联的小圆根节点
        public Transform mSmall;
        InputComponent mInput;
        Rect mJoystick;
        Images mBigImage;
        Images mJoyArrow;
        float mBigRadiu;
        float mSmallRadiu;
        public bool isPoint;
        float h;
        float v;
        Vector3 mSmallEul, mBigEul;

        public event InputComSystem mInputSystem;

        void Awake()
        {
            float screenTran = Screen.width / 1920f;
            mInput = this.gameObject.AddComponent<InputComponent>();
            // This is the rest position that the stick is reset to on release.
            mInput.mJoystickPos = this.transform.localPosition;
        }

        // Update is called once per frame
        void Update()
        {
            h = Input.GetAxis("Horizontal");
            v = Input.GetAxis("Vertical");

            if (mInput != null)
            {
                // Touch wins only while non-zero, so a released stick, which has both values
                // zeroed, hands control back to the axes.
                if (mInput.mHorizontal != 0 || mInput.mVertical != 0)
                {
                    h = mInput.mHorizontal;
                    v = mInput.mVertical;
                }
            }
            //UI触发
            if(mInputSystem!=null)
            mInputSystem(h, v);
        }
    }
}
