// Stands in for the Unity engine's Component and MonoBehaviour, coroutines and the script
// attributes. The life cycle messages are run by EngineHost.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject mGameObject;

        public GameObject gameObject { get { return mGameObject; } }
        public Transform transform { get { return mGameObject.mTransform; } }

        public override string name
        {
            get { return mGameObject != null ? mGameObject.name : base.name; }
            set { if (mGameObject != null) mGameObject.name = value; else base.name = value; }
        }

        public T GetComponent<T>() { return mGameObject.GetComponent<T>(); }
        public T GetComponentInChildren<T>() { return mGameObject.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>() { return mGameObject.GetComponentsInChildren<T>(); }
    }

    public class MonoBehaviour : Component
    {
        [SerializeField] bool mEnabled = true;
        internal bool mAwoken;
        internal bool mStarted;
        internal bool mOnEnabled;

        public bool enabled
        {
            get { return mEnabled; }
            set
            {
                if (mEnabled == value) return;
                mEnabled = value;
                if (mAwoken && mGameObject.activeInHierarchy)
                {
                    if (value) EngineHost.Enable(this);
                    else EngineHost.Disable(this);
                }
            }
        }

        public bool isActiveAndEnabled { get { return mEnabled && !mDestroyed && mGameObject != null && mGameObject.activeInHierarchy; } }

        // Runs the routine at once up to its first yield; it stops when this object is deactivated
        // or destroyed.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!mGameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine(this, routine);
            EngineHost.sCoroutines.Add(c);
            c.Resume();
            return c;
        }

        public static void print(object message) { Debug.Log(message); }
    }

    public sealed class WaitForSeconds
    {
        internal float mSeconds;
        public WaitForSeconds(float seconds) { mSeconds = seconds; }
    }

    public sealed class Coroutine
    {
        internal readonly MonoBehaviour mOwner;
        internal readonly Stack<IEnumerator> mStack = new Stack<IEnumerator>();
        internal bool mDone;
        int mFrame;
        double mUntil = -1;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            mOwner = owner;
            mStack.Push(routine);
        }

        internal bool Ready
        {
            get
            {
                if (mUntil >= 0) return Time.sTime >= mUntil;
                return Time.frameCount > mFrame;
            }
        }

        // Steps the innermost routine; a yielded IEnumerator runs nested at once.
        internal void Resume()
        {
            mUntil = -1;
            while (!mDone)
            {
                IEnumerator top = mStack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); mDone = true; return; }
                if (!moved)
                {
                    mStack.Pop();
                    if (mStack.Count == 0) mDone = true;
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested) { mStack.Push(nested); continue; }
                if (y is WaitForSeconds w) mUntil = Time.sTime + w.mSeconds;
                else mFrame = Time.frameCount;
                return;
            }
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
    }
}
