/*
 * Keeps one KCP client alive across scene loads: Connect resolves the host, starts the connection
 * and yields frames until the client reports, Update pumps the client each frame, and WriteMsg
 * sends only while connected; a null client means no connection.
 */
using System.Net;
using System.Collections;
using UnityEngine;
using ZaldeVex;
using Google.Protobuf;

using Msg;


//主连接（游戏服），BattleClient之外的所有消息
public class Session : MonoSingleton<Session>
{
    KCPClient mClient;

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
    /// Ends when the client reports a result; a failed connect or resolve leaves no client.
    /// </summary>
    public IEnumerator Connect(string ip, short port)
    {
        bool hasResult = false;

        mClient = new KCPClient();

        try
        {
            IPAddress[] ips = Dns.GetHostAddresses(ip);

            mClient.OnResult = (success) =>
            {
                if (false == success)
                    mClient = null;
                hasResult = true;
            };
            mClient.OnDisconnected = () => { mClient = null; };

            // An empty address list throws here, and the catch handles it like a failed resolve.
            mClient.BeginConnect(ips[0], port);
        }
        catch
        {
            mClient = null;
            hasResult = true;
        }

        // The caller's yield returns only after OnResult fires or the catch runs.
        while (!hasResult)
        {
            yield return null;
        }
    }

    void Awake()
    {
        DontDestroyOnLoad(this.gameObject);
    }

    void Update()
    {
        if (null != mClient)
            mClient.Update(Time.deltaTime);
    }

    public void WriteMsg<T>(MsgType t, T msg) where T : IMessage
    {
        // Messages written while not connected are dropped, not queued.
        if (Connected)
            mClient.Send(Packer.PackMsg(msg, t));
    }
}
