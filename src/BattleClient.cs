/*
 * Keeps one KCP battle connection and routes each received packet by its MsgType to a handler in
 * OpFuncs, which gets the whole raw buffer. Connect builds the client and wires its callbacks, and
 * Update ticks it each frame. Every failure path ends in OnDisconnectDo, which drops the client
 * and raises OnDisconnected. The ping loop and DoRequest write straight into OpFuncs, so they
 * share that table with callers of RegisterOpFunc.
 */
using System;
using System.Net;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ZaldeVex;
using Google.Protobuf;

using Msg;


//战斗连接，所有消息不受Session控制
public class BattleClient : MonoSingleton<BattleClient>
{
    public Dictionary<MsgType, Action<byte[]>> OpFuncs = new Dictionary<MsgType, Action<byte[]>>();

    KCPClient mClient;

    public Action OnDisconnected;

    [HideInInspector]
    public int Ping;
    public Action<string> mPingShowProvider;

    public bool Connected
    {
        get
        {
            if (null == mClient)
                return false;
            return mClient.Connected;
        }
    }

    /// <summary>
    /// Registering keeps the first handler for a type and only logs later ones. Unregistering
    /// removes whatever handler the type has, whichever delegate is passed in.
    /// </summary>
    public void RegisterOpFunc(MsgType t, Action<byte[]> a, bool registerOrUnRegister = true)
    {
        if (registerOrUnRegister)
        {
            if (false == OpFuncs.ContainsKey(t))
                OpFuncs[t] = a;
            else
                Debug.LogFormat("OpFuncs repeated {0}", t);
        }
        else
        {
            if (OpFuncs.ContainsKey(t))
                OpFuncs.Remove(t);
        }
    }

    /// <summary>
    /// Yields each frame until the client reports a result or setup throws. An existing client is
    /// logged but still replaced. A name that resolves to no address fails on ips[0] and lands in
    /// the catch as a failed connect.
    /// </summary>
    public IEnumerator Connect(string ip, short port)
    {
        if (null != mClient)
        {
            Debug.LogError("BattleClient has had mClient");
        }
        bool hasResult = false;

        mClient = new KCPClient();

        try
        {
            IPAddress[] ips = Dns.GetHostAddresses(ip);
            XDebug.Log(ips[0]);

            mClient.OnResult = (success) =>
            {
                if (false == success)
                    OnDisconnectDo();
                hasResult = true;
            };

            mClient.OnDisconnected = OnDisconnectDo;
            mClient.OnMsgReceived = OnMsgReceiveDo;

            mClient.BeginConnect(ips[0], port);
        }
        catch
        {
            OnDisconnectDo();
            hasResult = true;
        }


        while (!hasResult)
        {
            yield return null;
        }
    }

    // 外部断开
    public void Disconnect()
    {
        // A client that is not yet connected is left in place, so a pending connect is not
        // cancelled here.
        if (mClient != null && mClient.Connected)
        {
            mClient.Disconnect();
            mClient = null;
        }
    }

    public void DelayDisconnect(float delay)
    {
        StartCoroutine(IE_DelayDisconnect(delay));
    }
    private IEnumerator IE_DelayDisconnect(float delay)
    {
        yield return new WaitForSeconds(delay);
        Disconnect();
    }

    void OnDisconnectDo()
    {
        mClient = null;
        Debug.Log("BattleClient OnDisconnectDo");
        if (null != OnDisconnected)
            OnDisconnected();
    }

    public void OnMsgReceiveDo(byte[] bmsg)
    {
        MsgType t = Packer.UnpackMsgType(bmsg);
        if (OpFuncs.ContainsKey(t))
            OpFuncs[t](bmsg);
        else
            Debug.Log("BattleClient无法处理操作码  " + t);
    }


    void Awake()
    {
        XDebug.Log("BattleClient Awake");
        // Kept across scene loads so the connection and the ping loop outlive the scene that
        // created them.
        DontDestroyOnLoad(this.gameObject);

        StartCoroutine(LoopPing());
    }

    void OnDestroy()
    {
        XDebug.Log("BattleClient OnDestroy");
    }


    void Update()
    {
        if (null != mClient)
            mClient.Update(Time.deltaTime);

        if (false == Connected)
            return;

    }

    /// <summary>
    /// Installs the ThePong handler by direct assignment, replacing any earlier one. It then builds
    /// a Ping every second but sends it only while connected. Times are milliseconds since a fixed
    /// local-time epoch, so a Pong carrying SendTime 1000 that is read at offset 1045 gives a Ping
    /// of 45.
    /// </summary>
    IEnumerator LoopPing()
    {
        System.DateTime dt = new System.DateTime(2017, 1, 1);

        OpFuncs[MsgType.ThePong] = (byte[] bmsg) =>
        {
            Pong d = new Pong();
            Packer.UnpackMsg(bmsg, d);

            Ping = (int)(System.DateTime.Now.Subtract(dt).TotalMilliseconds - d.SendTime);
            if (null != mPingShowProvider)
                mPingShowProvider(string.Format("Ping {0}ms", Ping));
        };


        while (true)
        {
            yield return new WaitForSeconds(1f);
            Msg.Ping p = new Msg.Ping()
            {
                SendTime = (long)System.DateTime.Now.Subtract(dt).TotalMilliseconds
            };

            byte[] packed = Packer.PackMsg(p, MsgType.ThePing);

            if (Connected && null != mClient)
                mClient.Send(packed);
        }
    }

    /// <summary>
    /// Puts a one-shot handler on type t, overwriting any registered one, sends, and yields each
    /// frame until a message of that type arrives. Afterwards the key is removed, so any handler
    /// that was registered for t before the call is lost as well.
    /// </summary>
    IEnumerator DoRequest(MsgType t, Action sendAct, Action<byte[]> receiveAct)
    {
        bool ok = false;
        Action<byte[]> act = (byte[] bmsg) =>
        {
            receiveAct(bmsg);
            ok = true;
        };

        OpFuncs[t] = act;

        sendAct();

        while (!ok)
        {
            yield return null;
        }

        OpFuncs.Remove(t);
    }


    /// <summary>
    /// The reply awaited is TheBattleInfo rather than the TheBattleLoginInR type that is sent.
    /// </summary>
    public IEnumerator ReqBattleLoginIn(Battle_LoginInR req, Action<byte[]> action)
    {
        yield return DoRequest(MsgType.TheBattleInfo,
         () =>
         {
             if (mClient != null)
             {
                 mClient.Send(Packer.PackMsg(req, MsgType.TheBattleLoginInR));
             }
         }
         , action);
    }

    //=======================战斗相关================

    public void WriteMsg<T>(MsgType t, T msg) where T : IMessage
    {
        if (null != mClient)
        {
            mClient.Send(Packer.PackMsg(msg, t));
        }
    }
}
