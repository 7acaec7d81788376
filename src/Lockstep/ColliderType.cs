namespace Lockstep
{
    /// <summary>
    /// The shape of an LSBody; None means the body has no collider.
    /// </summary>
    public enum ColliderType
    {
        None,
        Circle,
        AABox,
    }
}
