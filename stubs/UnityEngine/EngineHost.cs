// Stands in for the Unity engine's player loop. It is the host's handle on the stand-in: Reset ends a
// run and clears every object and service, Step runs one frame, Run runs frames for a span of time.
// The life cycle messages (Awake, OnEnable, Start, FixedUpdate, Update, LateUpdate, OnDisable,
// OnDestroy, OnApplicationQuit) are found by name, private ones too, as Unity finds them; an
// exception inside one is logged and the frame goes on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class EngineHost
    {
        internal enum Message { Awake, OnEnable, Start, FixedUpdate, Update, LateUpdate, OnDisable, OnDestroy, OnApplicationQuit }

        internal static readonly List<GameObject> sRoots = new List<GameObject>();
        internal static readonly List<MonoBehaviour> sBehaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> sCoroutines = new List<Coroutine>();
        internal static readonly List<KeyValuePair<Object, double>> sDestroyQueue = new List<KeyValuePair<Object, double>>();
        internal static bool sInFrame;
        static readonly Dictionary<Type, MethodInfo[]> sMessages = new Dictionary<Type, MethodInfo[]>();

        // Sends OnApplicationQuit, destroys every object (DontDestroyOnLoad ones and registered
        // assets too) and resets Time, Input, Screen, Resources and the scene callbacks.
        public static void Reset()
        {
            foreach (MonoBehaviour b in sBehaviours.ToArray())
                if (b.mAwoken && !b.mDestroyed && b.mGameObject.activeInHierarchy) Send(b, Message.OnApplicationQuit);
            foreach (GameObject root in sRoots.ToArray()) DestroyNow(root);
            Resources.Reset();
            sRoots.Clear();
            sBehaviours.Clear();
            sCoroutines.Clear();
            sDestroyQueue.Clear();
            sInFrame = false;
            Time.sTime = 0;
            Time.sDeltaTime = 0;
            Time.frameCount = 0;
            Input.Reset();
            // The screen width is fixed at 1920 pixels here, whereas Unity reports the real screen
            // or window width.
            Screen.width = 1920;
            SceneManager.Reset();
            EventSystem.current = null;
        }

        // One frame: the clock advances by dt; Start for components that have not started; then
        // FixedUpdate, Update, the coroutines that are due, LateUpdate, the destroys that are due,
        // and a scene load asked for during the frame.
        public static void Step(float dt = 1f / 60)
        {
            sInFrame = true;
            try
            {
                Time.frameCount++;
                Time.sDeltaTime = dt;
                Time.sTime += dt;
                MonoBehaviour[] all = sBehaviours.ToArray();
                foreach (MonoBehaviour b in all)
                {
                    if (b.mStarted || !b.mAwoken || !b.isActiveAndEnabled) continue;
                    b.mStarted = true;
                    Send(b, Message.Start);
                }
                // FixedUpdate runs exactly once per frame here, with Time's delta set to the
                // frame's dt. Unity runs it on its fixed timestep, which can be zero or several
                // times in one frame.
                SendAll(all, Message.FixedUpdate);
                SendAll(all, Message.Update);
                foreach (Coroutine c in sCoroutines.ToArray())
                    if (!c.mDone && c.Ready) c.Resume();
                sCoroutines.RemoveAll(c => c.mDone);
                SendAll(all, Message.LateUpdate);
                List<KeyValuePair<Object, double>> due = sDestroyQueue.FindAll(p => p.Value <= Time.sTime);
                sDestroyQueue.RemoveAll(p => p.Value <= Time.sTime);
                foreach (KeyValuePair<Object, double> p in due) DestroyNow(p.Key);
                if (SceneManager.sPending != null) SceneManager.Load(SceneManager.sPending);
                sBehaviours.RemoveAll(b => b.mDestroyed);
            }
            finally { sInFrame = false; }
        }

        public static void Run(float seconds, float dt = 1f / 60)
        {
            int frames = (int)Math.Ceiling(seconds / dt - 1e-3);
            for (int i = 0; i < frames; i++) Step(dt);
        }

        static void SendAll(MonoBehaviour[] all, Message msg)
        {
            foreach (MonoBehaviour b in all)
                if (b.mStarted && b.isActiveAndEnabled) Send(b, msg);
        }

        internal static void Send(MonoBehaviour b, Message msg)
        {
            Type type = b.GetType();
            MethodInfo[] methods;
            if (!sMessages.TryGetValue(type, out methods))
            {
                string[] names = Enum.GetNames(typeof(Message));
                methods = new MethodInfo[names.Length];
                for (int i = 0; i < names.Length; i++)
                    for (Type t = type; methods[i] == null && t != typeof(MonoBehaviour); t = t.BaseType)
                        methods[i] = t.GetMethod(names[i], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                sMessages[type] = methods;
            }
            MethodInfo m = methods[(int)msg];
            if (m == null) return;
            try { m.Invoke(b, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }

        internal static void Attach(GameObject go, Component c)
        {
            c.mGameObject = go;
            go.mComponents.Add(c);
            if (c is MonoBehaviour b) sBehaviours.Add(b);
        }

        internal static void Wake(MonoBehaviour b)
        {
            b.mAwoken = true;
            Send(b, Message.Awake);
            if (b.enabled && !b.mDestroyed && b.mGameObject.activeInHierarchy) Enable(b);
        }

        internal static void Enable(MonoBehaviour b)
        {
            if (b.mOnEnabled) return;
            b.mOnEnabled = true;
            Send(b, Message.OnEnable);
        }

        internal static void Disable(MonoBehaviour b)
        {
            if (!b.mOnEnabled) return;
            b.mOnEnabled = false;
            Send(b, Message.OnDisable);
        }

        static void StopCoroutines(MonoBehaviour b)
        {
            foreach (Coroutine c in sCoroutines)
                if (c.mOwner == b) c.mDone = true;
        }

        internal static void ActiveChanged(GameObject go, bool was)
        {
            bool now = go.activeInHierarchy;
            if (now == was) return;
            if (now) Activate(go);
            else Deactivate(go);
        }

        // Awake (the first time) and OnEnable, object by object from the top down.
        static void Activate(GameObject go)
        {
            foreach (Component c in go.mComponents.ToArray())
            {
                if (!go.activeInHierarchy) return;
                MonoBehaviour b = c as MonoBehaviour;
                if (b == null || b.mDestroyed) continue;
                if (!b.mAwoken) Wake(b);
                else if (b.enabled) Enable(b);
            }
            foreach (Transform t in go.mTransform.mChildren.ToArray())
                if (t.mGameObject.activeInHierarchy) Activate(t.mGameObject);
        }

        // OnDisable; the object's coroutines stop.
        static void Deactivate(GameObject go)
        {
            foreach (Component c in go.mComponents.ToArray())
            {
                if (!(c is MonoBehaviour b)) continue;
                Disable(b);
                StopCoroutines(b);
            }
            foreach (Transform t in go.mTransform.mChildren.ToArray())
                if (t.mGameObject.mActiveSelf) Deactivate(t.mGameObject);
        }

        internal static void DestroyNow(Object o)
        {
            if (!Object.Alive(o)) return;
            GameObject go = o as GameObject;
            if (go != null)
            {
                if (go.activeInHierarchy) Deactivate(go);
                Transform t = go.mTransform;
                if (t.mParent != null) t.mParent.mChildren.Remove(t);
                else sRoots.Remove(go);
                Kill(go);
                return;
            }
            Component c = o as Component;
            // Destroying a Transform does nothing here, and no error is logged. Unity logs an
            // error and keeps the Transform.
            if (c is Transform) return;
            if (c != null)
            {
                MonoBehaviour b = c as MonoBehaviour;
                if (b != null)
                {
                    Disable(b);
                    StopCoroutines(b);
                    if (b.mAwoken) Send(b, Message.OnDestroy);
                }
                c.mGameObject.mComponents.Remove(c);
            }
            o.mDestroyed = true;
        }

        // OnDestroy to the components that woke, then the children.
        static void Kill(GameObject go)
        {
            foreach (Component c in go.mComponents.ToArray())
            {
                MonoBehaviour b = c as MonoBehaviour;
                if (b != null)
                {
                    StopCoroutines(b);
                    if (b.mAwoken) Send(b, Message.OnDestroy);
                }
                c.mDestroyed = true;
            }
            foreach (Transform t in go.mTransform.mChildren.ToArray()) Kill(t.mGameObject);
            go.mDestroyed = true;
        }

        // The active objects, roots in order, each followed by its children in sibling order.
        internal static IEnumerable<GameObject> All()
        {
            foreach (GameObject root in sRoots.ToArray())
                foreach (GameObject go in Walk(root))
                    yield return go;
        }

        static IEnumerable<GameObject> Walk(GameObject go)
        {
            if (!go.activeInHierarchy) yield break;
            yield return go;
            foreach (Transform t in go.mTransform.mChildren.ToArray())
                foreach (GameObject g in Walk(t.mGameObject))
                    yield return g;
        }

        // Instantiate: copies the hierarchy with its components' serialized fields (public and
        // [SerializeField] ones, and fields of component types); references to objects inside the
        // copy point into the copy. The copy wakes once it is placed, if it is active.
        internal static T Clone<T>(T original, Transform parent, bool keepLocal, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject src = original as GameObject ?? (original as Component)?.gameObject;
            if (src == null)
            {
                Object asset = original.CloneAsset();
                asset.name = original.name + "(Clone)";
                return (T)asset;
            }
            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
            GameObject copy = CopyTree(src, map, pairs);
            copy.name = src.name + "(Clone)";
            foreach (KeyValuePair<Component, Component> p in pairs) CopyFields(p.Key, p.Value, map);
            Transform t = copy.mTransform;
            if (parent != null)
            {
                sRoots.Remove(copy);
                t.mParent = parent;
                parent.mChildren.Add(t);
            }
            if (!keepLocal)
            {
                t.position = position;
                t.rotation = rotation;
            }
            if (copy.activeInHierarchy) Activate(copy);
            return (T)map[original];
        }

        static GameObject CopyTree(GameObject src, Dictionary<object, object> map, List<KeyValuePair<Component, Component>> pairs)
        {
            GameObject dst = new GameObject(src.name);
            if (src.mTransform is RectTransform) dst.mTransform.BecomeRect();
            dst.mTransform.CopyLocal(src.mTransform);
            dst.mActiveSelf = src.mActiveSelf;
            dst.layer = src.layer;
            map[src] = dst;
            map[src.mTransform] = dst.mTransform;
            foreach (Component c in src.mComponents)
            {
                if (c is Transform) continue;
                Component n = (Component)Activator.CreateInstance(c.GetType(), true);
                Attach(dst, n);
                map[c] = n;
                pairs.Add(new KeyValuePair<Component, Component>(c, n));
            }
            foreach (Transform child in src.mTransform.mChildren)
            {
                GameObject g = CopyTree(child.mGameObject, map, pairs);
                sRoots.Remove(g);
                g.mTransform.mParent = dst.mTransform;
                dst.mTransform.mChildren.Add(g.mTransform);
            }
            return dst;
        }

        static void CopyFields(object src, object dst, Dictionary<object, object> map)
        {
            for (Type t = src.GetType(); t != typeof(Object) && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly) continue;
                    bool serialized = (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && Serializable(f.FieldType);
                    // A field typed as a component is copied even when it is private and not
                    // marked [SerializeField]. Unity's Instantiate leaves such a field as a new
                    // instance has it.
                    if (serialized || typeof(Component).IsAssignableFrom(f.FieldType))
                        f.SetValue(dst, MapValue(f.GetValue(src), map));
                }
        }

        static bool Serializable(Type t)
        {
            if (t.IsArray) return t.GetArrayRank() == 1 && Serializable(t.GetElementType());
            if (t.IsGenericType) return t.GetGenericTypeDefinition() == typeof(List<>) && Serializable(t.GetGenericArguments()[0]);
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)
                || (t.IsDefined(typeof(SerializableAttribute), false) && t.Assembly != typeof(object).Assembly);
        }

        static object MapValue(object v, Dictionary<object, object> map)
        {
            // A null field of a serializable class stays null in the copy here. Unity's serializer
            // gives the copy a new instance of that class.
            if (v == null || v is string || v.GetType().IsValueType) return v;
            object m;
            if (v is Object) return map.TryGetValue(v, out m) ? m : v;
            if (v is Array a)
            {
                Array c = (Array)a.Clone();
                for (int i = 0; i < c.Length; i++) c.SetValue(MapValue(a.GetValue(i), map), i);
                return c;
            }
            if (v is IList list)
            {
                IList c = (IList)Activator.CreateInstance(v.GetType());
                foreach (object e in list) c.Add(MapValue(e, map));
                return c;
            }
            // A serializable class is copied by value, as Unity does.
            object copy = Activator.CreateInstance(v.GetType(), true);
            CopyFields(v, copy, map);
            return copy;
        }
    }
}
