// Replaces the KCP transport library's KCPClient: the battle link's datagram client, here over
// plain UDP. Every datagram starts with one kind byte: 1 CONNECT (the server answers with a 1),
// 2 DATA (one whole message follows), 3 CLOSE (either side). Update polls the socket without
// blocking and runs every callback on the caller's thread.
using System;
using System.Net;
using System.Net.Sockets;

public class KCPClient
{
    const byte CONNECT = 1, DATA = 2, CLOSE = 3;
    const float ConnectTimeout = 3f, ConnectResend = 0.5f;

    public bool Connected { get; private set; }
    public Action<bool> OnResult;
    public Action OnDisconnected;
    public Action<byte[]> OnMsgReceived;

    Socket mSocket;
    bool mConnecting;
    bool mBroken;
    float mWaited, mSinceSend;
    readonly byte[] mBuffer = new byte[65536];

    /// <summary>
    /// Sends CONNECT and returns at once; Update reports the result through OnResult.
    /// </summary>
    public void BeginConnect(IPAddress ip, short port)
    {
        mSocket = new Socket(ip.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
        mSocket.Blocking = false;
        mSocket.Connect(new IPEndPoint(ip, (ushort)port));
        mConnecting = true;
        mWaited = mSinceSend = 0;
        Put(new[] { CONNECT });
    }

    public void Update(float dt)
    {
        while (mSocket != null)
        {
            // A refused port comes back as an error on the socket (the peer's ICMP answer).
            SocketError err = SocketError.ConnectionReset;
            int n = mBroken ? 0 : mSocket.Receive(mBuffer, 0, mBuffer.Length, SocketFlags.None, out err);
            if (err == SocketError.WouldBlock)
                break;
            if (err != SocketError.Success)
            {
                if (mConnecting)
                    Fail();
                else
                    Lost();
                return;
            }
            if (n > 0)
                OnDatagram(n);
        }
        if (mSocket == null || !mConnecting)
            return;
        mWaited += dt;
        mSinceSend += dt;
        if (mWaited >= ConnectTimeout)
        {
            Fail();
        }
        else if (mSinceSend >= ConnectResend)
        {
            mSinceSend = 0;
            Put(new[] { CONNECT });
        }
    }

    public void Send(byte[] msg)
    {
        if (!Connected)
            return;
        byte[] d = new byte[msg.Length + 1];
        d[0] = DATA;
        Buffer.BlockCopy(msg, 0, d, 1, msg.Length);
        Put(d);
    }

    /// <summary>
    /// Closes the link from this side; OnDisconnected is only for a link the peer closed or lost.
    /// </summary>
    public void Disconnect()
    {
        if (mSocket == null)
            return;
        Put(new[] { CLOSE });
        Close();
    }

    void OnDatagram(int n)
    {
        switch (mBuffer[0])
        {
            case CONNECT:
                if (!mConnecting)
                    return;
                mConnecting = false;
                Connected = true;
                if (OnResult != null)
                    OnResult(true);
                break;
            case DATA:
                if (!Connected)
                    return;
                byte[] msg = new byte[n - 1];
                Buffer.BlockCopy(mBuffer, 1, msg, 0, n - 1);
                if (OnMsgReceived != null)
                    OnMsgReceived(msg);
                break;
            case CLOSE:
                if (mConnecting)
                    Fail();
                else if (Connected)
                    Lost();
                break;
        }
    }

    // A send error is reported by the next Update.
    void Put(byte[] d)
    {
        SocketError err;
        mSocket.Send(d, 0, d.Length, SocketFlags.None, out err);
        if (err != SocketError.Success && err != SocketError.WouldBlock)
            mBroken = true;
    }

    void Fail()
    {
        Close();
        if (OnResult != null)
            OnResult(false);
    }

    void Lost()
    {
        Close();
        if (OnDisconnected != null)
            OnDisconnected();
    }

    void Close()
    {
        mSocket.Close();
        mSocket = null;
        mConnecting = false;
        mBroken = false;
        Connected = false;
    }
}
