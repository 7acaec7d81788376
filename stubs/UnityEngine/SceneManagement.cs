// Stands in for the Unity engine's UnityEngine.SceneManagement: LoadScene unloads the scene's objects
// (not the DontDestroyOnLoad ones) and raises sceneLoaded, where the host builds the new scene.
using System;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public enum LoadSceneMode { Single }

    public static class SceneManager
    {
        internal static string sPending;

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        // Inside a frame the load happens at the frame's end, as Unity loads it after the frame.
        public static void LoadScene(string sceneName)
        {
            if (EngineHost.sInFrame) sPending = sceneName;
            else Load(sceneName);
        }

        internal static void Load(string sceneName)
        {
            sPending = null;
            foreach (GameObject root in EngineHost.sRoots.ToArray())
                if (!root.mDontDestroy) EngineHost.DestroyNow(root);
            try { sceneLoaded?.Invoke(new Scene { name = sceneName }, LoadSceneMode.Single); }
            catch (Exception e) { Debug.LogException(e); }
        }

        internal static void Reset()
        {
            sPending = null;
            sceneLoaded = null;
        }
    }
}
