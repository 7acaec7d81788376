// Stands in for the game's servers (the battle server and the game server): a console program on
// UDP 127.0.0.1, port from its first argument, speaking KCPClient's datagram protocol (one kind
// byte: 1 CONNECT, 2 DATA + one Packer message, 3 CLOSE). It answers CONNECT, Ping with Pong,
// Battle_LoginInR with a Battle_Info for that player (a new unit each login), and prints every other
// message it gets. It plays the battle server's frame loop plainly, as LockstepLocalServer does for
// a local battle: it keeps each unit's last Move from a TheBattleCmd (a standing Move 0,0 until one
// comes) and any other command once; every 0.1 s it sends each logged-in peer a TheBattleActions
// (Frame counting up from 1) with one Battle_Action for each unit. No other battle rule.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Reflection;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Msg;
using ZaldeVex;

public class GameServer
{
    const byte CONNECT = 1, DATA = 2, CLOSE = 3;

    UdpClient mSocket;
    TextWriter mOut;
    HashSet<IPEndPoint> mPeers = new HashSet<IPEndPoint>();
    HashSet<IPEndPoint> mLoggedIn = new HashSet<IPEndPoint>();
    SortedDictionary<int, Battle_Cmd> mMoves = new SortedDictionary<int, Battle_Cmd>();
    List<Battle_Cmd> mOnce = new List<Battle_Cmd>();
    Stopwatch mClock = new Stopwatch();
    int mFrame;
    const double KIntervalBySecond = 0.1;

    public GameServer(int port, TextWriter output)
    {
        mSocket = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
        mOut = output;
    }

    public int Port { get { return ((IPEndPoint)mSocket.Client.LocalEndPoint).Port; } }

    static void Main(string[] args)
    {
        GameServer server = new GameServer(int.Parse(args[0]), Console.Out);
        Console.WriteLine("GameServer listening on 127.0.0.1:{0}", server.Port);
        while (true)
        {
            server.Poll();
            System.Threading.Thread.Sleep(1);
        }
    }

    // Handles the datagrams already waiting and sends the frames that are due, then returns.
    public void Poll()
    {
        while (mSocket.Available > 0)
            Receive();
        while (mClock.IsRunning && (mFrame + 1) * KIntervalBySecond <= mClock.Elapsed.TotalSeconds)
            SendFrame();
    }

    void SendFrame()
    {
        Battle_Actions res = new Battle_Actions() { Frame = ++mFrame };
        foreach (var item in mMoves)
        {
            Battle_Action act = new Battle_Action() { UnitID = item.Key, Frame = mFrame };
            act.Cmds.Add(item.Value);
            act.Cmds.Add(mOnce.FindAll(c => c.UnitID == item.Key));
            res.Actions.Add(act);
        }
        mOnce.Clear();
        foreach (IPEndPoint peer in mLoggedIn)
            Send(peer, res, MsgType.TheBattleActions);
    }

    public void Close()
    {
        mSocket.Close();
    }

    void Receive()
    {
        IPEndPoint from = null;
        byte[] d = mSocket.Receive(ref from);
        if (d.Length == 0)
            return;
        if (d[0] == CONNECT)
        {
            mPeers.Add(from);
            mOut.WriteLine("{0} connected", from);
            mSocket.Send(new byte[] { CONNECT }, 1, from);
        }
        else if (d[0] == CLOSE)
        {
            mPeers.Remove(from);
            mLoggedIn.Remove(from);
            mOut.WriteLine("{0} closed", from);
        }
        else if (d[0] == DATA && mPeers.Contains(from))
        {
            byte[] bmsg = new byte[d.Length - 1];
            Array.Copy(d, 1, bmsg, 0, bmsg.Length);
            OnMsg(from, bmsg);
        }
    }

    void OnMsg(IPEndPoint from, byte[] bmsg)
    {
        MsgType t = Packer.UnpackMsgType(bmsg);
        if (t == MsgType.ThePing)
        {
            Ping p = new Ping();
            Packer.UnpackMsg(bmsg, p);
            Send(from, new Pong() { SendTime = p.SendTime }, MsgType.ThePong);
        }
        else if (t == MsgType.TheBattleLoginInR)
        {
            Battle_LoginInR req = new Battle_LoginInR();
            Packer.UnpackMsg(bmsg, req);
            mOut.WriteLine("{0} {1} {2}", from, t, req);
            int unit = mMoves.Count + 1;
            mMoves[unit] = new Battle_Cmd() { UnitID = unit, Cmd = TBattleCMD.Move };
            mLoggedIn.Add(from);
            mClock.Start();
            Battle_Info info = new Battle_Info() { BattleId = req.BattleID };
            info.StaticPlayers.Add(new Battle_StaticPlayerInfo() { PlayerID = req.PlayerID, UnitID = unit, HeroInfo = new Battle_HeroInfo() { HeroId = req.HeroID } });
            Send(from, info, MsgType.TheBattleInfo);
        }
        else
        {
            // The message class is the type's name without "The" (TheSettingUploadR: SettingUploadR).
            FieldInfo f = typeof(MsgType).GetField(t.ToString());
            MessageDescriptor desc = null == f ? null : MsgReflection.Descriptor.FindTypeByName<MessageDescriptor>(f.GetCustomAttribute<OriginalNameAttribute>().Name.Substring(3));
            CodedInputStream cs = new CodedInputStream(bmsg);
            cs.ReadEnum();
            IMessage msg = null == desc ? null : desc.Parser.ParseFrom(cs);
            mOut.WriteLine("{0} {1} {2}", from, t, null == msg ? bmsg.Length + " bytes" : msg.ToString());
            Battle_Cmd cmd = msg as Battle_Cmd;
            if (null != cmd && mMoves.ContainsKey(cmd.UnitID))
            {
                if (cmd.Cmd == TBattleCMD.Move)
                    mMoves[cmd.UnitID] = cmd;
                else
                    mOnce.Add(cmd);
            }
        }
    }

    void Send(IPEndPoint to, IMessage msg, MsgType t)
    {
        byte[] bmsg = Packer.PackMsg(msg, t);
        byte[] d = new byte[bmsg.Length + 1];
        d[0] = DATA;
        Array.Copy(bmsg, 0, d, 1, bmsg.Length);
        mSocket.Send(d, d.Length, to);
    }
}
