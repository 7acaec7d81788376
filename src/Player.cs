using System.Collections.Generic;
using Config;
using Msg;
using UnityEngine;
using ZaldeVex;

/// <summary>
/// The battle numbers of a player that the bullets read.
/// </summary>
public class PlayerBattleData
{
    /// <summary>Attack of one shell, from the hero's base attack.</summary>
    public int mAtkPerShell;
    /// <summary>Attack bonus of the current life, in percent.</summary>
    public int mLifeAtkScale100;
}

/// <summary>
/// One unit of the battle, made by BattleManager from a Battle_StaticPlayerInfo.
/// </summary>
public class Player : MonoBehaviour
{
    public Battle_StaticPlayerInfo StaticInfo;
    public PlayerBattleData mBattleData = new PlayerBattleData();
    public bool IsNewbieStatus;
    /// <summary>The buffs on this player; skill buffs are cleared by ClearSkillBUff.</summary>
    public List<Buff> mBuffs = new List<Buff>();

    MoveComponent mMoveCom;
    hero.Types.Record mHeroRecord;

    public int UnitID { get { return StaticInfo.UnitID; } }

    public void Init(Battle_StaticPlayerInfo info, bool isNewbie)
    {
        StaticInfo = info;
        IsNewbieStatus = isNewbie;
        mMoveCom = gameObject.AddComponent<MoveComponent>();
        mHeroRecord = CfgMgr.GetRecordById(CfgMgr.GetTable<hero>(), info.HeroInfo.HeroId);
        if (mHeroRecord != null)
        {
            mBattleData.mAtkPerShell = mHeroRecord.BaseAttack;
            if (mHeroRecord.HeroSpeedM > 0)
                mMoveCom.mSpeed = mHeroRecord.HeroSpeedM;
        }
    }

    /// <summary>
    /// Applies one lockstep frame's commands of this player.
    /// </summary>
    public void DoAction(Battle_Action action)
    {
        foreach (var cmd in action.Cmds)
        {
            if (cmd.Cmd == TBattleCMD.Move)
                mMoveCom.Move(cmd);
        }
    }

    /// <summary>
    /// Takes the player's body into or out of play.
    /// </summary>
    public void DoActiveBody(bool active)
    {
        gameObject.SetActive(active);
    }

    public void ClearSkillBUff()
    {
        mBuffs.Clear();
    }

    public int GetLifeAttackScale100()
    {
        return mBattleData.mLifeAtkScale100;
    }

    public int DamageScale100OfAtkBuff()
    {
        int scale100 = 0;
        foreach (var buff in mBuffs)
            scale100 += buff.mAtkScale100;
        return scale100;
    }

    /// <summary>The first buff of that type, or null.</summary>
    public Buff GetBuffByType(TBuffType type)
    {
        foreach (var buff in mBuffs)
        {
            if (buff.mType == type)
                return buff;
        }
        return null;
    }

    public string GetHeroName()
    {
        return mHeroRecord.HeroName;
    }
}
