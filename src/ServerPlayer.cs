/*
 * Buffers one player's commands for the local lockstep server. The latest Move is held and
 * repeated in every frame's action, and is replaced by a zero-parameter move after 15 frames
 * without a new one. Other commands go into per-frame lists: a copy at the current lock frame
 * (except ChangeController) and a predicted copy marked Param3 = 1 at the target frame. MakeAction
 * drains every list whose frame has been reached, and Init must run first.
 */
using System.Collections.Generic;
using Msg;

public class ServerPlayer
{

    const int MaxFramesOfStandingWhenNoInput = 15;

    Player mPlayer;

    Dictionary<int, List<Battle_Cmd>> mInputCmds;

    bool mInited = false;

    //当前状态
    //用户最后一次操作，用作延迟时的纠正用
    int mUserLastMoveFrame;
    Battle_Cmd mUserLastMoveCmd;



    public ServerPlayer()
    {
    }

    public void Init(Player p)
    {
        mInited = true;
        mPlayer = p;
        mInputCmds = new Dictionary<int, List<Battle_Cmd>>();
    }

    public void OnCmd(Battle_Cmd cmd, LockstepLocalServer server)
    {
        if (cmd.Cmd == TBattleCMD.Move)
        {
            mUserLastMoveCmd = cmd;
            mUserLastMoveFrame = server.mLockFrame;
        }
        else
        {
            // Example: lock frame 10 with ExpectFrame 0 gives 11, and with ExpectFrame 3 gives 13.
            int realFrame = cmd.ExpectFrame + server.mLockFrame;
            //向前提1帧是为了保证操作的及时反馈
            if (cmd.ExpectFrame == 0) realFrame++;

            //cmd
            if (cmd.Cmd != TBattleCMD.ChangeController)
            {
                int oldFrame = server.mLockFrame;
                if (!mInputCmds.ContainsKey(oldFrame))
                {
                    mInputCmds.Add(oldFrame, new List<Battle_Cmd>());
                }
                mInputCmds[oldFrame].Add(cmd);
            }

            //预判命令，参数3设为1，代表预判
            Battle_Cmd predictAct = new Battle_Cmd(cmd);
            predictAct.ExpectFrame = realFrame;
            predictAct.Param3 = 1;


            if (!mInputCmds.ContainsKey(realFrame))
            {
                mInputCmds.Add(realFrame, new List<Battle_Cmd>());
            }
            mInputCmds[realFrame].Add(predictAct);
        }
    }

    public Battle_Action MakeAction(int frame)
    {
        Battle_Action action = new Battle_Action()
        {
            UnitID = mPlayer.UnitID,
            Frame = frame
        };

        // Example: a last move at frame 10 survives through frame 25 and is dropped at 26.
        if (mUserLastMoveFrame + MaxFramesOfStandingWhenNoInput < frame)
        {
            mUserLastMoveCmd = null;
        }

        if (mUserLastMoveCmd == null)
        {
            mUserLastMoveCmd = new Battle_Cmd()
            {
                UnitID = mPlayer.UnitID,
                Cmd = TBattleCMD.Move,
                Param1 = 0,//这里默认怪物不动，
                Param2 = 0
            };
        }
        action.Cmds.Add(mUserLastMoveCmd);


        List<int> toRemove = new List<int>();

        // Takes every list at or before this frame, overdue ones included; removal waits for the
        // loop because the dictionary cannot change while it is enumerated.
        foreach (var item in mInputCmds)
        {
            if (item.Key > frame)
            {
                continue;
            }
            action.Cmds.Add(item.Value);
            toRemove.Add(item.Key);
        }

        foreach (var item in toRemove)
        {
            mInputCmds.Remove(item);
        }

        return action;
    }
}
