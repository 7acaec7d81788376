using System;

namespace Lockstep
{
    /// <summary>
    /// Fixed-point numbers for the lockstep simulation: a long holding the value times 2^16, so every
    /// client computes the same results.
    /// </summary>
    public static class FixedMath
    {
        public const int SHIFT_AMOUNT = 16;
        public const long One = 1L << SHIFT_AMOUNT;

        /// <summary>
        /// The nearest fixed-point value to f.
        /// </summary>
        public static long Create(float f)
        {
            return (long)Math.Round((double)f * One);
        }

        /// <summary>
        /// The whole part, rounded down (-0.5 gives -1).
        /// </summary>
        public static int ToInt(long f)
        {
            return (int)(f >> SHIFT_AMOUNT);
        }

        public static float ToFloat(long f)
        {
            return (float)((double)f / One);
        }
    }
}
