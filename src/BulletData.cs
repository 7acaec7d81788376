/*
 * Holds one bullet's spawn state and damage. Create copies the caller's IDs and scales and
 * computes base damage from the sender player's current stats. It then loads the bullet config
 * record and copies its speed, trace type and life range, and returns null if the record is
 * missing. DamageValue later rescales the stored damage by the rebound factor.
 */
using Lockstep;
using Config;
using Msg;
using UnityEngine;
using ZaldeVex;

public class BulletData
{
    public int mLayer;
    public bullet.Types.Record mRecord;
    public int mOriginalDamage;
    public int mSenderID;
    public int mTargetID;
    public TraceType mTraceType;
    public int mBulletID;
    public int mBlowScale100;
    public int mRepeatIndex;
    public int mRepeatNums = 1;
    public long mSpeed;
    public long mAcc;
    public long mLifeRange;
    public Vector3d mStartPos;
    public Vector2d mStartRotation;
    public Vector3d mHitPos;
    public Vector2d mHitRotation;
    public int mReboundScale100 = 100;

    /// <summary>
    /// Valid only after Create has set mRecord.
    /// </summary>
    public TBulletType Type { get { return (TBulletType)mRecord.Type; } }

    /// <summary>
    /// Damage is the sender's mAtkPerShell times (blow + life + repeat + 100) percent, then times
    /// RobotAtkScale100 percent, with integer truncation at each step. The repeat penalty is the
    /// index, capped at 5, times -10, or times the negated weaken scale of a repeat-fire buff, and
    /// it is kept at or below 0. Example: atk 200, blow 20, life 10 and repeat index 3 with no buff
    /// give 200*(20+10-30+100)/100 = 200, and a RobotAtkScale100 of 150 makes that 300.
    /// </summary>
    public void InitOriginalDamageValue()
    {
        var player = ZaldeVex.BattleManager.instance.GetPlayer(mSenderID);
        if (player == null)
        {
            mOriginalDamage = 0;
            return;
        }

        int lifeScale = 0;
        if (player != null)
        {
            lifeScale = player.GetLifeAttackScale100();
            lifeScale += player.DamageScale100OfAtkBuff();
        }

        /// 计算加强或削弱后伤害
        int repeatIndex = mRepeatIndex;
        if (repeatIndex > 5)
        {
            repeatIndex = 5;
        }

        int weakScale = -10;
        var repeatFire = player.GetBuffByType(TBuffType.EbuffRepeatFire) as BuffRepeatFire;
        if (!ReferenceEquals(repeatFire, null))
        {
            weakScale = -repeatFire.mWeakenScale100;
        }

        int scale100 = repeatIndex * weakScale;
        if (scale100 > 0)
        {
            scale100 = 0;
        }

        int basicAtk = player.mBattleData.mAtkPerShell;
        int damage = basicAtk * (this.mBlowScale100 + lifeScale + scale100 + 100) / 100;
        damage = damage * player.StaticInfo.RobotAtkScale100 / 100;
        mOriginalDamage = damage;
    }

    public int DamageValue
    {
        // Returns mOriginalDamage scaled by mReboundScale100 percent and floored at 0, so the
        // default of 100 keeps it and 50 turns 300 into 150. It returns 0 once the sender player
        // is gone, even if damage was stored.
        get
        {
            var player = ZaldeVex.BattleManager.instance.GetPlayer(mSenderID);
            if (player == null)
            {
                return 0;
            }

            int damage = mOriginalDamage;
            damage = damage * mReboundScale100 / 100;
            if (damage < 0)
            {
                damage = 0;
            }
            return damage;
        }
    }
    public long DamageRange { get { return mRecord.DamageRange; } }
    public string PostEffectName { get { return mRecord.PostEffectName; } }
    public long RepelSpeedByFrames { get { return mRecord.RepelSpeedByFrames; } }
    public int RepelDurationMs { get { return mRecord.RepelDurationMs; } }

    public static bullet.Types.Record GetBulletRecord(int bulletID)
    {
        return CfgMgr.GetRecordById(CfgMgr.GetTable<bullet>(), bulletID);
    }

    public static BulletData Create(int senderID, int targetID, int bulletID, Vector3d pos, Vector2d rotation, int layer, int blowScale100, int repeatIndex, int repeatNums)
    {
        BulletData data = new BulletData();

        data.mSenderID = senderID;
        data.mTargetID = targetID;
        data.mBulletID = bulletID;
        data.mBlowScale100 = blowScale100;
        data.mRepeatIndex = repeatIndex;
        data.mRepeatNums = repeatNums;
        // Runs after mRepeatIndex is assigned, so the repeat penalty applies.
        data.InitOriginalDamageValue();

        data.mRecord = CfgMgr.GetRecordById(CfgMgr.GetTable<bullet>(), bulletID);
        if (data.mRecord == null)
        {
            Debug.LogError("Not find bullet record");
            return null;
        }

        data.mLayer = layer;
        data.mSpeed = data.mRecord.Speed;
        data.mAcc = 0;
        data.mTraceType = (TraceType)data.mRecord.TraceType;
        data.mLifeRange = data.mRecord.LifeRange;
        data.mStartPos = pos;
        data.mStartRotation = rotation;

        return data;
    }
}
