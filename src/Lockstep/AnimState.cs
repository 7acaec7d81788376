namespace Cfg.Battle
{
    /// <summary>
    /// The looping animation states an LSAnimatorBase plays.
    /// </summary>
    public enum AnimState
    {
        Idling,
        Moving,
        Dying,
    }

    /// <summary>
    /// One-shot animations an LSAnimatorBase plays over its state.
    /// </summary>
    public enum AnimImpulse
    {
        Fire,
        Hit,
    }
}
