// Stands in for the Unity engine's Transform and RectTransform: position, rotation and scale through
// the parent chain, the child list in sibling order, and a UI rect sized by sizeDelta around its centre.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal Transform mParent;
        internal readonly List<Transform> mChildren = new List<Transform>();
        internal Vector3 mLocalPosition;
        internal Quaternion mLocalRotation = Quaternion.identity;
        internal Vector3 mLocalScale = Vector3.one;

        public Vector3 localPosition { get { return mLocalPosition; } set { mLocalPosition = value; } }
        public Quaternion localRotation { get { return mLocalRotation; } set { mLocalRotation = value; } }
        public Vector3 localScale { get { return mLocalScale; } set { mLocalScale = value; } }
        public Vector3 localEulerAngles { get { return mLocalRotation.eulerAngles; } set { mLocalRotation = Quaternion.Euler(value); } }

        public Vector3 position
        {
            get { return mParent == null ? mLocalPosition : mParent.TransformPoint(mLocalPosition); }
            set { mLocalPosition = mParent == null ? value : mParent.InverseTransformPoint(value); }
        }
        public Quaternion rotation
        {
            get { return mParent == null ? mLocalRotation : mParent.rotation * mLocalRotation; }
            set { mLocalRotation = mParent == null ? value : Quaternion.Inverse(mParent.rotation) * value; }
        }
        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
        public Vector3 lossyScale { get { return mParent == null ? mLocalScale : Vector3.Scale(mParent.lossyScale, mLocalScale); } }

        public Vector3 TransformPoint(Vector3 p)
        {
            Vector3 v = mLocalRotation * Vector3.Scale(mLocalScale, p) + mLocalPosition;
            return mParent == null ? v : mParent.TransformPoint(v);
        }
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            if (mParent != null) p = mParent.InverseTransformPoint(p);
            Vector3 v = Quaternion.Inverse(mLocalRotation) * (p - mLocalPosition);
            return new Vector3(Div(v.x, mLocalScale.x), Div(v.y, mLocalScale.y), Div(v.z, mLocalScale.z));
        }
        static float Div(float a, float b) { return b == 0 ? 0 : a / b; }

        public Transform parent { get { return mParent; } set { SetParent(value, true); } }

        public void SetParent(Transform p) { SetParent(p, true); }
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (!p) p = null; // a destroyed parent counts as none
            if (ReferenceEquals(p, mParent)) return;
            GameObject go = mGameObject;
            bool was = go.activeInHierarchy;
            Vector3 pos = position, scale = lossyScale;
            Quaternion rot = rotation;
            if (mParent != null) mParent.mChildren.Remove(this);
            else EngineHost.sRoots.Remove(go);
            mParent = p;
            if (p != null) p.mChildren.Add(this);
            else if (!go.mIsAsset) EngineHost.sRoots.Add(go);
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
                Vector3 ps = p == null ? Vector3.one : p.lossyScale;
                mLocalScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
            }
            EngineHost.ActiveChanged(go, was);
        }

        public int childCount { get { return mChildren.Count; } }
        public Transform GetChild(int index) { return mChildren[index]; }

        public int GetSiblingIndex()
        {
            return mParent != null ? mParent.mChildren.IndexOf(this) : EngineHost.sRoots.IndexOf(mGameObject);
        }
        public void SetAsLastSibling()
        {
            if (mParent != null) MoveLast(mParent.mChildren, this);
            else MoveLast(EngineHost.sRoots, mGameObject);
        }
        static void MoveLast<T>(List<T> list, T item)
        {
            if (list.Remove(item)) list.Add(item);
        }

        // A child by name, or by a path of names ("coin/coin"), inactive ones included.
        public Transform Find(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                Transform next = null;
                foreach (Transform c in t.mChildren)
                    if (c.name == part) { next = c; break; }
                if (next == null) return null;
                t = next;
            }
            return t;
        }

        // Over a copy of the child list, so children may be moved away inside the loop.
        public IEnumerator GetEnumerator() { return mChildren.ToArray().GetEnumerator(); }

        internal virtual void CopyLocal(Transform src)
        {
            mLocalPosition = src.mLocalPosition;
            mLocalRotation = src.mLocalRotation;
            mLocalScale = src.mLocalScale;
        }

        // AddComponent<RectTransform> swaps the object's Transform for a RectTransform in place.
        internal void BecomeRect()
        {
            RectTransform r = new RectTransform();
            GameObject go = mGameObject;
            r.mGameObject = go;
            r.CopyLocal(this);
            r.mParent = mParent;
            r.mChildren.AddRange(mChildren);
            foreach (Transform c in mChildren) c.mParent = r;
            if (mParent != null) mParent.mChildren[mParent.mChildren.IndexOf(this)] = r;
            go.mComponents[go.mComponents.IndexOf(this)] = r;
            go.mTransform = r;
            mDestroyed = true;
        }
    }

    public class RectTransform : Transform
    {
        Vector2 mSizeDelta = new Vector2(100, 100);

        public Vector2 sizeDelta { get { return mSizeDelta; } set { mSizeDelta = value; } }
        /// <summary>
        /// Both anchors start at (0, 0) here, while Unity gives a new RectTransform anchors of
        /// (0.5, 0.5); nothing in this stub reads them.
        /// </summary>
        public Vector2 anchorMin { get; set; }
        public Vector2 anchorMax { get; set; }
        /// <summary>
        /// Unity works rect out from the anchors, the pivot and the parent's size; here it is
        /// always sizeDelta centred on the origin, so a sizeDelta of 60 by 30 gives x from −30 and
        /// y from −15 whatever the anchors hold.
        /// </summary>
        public Rect rect
        {
            get { return new Rect(-0.5f * mSizeDelta.x, -0.5f * mSizeDelta.y, mSizeDelta.x, mSizeDelta.y); }
        }

        internal override void CopyLocal(Transform src)
        {
            base.CopyLocal(src);
            RectTransform r = src as RectTransform;
            if (r == null) return;
            mSizeDelta = r.mSizeDelta;
            anchorMin = r.anchorMin;
            anchorMax = r.anchorMax;
        }
    }
}
