using UnityEngine;

/// <summary>Logs through the engine's console.</summary>
public static class XDebug
{
    public static void Log(object message)
    {
        Debug.Log(message);
    }
}
