/*
 * Turns pointer events on a touch region into a floating virtual joystick. Start finds the
 * JoystickBG child, its knob and arrow images and its InputComponent, and scales the radii from
 * canvas units to screen pixels. A press claims one pointer id, places the stick and knob, and
 * writes a unit direction into the InputComponent. Drags by that pointer update the knob, the
 * arrow and the direction, and its release resets everything through PlaceJoy. Every handler
 * returns early while Joystick.isPoint is set or the player's MoveComponent reports death.
 */
using UnityEngine.EventSystems;
using ZaldeVex;
using UnityEngine;

namespace ZaldeVex
{
    public class TouchArea : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IDragHandler
    {
        InputComponent mInput;
        GameObject mJoystick;
        Images mBigImage;
        Rect mRect;
        Images mJoyArrow;
        private Transform mSmall;//小圆根节点
        float mLeftMargin;
        float mBottomMargin;
        float mBigRadiu;
        float mSmallRadiu;
        /// <summary>
        /// Set on press and cleared only in PlaceJoy, so a second finger cannot take over the
        /// stick.
        /// </summary>
        bool isPoint;/*只允许第一个触碰有效，且只有第一个响应后释放,触碰点id*/
        /// <summary>
        /// Id of the pointer that claimed the stick; drag and up events from other pointers are
        /// ignored. It keeps the last id after release.
        /// </summary>
        private int mPointId = -1;

        Vector3 mDragOldPos = Vector3.zero;

        MoveComponent mMoveCom;

        /// <summary>
        /// True between a press and its first drag, so that drag skips the 3 px filter and applies
        /// the selected colours.
        /// </summary>
        bool mFirstInDrag = false;

        // Use this for initialization
        protected void Start()
        {
            mMoveCom = MonoSingleton<BattleManager>.instance.mPlayer.GetComponent<MoveComponent>();

            // Pointer positions are in screen pixels, so the radii are scaled to match; a 1280 px
            // wide screen on a 1920 canvas gives 0.667, and a 200-wide background then gives
            // mBigRadiu 66.7.
            float screenTran = Screen.width / MonoSingleton<BattleManager>.instance.CanvasResolutionX;

            mJoystick = transform.Find("JoystickBG").gameObject;
            mBigImage = mJoystick.GetComponent<Images>();
            mJoyArrow = mJoystick.transform.Find("joyArrow").GetComponent<Images>();
            mRect = mJoystick.GetComponent<RectTransform>().rect;
            mSmall = mJoystick.transform.Find("Image");
            mSmallRadiu = mSmall.GetComponent<RectTransform>().rect.width / 2 * screenTran;
            mJoyArrow.gameObject.SetActive(false);
            mBigRadiu = mRect.width / 2 * screenTran;
            mInput = mJoystick.GetComponent<InputComponent>();

            // Lowest local x and y the stick centre may take when a press moves it; DownJoystick
            // clamps to them.
            mLeftMargin = -160f;
            mBottomMargin = -100f;
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            // While a pointer holds the stick, further presses are ignored.
            if (isPoint || MonoSingleton<Joystick>.instance.isPoint || mMoveCom.isDeath)
                return;

            DownJoystick(eventData);

            mFirstInDrag = true;//首次点击

            mDragOldPos = Vector3.zero;
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            // Only the pointer that claimed the stick can release it.
            if (eventData.pointerId != mPointId || MonoSingleton<Joystick>.instance.isPoint || mMoveCom.isDeath)
                return;

            PlaceJoy();
        }

        public void OnDrag(PointerEventData eventData)
        {
            if (eventData.pointerId != mPointId || MonoSingleton<Joystick>.instance.isPoint || mMoveCom.isDeath)
                return;

            Vector3 dragNewPos = eventData.position;
            if (!mFirstInDrag)
            {
                float distance = XMath.FastDistanceXY(mDragOldPos, dragNewPos);
                // Drag events that moved under 3 px since the last event taken are dropped.
                if (distance < 3)
                {
                    return;
                }
            }
            mDragOldPos = dragNewPos;

            if (mFirstInDrag)
            {
                mBigImage.color = Color.white;
                //小圆改成选中样式
                mSmall.GetComponent<Images>().color = Color.white;
            }

            //当前每个坐标同时获得对应的向量,normalized当向量的模为0时返回为0
            Vector3 normal = (dragNewPos - mJoystick.transform.position).normalized;
            //拉出摇杆距离原点的长度
            float dragDistance = XMath.FastDistanceXY(mJoystick.transform.position, eventData.position);
            // Knob travel is capped at mBigRadiu - mSmallRadiu so the knob stays inside the
            // background; radii of 100 and 30 allow at most 70 px from the centre.
            if (dragDistance >= mBigRadiu - mSmallRadiu)
            {
                //四面防出界
                mSmall.position = normal * (mBigRadiu - mSmallRadiu) + mJoystick.transform.position;
            }
            else
            {
                mSmall.position = eventData.position;
            }

            // The direction is unit length, or zero when the finger is exactly on the centre, so
            // the output does not grow with drag distance.
            this.mInput.mHorizontal = normal.x;
            this.mInput.mVertical = normal.y;
            if (!mJoyArrow.gameObject.active)
            {
                mJoyArrow.gameObject.SetActive(true);
            }
            // Adds 270 to the Z angle measured from +X; for example, a straight-up direction (0,1)
            // gives 90, so the arrow's local Z becomes 360.
            Vector3 rotationVector = Quaternion.FromToRotation(new Vector3(1, 0, 0), normal).eulerAngles;
            mJoyArrow.transform.localEulerAngles = new Vector3(rotationVector.x, rotationVector.y, 270 + rotationVector.z);
            // The arrow sits on the background rim, mBigRadiu from its centre, in the drag
            // direction.
            mJoyArrow.transform.position = normal * mBigRadiu + mBigImage.transform.position;

            mFirstInDrag = false;
        }

