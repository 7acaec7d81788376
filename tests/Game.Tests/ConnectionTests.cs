/*
 * Exercises BattleClient's connection life cycle against an in-process GameServer, and its
 * dispatch of received messages by type, by stepping engine frames. StepUntil is the shared loop.
 * On each pass it polls the server, if one is given, and then advances one engine frame, so client
 * coroutines and the server's queued datagrams move forward together. Then wraps a client
 * coroutine so that a test can see it finish through a flag.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Msg;
using UnityEngine;
using Xunit;
using ZaldeVex;

public class ConnectionTests
{
    // Engine frames (and the in-process server's pending datagrams) until done, at most frames.
    internal static void StepUntil(Func<bool> done, GameServer server, int frames = 600)
    {
        // done() is checked before each frame, so a condition that is already true costs no frame.
        // Reaching the frame cap returns silently and leaves failure to the test's asserts.
        for (int i = 0; i < frames && !done(); i++)
        {
            if (null != server)
                server.Poll();
            EngineHost.Step();
        }
    }

    /// <summary>
    /// Yielding the inner enumerator makes the engine run it as a nested coroutine, so after runs
    /// only once it has finished.
    /// </summary>
    internal static IEnumerator Then(IEnumerator e, Action after)
    {
        yield return e;
        after();
    }

    [Fact]
    public void ConnectsPingsAndCloses()
    {
        EngineHost.Reset();
        StringWriter printed = new StringWriter();
        GameServer server = new GameServer(0, printed);
        try
        {
            BattleClient bc = BattleClient.instance;
            bool ended = false, lost = false;
            string shown = null;
            bc.OnDisconnected = () => lost = true;
            bc.mPingShowProvider = s => shown = s;

            bc.StartCoroutine(Then(bc.Connect("127.0.0.1", (short)server.Port), () => ended = true));
            StepUntil(() => ended, server);
            Assert.True(bc.Connected);

            // LoopPing sends after a second of engine time; the Pong sets Ping and shows it.
            StepUntil(() => shown != null, server, 120);
            Assert.Equal(string.Format("Ping {0}ms", bc.Ping), shown);
            Assert.InRange(bc.Ping, 0, 1000);

            // The disconnect is delayed by 0.5 s. At 0.4 s the client is still connected; at 0.6 s
            // it is not. The Poll lets the server print the close. lost stays false, so a
            // requested disconnect does not run OnDisconnected.
            bc.DelayDisconnect(0.5f);
            EngineHost.Run(0.4f);
            Assert.True(bc.Connected);
            EngineHost.Run(0.2f);
            server.Poll();
            Assert.False(bc.Connected);
            Assert.Contains("closed", printed.ToString());
            Assert.False(lost);
        }
        finally
        {
            server.Close();
        }
    }

    [Fact]
    public void FailedConnectAndUnresolvableHostRunOnDisconnected()
    {
        EngineHost.Reset();
        // Binding port 0 on loopback and closing at once gives a port that nothing is listening on
        // at that moment, so the connect below fails.
        UdpClient free = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        short port = (short)((IPEndPoint)free.Client.LocalEndPoint).Port;
        free.Close();

        BattleClient bc = BattleClient.instance;
        int lost = 0;
        bool ended = false;
        bc.OnDisconnected = () => lost++;
        bc.StartCoroutine(Then(bc.Connect("127.0.0.1", port), () => ended = true));
        // Each failed connect still ends the coroutine and runs OnDisconnected exactly once, so
        // lost goes to 1 here and to 2 after the second attempt.
        StepUntil(() => ended, null, 300);
        Assert.True(ended);
        Assert.Equal(1, lost);
        Assert.False(bc.Connected);

        // Longer than any host name may be, so it fails without a lookup leaving the machine.
        ended = false;
        bc.StartCoroutine(Then(bc.Connect(new string('a', 300) + ".invalid", port), () => ended = true));
        StepUntil(() => ended, null, 10);
        Assert.True(ended);
        Assert.Equal(2, lost);
    }

    [Fact]
    public void MessagesGoToTheirTypesHandler()
    {
        EngineHost.Reset();
        BattleClient bc = BattleClient.instance;
        Battle_Actions got = null;
        bc.RegisterOpFunc(MsgType.TheBattleActions, bmsg => { got = new Battle_Actions(); Packer.UnpackMsg(bmsg, got); });
        // A repeat registration for the same type must keep the first handler. If the throwing one
        // were used, the receive below would throw and got would never be set.
        bc.RegisterOpFunc(MsgType.TheBattleActions, bmsg => { throw new InvalidOperationException("repeat registration replaced the handler"); });

        bc.OnMsgReceiveDo(Packer.PackMsg(new Battle_Actions() { Frame = 5 }, MsgType.TheBattleActions));
        // A message of a different type arriving afterwards leaves got holding the Actions frame
        // of 5.
        bc.OnMsgReceiveDo(Packer.PackMsg(new Battle_Pong(), MsgType.TheBattlePong));
        Assert.Equal(5, got.Frame);

        // Registering null with false removes the handler, so the next Actions message reaches
        // nothing and got stays null.
        bc.RegisterOpFunc(MsgType.TheBattleActions, null, false);
        got = null;
        bc.OnMsgReceiveDo(Packer.PackMsg(new Battle_Actions() { Frame = 6 }, MsgType.TheBattleActions));
        Assert.Null(got);
    }
}
