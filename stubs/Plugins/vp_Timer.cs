// Replaces vp_Timer (the UFPS timer utility): In(delay, callback) runs the callback once, delay
// seconds of engine time later, on the engine's frames; DestroyAll cancels every pending one.
// Timers live on a "Timers" object that survives scene loads.
using System.Collections.Generic;
using UnityEngine;

public class vp_Timer : MonoBehaviour
{
    public delegate void Callback();

    struct Event
    {
        public float mDueTime;
        public Callback mCallback;
    }

    static readonly List<Event> sActive = new List<Event>();
    static vp_Timer sMain;

    public static void In(float delay, Callback callback)
    {
        // The object is gone after the host reset the engine: its timers went with it.
        if (sMain == null)
        {
            sActive.Clear();
            GameObject go = new GameObject("Timers");
            DontDestroyOnLoad(go);
            sMain = go.AddComponent<vp_Timer>();
        }
        sActive.Add(new Event { mDueTime = Time.time + delay, mCallback = callback });
    }

    public static void DestroyAll()
    {
        sActive.Clear();
    }

    void Update()
    {
        for (int i = 0; i < sActive.Count; i++)
        {
            if (sActive[i].mDueTime > Time.time)
                continue;
            Callback c = sActive[i].mCallback;
            sActive.RemoveAt(i--);
            c();
        }
    }
}
