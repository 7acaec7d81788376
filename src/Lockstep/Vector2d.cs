using System;

namespace Lockstep
{
    /// <summary>
    /// A fixed-point vector on the ground (FixedMath): x is the engine's x, y its z. As a rotation it is
    /// the unit facing direction, (0, One) facing +z.
    /// </summary>
    [Serializable]
    public struct Vector2d
    {
        public long x;
        public long y;

        public Vector2d(long x, long y)
        {
            this.x = x;
            this.y = y;
        }

        /// <summary>
        /// The facing of a yaw of that many degrees (the engine's eulerAngles.y, clockwise from +z).
        /// </summary>
        public static Vector2d CreateRotation(float degrees)
        {
            double rad = degrees * Math.PI / 180;
            return new Vector2d(FixedMath.Create((float)Math.Sin(rad)), FixedMath.Create((float)Math.Cos(rad)));
        }

        /// <summary>
        /// The yaw in degrees of this facing, in (-180, 180].
        /// </summary>
        public float ToDegrees()
        {
            return (float)(Math.Atan2(x, y) * 180 / Math.PI);
        }
    }
}
