// Stands in for the Unity engine's UnityEngine.Object and GameObject: a plain object tree that the
// stand-in's frame loop (EngineHost) runs; nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        string mName;
        internal bool mDestroyed;

        public virtual string name { get { return mName; } set { mName = value; } }

        internal static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.mDestroyed; }

        // A destroyed object compares equal to null, as in Unity.
        public static bool operator ==(Object a, Object b)
        {
            if (ReferenceEquals(a, null)) return !Alive(b);
            if (ReferenceEquals(b, null)) return !Alive(a);
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return Alive(o); }

        public override bool Equals(object other)
        {
            if (other != null && !(other is Object)) return false;
            return this == (Object)other;
        }
        public override int GetHashCode() { return base.GetHashCode(); }
        internal Object CloneAsset() { Object o = (Object)MemberwiseClone(); o.mDestroyed = false; return o; }

        public static T Instantiate<T>(T original) where T : Object
        {
            Transform t = original is GameObject g ? g.transform : (original as Component)?.transform;
            return EngineHost.Clone(original, null, false, t != null ? t.position : Vector3.zero, t != null ? t.rotation : Quaternion.identity);
        }
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return EngineHost.Clone(original, parent, true, Vector3.zero, Quaternion.identity);
        }

        // The object goes at the end of the frame, or t seconds later.
        public static void Destroy(Object obj, float t = 0f)
        {
            if (Alive(obj)) EngineHost.sDestroyQueue.Add(new KeyValuePair<Object, double>(obj, Time.sTime + t));
        }

        /// <summary>
        /// Unity honours this only for root objects and warns for a child; this stub sets the flag
        /// on any object, and SceneManager.Load reads it only on roots.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.mDontDestroy = true;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject go in EngineHost.All())
            {
                if (go is T g) return g;
                foreach (Component c in go.mComponents)
                    if (c is T t) return t;
            }
            return null;
        }
    }

    public sealed class GameObject : Object
    {
        internal bool mActiveSelf = true;
        internal bool mIsAsset;
        internal bool mDontDestroy;
        internal Transform mTransform;
        internal readonly List<Component> mComponents = new List<Component>();

        public int layer { get; set; }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            mTransform = new Transform();
            mTransform.mGameObject = this;
            mComponents.Add(mTransform);
            EngineHost.sRoots.Add(this);
            foreach (Type t in components) AddComponent(t);
        }

        public Transform transform { get { return mTransform; } }
        public GameObject gameObject { get { return this; } }

        public bool activeSelf { get { return mActiveSelf; } }
        public bool activeInHierarchy
        {
            get
            {
                if (!mActiveSelf || mDestroyed) return false;
                Transform p = mTransform.mParent;
                return p == null ? !mIsAsset : p.mGameObject.activeInHierarchy;
            }
        }
        public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

        public void SetActive(bool value)
        {
            if (mActiveSelf == value) return;
            bool was = activeInHierarchy;
            mActiveSelf = value;
            EngineHost.ActiveChanged(this, was);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(r.m_Type0) == null) AddComponent(r.m_Type0);
            if (type == typeof(RectTransform))
            {
                if (!(mTransform is RectTransform)) mTransform.BecomeRect();
                return mTransform;
            }
            Component c = (Component)Activator.CreateInstance(type, true);
            EngineHost.Attach(this, c);
            MonoBehaviour b = c as MonoBehaviour;
            if (b != null && activeInHierarchy) EngineHost.Wake(b);
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            foreach (Component c in mComponents)
                if (type.IsInstanceOfType(c)) return c;
            return null;
        }
        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            foreach (Component c in mComponents)
                if (c is T t) list.Add(t);
            return list.ToArray();
        }
        public T GetComponentInChildren<T>()
        {
            T[] all = GetComponentsInChildren<T>();
            return all.Length > 0 ? all[0] : default(T);
        }
        // Inactive objects and their children are left out.
        public T[] GetComponentsInChildren<T>()
        {
            List<T> list = new List<T>();
            Collect(this, list);
            return list.ToArray();
        }
        static void Collect<T>(GameObject go, List<T> list)
        {
            if (!go.activeInHierarchy) return;
            foreach (Component c in go.mComponents)
                if (c is T t) list.Add(t);
            foreach (Transform child in go.mTransform.mChildren)
                Collect(child.mGameObject, list);
        }

        // By name anywhere among the active objects, or by path from a root ("Canvas/PopUp").
        public static GameObject Find(string name)
        {
            int cut = name.IndexOf('/');
            if (cut >= 0)
            {
                string rootName = name.Substring(0, cut);
                foreach (GameObject root in EngineHost.sRoots.ToArray())
                {
                    if (root.name != rootName || !root.activeInHierarchy) continue;
                    Transform t = root.mTransform.Find(name.Substring(cut + 1));
                    if (t != null && t.mGameObject.activeInHierarchy) return t.mGameObject;
                }
                return null;
            }
            foreach (GameObject go in EngineHost.All())
                if (go.name == name) return go;
            return null;
        }
    }
}
