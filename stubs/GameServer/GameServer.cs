// Stands in for the game's servers (the battle server and the game server): a console program on
// UDP 127.0.0.1, port from its first argument, speaking KCPClient's datagram protocol (one kind
// byte: 1 CONNECT, 2 DATA + one Packer message, 3 CLOSE). It answers CONNECT, Ping with Pong,
// Battle_LoginInR with a Battle_Info for that player, and prints every other message it gets.
using System;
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
            server.Receive();
    }

    // Handles the datagrams already waiting, then returns.
    public void Poll()
    {
        while (mSocket.Available > 0)
            Receive();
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
            Battle_Info info = new Battle_Info() { BattleId = req.BattleID };
            info.StaticPlayers.Add(new Battle_StaticPlayerInfo() { PlayerID = req.PlayerID, UnitID = 1, HeroInfo = new Battle_HeroInfo() { HeroId = req.HeroID } });
            Send(from, info, MsgType.TheBattleInfo);
        }
        else
        {
            // The message class is the type's name without "The" (TheSettingUploadR: SettingUploadR).
            FieldInfo f = typeof(MsgType).GetField(t.ToString());
            MessageDescriptor desc = null == f ? null : MsgReflection.Descriptor.FindTypeByName<MessageDescriptor>(f.GetCustomAttribute<OriginalNameAttribute>().Name.Substring(3));
            CodedInputStream cs = new CodedInputStream(bmsg);
            cs.ReadEnum();
            mOut.WriteLine("{0} {1} {2}", from, t, null == desc ? bmsg.Length + " bytes" : desc.Parser.ParseFrom(cs).ToString());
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
