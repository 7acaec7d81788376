/*
 * Stands in for a lockstep server inside the client. OnStarted wraps each player in a ServerPlayer
 * keyed by UnitID, and OnCmd routes incoming commands to them. FixedUpdate then advances
 * mLockFrame every 0.1 s and hands a Battle_Actions bundle built from every ServerPlayer straight
 * to BattleClient. Nothing runs before OnStarted, and OnEnded stops the ticking.
 */
using ZaldeVex;
using Google.Protobuf;
using Msg;
using System.Collections.Generic;
using UnityEngine;

public class LockstepLocalServer : MonoSingleton<LockstepLocalServer>
{
    bool mServerStarted = false;
    bool mServerEnded = false;

    BattleManager mBattleManager;
    Player[] mPlayers;//玩家数据共享
    Battle_Info mBattleInfo;
    Dictionary<int, ServerPlayer> mServerPlayers;

    const int KLockstepFrameOffset = 3;

    //其实总体来讲，帧包的收集最好就是都等服务器发送下来，出错的话找服务器要重发，不过这样第一帧也要等
    //或者是预主机的方式(P2P通讯)
    public int mLockFrame = 0;
    /// <summary>
    /// Time of the last tick, stepped by whole intervals rather than reset to now, so time lost
    /// between FixedUpdate calls is made up with extra ticks.
    /// </summary>
    float mStartTime = 0f;
    const float KIntervalBySecond = 0.1f;


    int mEndReqNums = 0;

    public LockstepLocalServer()
    {
    }


    public void OnStarted(BattleManager bm, Battle_Info info, Player[] players)
    {
        // Repeated starts are ignored, keeping the existing players and frame count.
        if (mServerStarted)
        {
            return;
        }

        mBattleManager = bm;
        mBattleInfo = info;
        mPlayers = players;
        mServerStarted = true;
        mStartTime = Time.time;

        mServerPlayers = new Dictionary<int, ServerPlayer>();

        foreach (var item in players)
        {
            ServerPlayer serverPlayer = new ServerPlayer();
            serverPlayer.Init(item);
            // Dictionary.Add throws if two players share a UnitID.
            mServerPlayers.Add(item.UnitID, serverPlayer);
        }
    }

    public void OnEnded()
    {
        mServerEnded = true;
    }

    void Broadcast<T>(T msg, MsgType t) where T : IMessage
    {
        BattleClient.instance.OnMsgReceiveDo(Packer.PackMsg(msg, t));
    }

    void OnCloseR(Battle_CloseR msg)
    {
    }

    void OnEndR(Battle_EndMeR msg)
    {

    }

    void OnExitR(Battle_ExitR msg)
    {

    }

    bool IsWaitEnd()
    {
        // The newbie guide never waits for an end request, so commands are always accepted there.
        if (mBattleInfo.Mode == Msg.TBattleMode.NewbieGuide)
        {
            return false;
        }
        return mEndReqNums > 0;
    }

    public void OnCmd(Battle_Cmd msg)
    {
        if (IsWaitEnd()) return;
        ServerPlayer player = mServerPlayers[msg.UnitID];
        if (player != null)
        {
            player.OnCmd(msg, this);
        }
    }

    Battle_Actions MakeActions()
    {
        Battle_Actions res = new Battle_Actions()
        {
            Frame = mLockFrame
        };

        foreach (var item in mServerPlayers)
        {
            res.Actions.Add(item.Value.MakeAction(mLockFrame));
        }
        return res;
    }

    void FixedUpdate()
    {
        if (!mServerStarted || mServerEnded)
        {
            return;
        }

        float cur = Time.time;
        // Example: mStartTime 0 and cur 0.35 gives three ticks, leaving mStartTime at 0.3; a gap
        // of exactly 0.1 waits for a later call.
        while (mStartTime + KIntervalBySecond < cur)
        {
            mStartTime += KIntervalBySecond;
            DoFrameUpdate();
        }
    }

    void DoFrameUpdate()
    {
        mLockFrame++;
        Broadcast<Battle_Actions>(MakeActions(), MsgType.TheBattleActions);
    }
}
