using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A Text whose alpha can be read and tweened on its own.
/// </summary>
public class Texts : Text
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
