// Stands in for the Unity engine's runtime services (Time, Input, Screen, Debug, Application, Random,
// Resources, LayerMask, GUI) and its plain components and assets (Camera, Canvas, CanvasGroup, Animation,
// MeshRenderer, Mesh, Material, Texture, Sprite, TextAsset). Nothing is drawn; art is a blank
// placeholder named by its path.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    // The clock is the host's: each EngineHost.Step advances it by its dt.
    public static class Time
    {
        internal static double sTime;
        internal static float sDeltaTime;

        public static float deltaTime { get { return sDeltaTime; } }
        public static float time { get { return (float)sTime; } }
        public static float realtimeSinceStartup { get { return (float)sTime; } }
        public static int frameCount { get; internal set; }
    }

    // Set by the host: SetAxis and SetMouseButton.
    public static class Input
    {
        static readonly Dictionary<string, float> sAxes = new Dictionary<string, float>();
        static readonly bool[] sButtons = new bool[3];
        static readonly int[] sDownFrame = new int[3];

        public static float GetAxis(string axisName)
        {
            float v;
            return sAxes.TryGetValue(axisName, out v) ? v : 0f;
        }
        // True in the one frame after the button went down.
        public static bool GetMouseButtonDown(int button) { return sButtons[button] && sDownFrame[button] == Time.frameCount; }

        public static void SetAxis(string axisName, float value) { sAxes[axisName] = value; }
        public static void SetMouseButton(int button, bool down)
        {
            if (down && !sButtons[button]) sDownFrame[button] = Time.frameCount + 1;
            sButtons[button] = down;
        }

        internal static void Reset()
        {
            sAxes.Clear();
            Array.Clear(sButtons, 0, 3);
            Array.Clear(sDownFrame, 0, 3);
        }
    }

    public static class Screen
    {
        public static int width { get; set; } = 1920;
    }

    // Writes to the console: messages to standard output, errors and exceptions to standard error.
    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogFormat(string format, params object[] args) { Console.WriteLine(format, args); }
        public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
        public static void LogException(Exception exception) { Console.Error.WriteLine("Exception: " + exception); }
    }

    // The device's part: OpenURL writes the url to the console in place of opening it.
    public static class Application
    {
        public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
    }

    public static class Random
    {
        static readonly System.Random sRandom = new System.Random();

        public static float Range(float min, float max) { return min + (float)sRandom.NextDouble() * (max - min); }
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> sRegistered = new Dictionary<string, Object>();
        static readonly Dictionary<string, Object> sLoaded = new Dictionary<string, Object>();
        static readonly string[] sTextExtensions = { ".json", ".txt", ".bytes" };

        // A prefab or asset the host builds stands at this path; a GameObject leaves the scene: it
        // gets no messages, Find does not see it and scene loads keep it. Instantiate copies it.
        public static void Register(string path, Object asset)
        {
            GameObject go = asset as GameObject;
            if (go != null && !go.mIsAsset)
            {
                go.mIsAsset = true;
                EngineHost.sRoots.Remove(go);
            }
            sRegistered[path] = asset;
        }

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

        // Registered assets first; then a text file Resources/<path>(.json|.txt|.bytes) beside the
        // program for a TextAsset; then blank art (Sprite, Texture, Material) named by its path.
        public static Object Load(string path, Type systemTypeInstance)
        {
            Object o;
            if (sRegistered.TryGetValue(path, out o))
                return systemTypeInstance.IsInstanceOfType(o) ? o : null;
            string key = systemTypeInstance.Name + ":" + path;
            if (sLoaded.TryGetValue(key, out o)) return o;
            if (systemTypeInstance == typeof(TextAsset) || systemTypeInstance == typeof(Object))
            {
                foreach (string ext in sTextExtensions)
                {
                    string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ext);
                    if (File.Exists(file)) { o = new TextAsset(File.ReadAllBytes(file)); break; }
                }
            }
            else if (systemTypeInstance == typeof(Sprite) || systemTypeInstance == typeof(Texture) || systemTypeInstance == typeof(Material))
                o = (Object)Activator.CreateInstance(systemTypeInstance, true);
            if (o == null) return null;
            o.name = Path.GetFileName(path);
            return sLoaded[key] = o;
        }

        internal static void Reset()
        {
            foreach (Object o in sRegistered.Values) EngineHost.DestroyNow(o);
            sRegistered.Clear();
            sLoaded.Clear();
        }
    }

    public struct LayerMask
    {
        static readonly List<string> sNames = new List<string> { "Default", "TransparentFX", "Ignore Raycast", null, "Water", "UI", null, null };

        // The built-in layers; any other name is the project's own layer and takes the next free
        // number from 8 the first time it is asked for.
        public static int NameToLayer(string layerName)
        {
            int i = sNames.IndexOf(layerName);
            if (i >= 0) return i;
            sNames.Add(layerName);
            return sNames.Count - 1;
        }
    }

    // Immediate-mode GUI: nothing is drawn.
    public static class GUI
    {
        public static void Label(Rect position, string text) { }
    }

    public class Camera : Component { }

    public enum RenderMode { ScreenSpaceOverlay, ScreenSpaceCamera }

    public class Canvas : Component
    {
        [SerializeField] RenderMode mRenderMode;
        [SerializeField] Camera mWorldCamera;

        public RenderMode renderMode { get { return mRenderMode; } set { mRenderMode = value; } }
        public Camera worldCamera { get { return mWorldCamera; } set { mWorldCamera = value; } }
    }

    public class CanvasGroup : Component
    {
        [SerializeField] float mAlpha = 1f;

        public float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }
    }

    // Clip states come into being when first named; the host sets a state's length.
    public class AnimationState
    {
        public float length { get; set; }
    }

    public class Animation : Component
    {
        readonly Dictionary<string, AnimationState> mStates = new Dictionary<string, AnimationState>();
        string mPlaying;

        public AnimationState this[string name]
        {
            get
            {
                AnimationState s;
                if (!mStates.TryGetValue(name, out s)) mStates[name] = s = new AnimationState();
                return s;
            }
        }

        public void CrossFade(string animation) { mPlaying = animation; }
        public bool IsPlaying(string name) { return mPlaying == name; }
    }

    public class MeshRenderer : Component
    {
        [SerializeField] Material[] mMaterials = new Material[0];

        public Material[] materials { get { return mMaterials; } set { mMaterials = value; } }
    }

    public class Mesh : Object { }

    public class Texture : Object { internal Texture() { } }

    public class Sprite : Object { internal Sprite() { } }

    public class Material : Object
    {
        readonly Dictionary<string, object> mProperties = new Dictionary<string, object>();

        internal Material() { }

        public void SetTexture(string name, Texture value) { mProperties[name] = value; }
        public void SetTextureScale(string name, Vector2 value) { mProperties[name + "_ST.scale"] = value; }
        public void SetTextureOffset(string name, Vector2 value) { mProperties[name + "_ST.offset"] = value; }
        public Texture GetTexture(string name) { return Get(name, (Texture)null); }
        public Vector2 GetTextureScale(string name) { return Get(name + "_ST.scale", new Vector2(1, 1)); }
        public Vector2 GetTextureOffset(string name) { return Get(name + "_ST.offset", Vector2.zero); }
        T Get<T>(string key, T unset) { object o; return mProperties.TryGetValue(key, out o) ? (T)o : unset; }
    }

    public class TextAsset : Object
    {
        readonly byte[] mBytes;

        internal TextAsset(byte[] bytes) { mBytes = bytes; }

        public string text { get { return System.Text.Encoding.UTF8.GetString(mBytes); } }
    }
}
