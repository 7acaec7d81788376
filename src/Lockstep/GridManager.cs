namespace Lockstep
{
    /// <summary>
    /// The battle grid: cells one unit square, addressed by FixedMath.ToInt of a position.
    /// </summary>
    public static class GridManager
    {
        /// <summary>
        /// Rows of cells along z.
        /// </summary>
        public const int Height = 50;
    }
}
