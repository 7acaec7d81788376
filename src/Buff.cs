using Msg;

/// <summary>
/// A buff on a player, of one TBuffType.
/// </summary>
public class Buff
{
    public TBuffType mType;
    /// <summary>Attack bonus while the buff lasts, in percent.</summary>
    public int mAtkScale100;
}

/// <summary>
/// Repeated fire: each repeat of a shot loses mWeakenScale100 percent of damage.
/// </summary>
public class BuffRepeatFire : Buff
{
    public int mWeakenScale100;

    public BuffRepeatFire()
    {
        mType = TBuffType.EbuffRepeatFire;
    }
}
