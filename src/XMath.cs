using UnityEngine;

public static class XMath
{
    /// <summary>
    /// Distance in the XY plane (screen space), leaving z out.
    /// </summary>
    public static float FastDistanceXY(Vector3 a, Vector3 b)
    {
        float x = a.x - b.x;
        float y = a.y - b.y;
        return (float)System.Math.Sqrt(x * x + y * y);
    }
}
