/*
 * Holds one mesh with its transform matrix and material, plus age, fade progress and an alpha
 * starting fully opaque.
 */
using UnityEngine;

public class AboutVFXGhostItem
{
    public Mesh Mesh;
    public Matrix4x4 Matrix;
    public Material Mat;
    public float Age;
    public float FadeLerp;
    public float Alpha = 1f;

    public AboutVFXGhostItem(Mesh _Mesh, Matrix4x4 _Matrix, Material _Mat)
    {
        Mesh = _Mesh;
        Matrix = _Matrix;
        Mat = _Mat;
    }
}
