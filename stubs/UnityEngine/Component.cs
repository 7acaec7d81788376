// Stands in for the Unity engine's Component, Behaviour and MonoBehaviour, coroutines and the script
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
        public Component GetComponent(Type type) { return mGameObject.GetComponent(type); }
        public T[] GetComponents<T>() { return mGameObject.GetComponents<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive = false) { return mGameObject.GetComponentInChildren<T>(includeInactive); }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return mGameObject.GetComponentsInChildren<T>(includeInactive); }
    }

    public class Behaviour : Component
    {
        [SerializeField] bool mEnabled = true;

        public bool enabled
        {
            get { return mEnabled; }
            set
            {
                if (mEnabled == value) return;
                mEnabled = value;
                MonoBehaviour b = this as MonoBehaviour;
                if (b != null && b.mAwoken && mGameObject.activeInHierarchy)
                {
                    if (value) EngineHost.Enable(b);
                    else EngineHost.Disable(b);
                }
            }
        }

        public bool isActiveAndEnabled { get { return mEnabled && !mDestroyed && mGameObject != null && mGameObject.activeInHierarchy; } }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool mAwoken;
        internal bool mStarted;
        internal bool mOnEnabled;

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

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null) routine.mDone = true;
        }

        public void StopCoroutine(IEnumerator routine)
        {
            foreach (Coroutine c in EngineHost.sCoroutines)
                if (c.mOwner == this && c.mRoutine == routine) c.mDone = true;
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine c in EngineHost.sCoroutines)
                if (c.mOwner == this) c.mDone = true;
        }

        public static void print(object message) { Debug.Log(message); }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float mSeconds;
        public WaitForSeconds(float seconds) { mSeconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour mOwner;
        internal readonly IEnumerator mRoutine;
        internal readonly Stack<IEnumerator> mStack = new Stack<IEnumerator>();
        internal bool mDone;
        int mFrame;
        double mUntil = -1;
        Coroutine mWaitFor;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            mOwner = owner;
            mRoutine = routine;
            mStack.Push(routine);
        }

        internal bool Ready
        {
            get
            {
                if (mWaitFor != null) return mWaitFor.mDone;
                if (mUntil >= 0) return Time.sTime >= mUntil;
                return Time.frameCount > mFrame;
            }
        }

        // Steps the innermost routine; a yielded IEnumerator runs nested at once.
        internal void Resume()
        {
            mWaitFor = null;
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
                if (y is Coroutine other) mWaitFor = other;
                else if (y is WaitForSeconds w) mUntil = Time.sTime + w.mSeconds;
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