        //首次点击标题可以移动,当移动到超过圆半径的一半时且当前距离小于圆面积,则摇杆跟着小圆移动,当为负时则小圆移动到超出震动区域的区域时摇杆跟着小圆移动电
        private void DownJoystick(PointerEventData eventData)
        {
            // Claims the stick for this pointer until PlaceJoy runs.
            isPoint = true;
            mPointId = eventData.pointerId;
            mBigImage.color = Color.white;
            //小圆改成选中样式
            mSmall.GetComponent<Images>().color = Color.white;

            //当前手指的单位法向量，射线向量坐标
            Vector3 handP = eventData.position;
            //当前每个坐标的单位向量
            Vector3 normal = (handP - mJoystick.transform.position).normalized;
            //当前向量
            float pointDis = (handP - mJoystick.transform.position).magnitude;
            //点击到原点距离长度
            float distance = Vector2.Distance(mJoystick.transform.position, eventData.position);
            //首次点击处于当前的正左方或正下方则不需要移动摇杆
            if (normal.x < -0.5f || normal.y < -0.5f)
            {
                // This branch handles presses whose direction has x or y below -0.5, such as
                // straight left (-1,0) or down-left (-0.71,-0.71); the stick stays put and only
                // the knob moves.
                if (distance >= mBigRadiu - mSmallRadiu)
                {//四面防出界
                    mSmall.position = normal * (mBigRadiu - mSmallRadiu) + mJoystick.transform.position;
                }
                else
                {//当点击震动区域时移动小圆
                    mSmall.position = eventData.position;
                }
                // The direction is written on press, so movement starts before any drag arrives.
                mInput.mHorizontal = normal.x;
                mInput.mVertical = normal.y;
                mJoyArrow.gameObject.SetActive(true);
                Vector3 rotationVector = Quaternion.FromToRotation(new Vector3(1, 0, 0), normal).eulerAngles;
                mJoyArrow.transform.localEulerAngles = new Vector3(rotationVector.x, rotationVector.y, 270 + rotationVector.z);
                mJoyArrow.transform.position = normal * mBigRadiu + mBigImage.transform.position;
            }
            else
            {
                // A press up or to the right beyond mBigRadiu + mSmallRadiu/2 steps the stick
                // toward the finger by that amount; with radii 100 and 30 and a press 150 px away,
                // the centre moves 115 px and the knob ends 35 px from it.
                if (distance >= mBigRadiu + mSmallRadiu / 2)
                {
                    mJoystick.transform.position = normal * (mBigRadiu + mSmallRadiu / 2) + mJoystick.transform.position;
                    mSmall.position = eventData.position;
                    //当点击偏远点时则直接将小圆移动到震动区
                    if (distance >= mBigRadiu * 2)
                    {
                        // At 200 px or more, with the same radii, the knob is clamped to 70 px
                        // from the moved centre instead of following the finger.
                        mSmall.position = normal * (mBigRadiu - mSmallRadiu) + mJoystick.transform.position;
                    }

                    mInput.mHorizontal = normal.x;
                    mInput.mVertical = normal.y;
                    mJoyArrow.gameObject.SetActive(true);
                    Vector3 rotationVector = Quaternion.FromToRotation(new Vector3(1, 0, 0), normal).eulerAngles;
                    mJoyArrow.transform.localEulerAngles = new Vector3(rotationVector.x, rotationVector.y, 270 + rotationVector.z);
                    mJoyArrow.transform.position = normal * mBigRadiu + mBigImage.transform.position;
                }
                else
                {
                    // A near press recentres the stick on the finger without writing a direction,
                    // and the knob, as a child of the stick, moves with it.
                    mJoystick.transform.position = eventData.position;
                }
            }

            //横纵坐标绑死
            if (mJoystick.transform.localPosition.x <= mLeftMargin)
            {
                // The two-argument Vector3 also sets local z to 0.
                mJoystick.transform.localPosition = new Vector3(mLeftMargin, mJoystick.transform.localPosition.y);
            }

            if (mJoystick.transform.localPosition.y <= mBottomMargin)
            {
                mJoystick.transform.localPosition = new Vector3(mJoystick.transform.localPosition.x, mBottomMargin);
            }

            if (mJoystick.transform.localPosition.x <= mLeftMargin)
                if (mJoystick.transform.localPosition.y <= mBottomMargin)
                {
                    mJoystick.transform.localPosition = new Vector3(mLeftMargin, mBottomMargin);
                }

        }

        //复位
        public void PlaceJoy()
        {
            //恢复为默认样式
            mBigImage.alpha = 0.5f;
            mSmall.GetComponent<Images>().alpha = 0.5f;

            // Puts the knob back at the stick centre.
            mSmall.localPosition = Vector2.zero;

            // Zeroing both values lets Joystick.Update fall back to the axis input.
            this.mInput.mHorizontal = 0;
            this.mInput.mVertical = 0;
            mJoyArrow.gameObject.SetActive(false);
            // Moves the stick back to the mJoystickPos stored on its InputComponent.
            mJoystick.transform.localPosition = mJoystick.GetComponent<InputComponent>().mJoystickPos;
            // Frees the stick for the next press.
            isPoint = false;
        }

    }
}
