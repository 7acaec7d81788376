// Stands in for the Unity engine's UI (UnityEngine.UI) and its event type (UnityEngine.Events):
// the graphics hold their state and take part in EventSystem.RaycastAll; a Button runs onClick when
// it receives a pointer click. Nothing is drawn or laid out.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    public class UnityEvent
    {
        readonly List<UnityAction> mCalls = new List<UnityAction>();

        public void AddListener(UnityAction call) { mCalls.Add(call); }
        public void RemoveAllListeners() { mCalls.Clear(); }
        public void Invoke()
        {
            foreach (UnityAction call in mCalls.ToArray()) call();
        }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public abstract class Graphic : MonoBehaviour
    {
        [SerializeField] Color mColor = Color.white;
        [SerializeField] bool mRaycastTarget = true;
        [SerializeField] Material mMaterial;

        public Color color { get { return mColor; } set { mColor = value; } }
        public bool raycastTarget { get { return mRaycastTarget; } set { mRaycastTarget = value; } }
        public Material material { get { return mMaterial; } set { mMaterial = value; } }
    }

    public class Image : Graphic
    {
        [SerializeField] Sprite mSprite;
        [SerializeField] float mFillAmount = 1f;
        [SerializeField] float mAlphaHitTestMinimumThreshold;

        public Sprite sprite { get { return mSprite; } set { mSprite = value; } }
        public float fillAmount { get { return mFillAmount; } set { mFillAmount = Mathf.Clamp01(value); } }
        public float alphaHitTestMinimumThreshold { get { return mAlphaHitTestMinimumThreshold; } set { mAlphaHitTestMinimumThreshold = value; } }
    }

    public class RawImage : Graphic
    {
        [SerializeField] Rect mUVRect = new Rect(0, 0, 1, 1);

        public Rect uvRect { get { return mUVRect; } set { mUVRect = value; } }
    }

    public class Text : Graphic
    {
        [SerializeField] string mText = "";

        public string text { get { return mText; } set { mText = value; } }
    }

    public class Button : MonoBehaviour, IPointerClickHandler
    {
        public UnityEvent onClick { get; } = new UnityEvent();

        /// <summary>
        /// Unity's Button invokes onClick only for a left-button click while it is active and
        /// interactable; this stub invokes it for any click.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            onClick.Invoke();
        }
    }

    public class Slider : MonoBehaviour { }

    public class ScrollRect : MonoBehaviour
    {
        [SerializeField] float mVerticalNormalizedPosition = 1f;

        public float verticalNormalizedPosition { get { return mVerticalNormalizedPosition; } set { mVerticalNormalizedPosition = Mathf.Clamp01(value); } }
    }

    public class LayoutElement : MonoBehaviour
    {
        [SerializeField] float mPreferredHeight = -1f;

        public float preferredHeight { get { return mPreferredHeight; } set { mPreferredHeight = value; } }
    }
}
