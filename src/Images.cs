using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// An Image whose alpha can be read and tweened on its own.
/// </summary>
public class Images : Image
{
    public float alpha
    {
        get { return color.a; }
        set
        {
            Color c = color;
            c.a = value;
            color = c;
        }
    }
}
