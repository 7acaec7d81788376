using System;
using UnityEngine;

namespace Lockstep
{
    /// <summary>
    /// A fixed-point position (FixedMath). x and y lie on the ground (the engine's x and z), z is the
    /// height (the engine's y).
    /// </summary>
    [Serializable]
    public struct Vector3d
    {
        public long x;
        public long y;
        public long z;

        public Vector3d(Vector3 v)
        {
            x = FixedMath.Create(v.x);
            y = FixedMath.Create(v.z);
            z = FixedMath.Create(v.y);
        }

        public Vector3 ToVector3()
        {
            return new Vector3(FixedMath.ToFloat(x), FixedMath.ToFloat(z), FixedMath.ToFloat(y));
        }
    }
}
