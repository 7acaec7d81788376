/*
 * Tests for the battle that run on a stepped engine host. StartBattle resets the host, puts the
 * role and matching info into static fields, builds an inactive battle UI holding the joystick,
 * adds a BattleManager, runs the optional setup hook and steps twice. Each test then feeds
 * keyboard axes or pointer events, advances time with EngineHost.Step or Run, and checks
 * positions, damage values, lock frames or the scene loaded. The online tests talk to a GameServer
 * on loopback, which writes what it receives into a StringWriter and is polled inside the same
 * loop as the host.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Lockstep;
using Msg;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using Xunit;
using ZaldeVex;

public class BattleTests
{
    /// <summary>
    /// Becomes the role's CurHero, so it picks the hero that each started battle uses.
    /// </summary>
    const int KHeroId = 1;
    /// <summary>
    /// Passed as the bullet id to every BulletData.Create in the damage test.
    /// </summary>
    const int KBulletId = 1;

    // The battle scene: a BattleManager and the battle screen (inactive until
    // the battle starts) holding the stick: TouchArea / JoystickBG (Joystick, 200 wide, at 300,300)
    // / joyArrow, Image (the knob, 60 wide).
    static BattleManager StartBattle(MatchingA_Finish match, int isNewbie = 0, System.Action<BattleManager> setup = null)
    {
        // Some tests call StartBattle several times, so each pass begins from a freshly reset
        // host.
        EngineHost.Reset();
        // Id 7 is the value the online test later expects as the player's PlayerID.
        XRole.instance.RoleInfo = new RoleInfo { Id = 7, CurHero = KHeroId, Name = "me", IsNewbie = isNewbie };
        // Set before the BattleManager exists and before any step runs.
        BattleScene.sMatchingInfo = match;

        GameObject ui = new GameObject("BattleUI");
        ui.SetActive(false);
        GameObject area = new GameObject("TouchArea", typeof(RectTransform));
        area.transform.SetParent(ui.transform);
        area.AddComponent<TouchArea>();
        // 200 wide gives a ring radius of 100; the 60-wide knob is kept 100 - 30 = 70 from the
        // centre.
        GameObject bg = UI("JoystickBG", area.transform, 200);
        bg.transform.localPosition = new Vector3(300, 300, 0);
        bg.AddComponent<Joystick>();
        UI("joyArrow", bg.transform, 20);
        UI("Image", bg.transform, 60);

        BattleManager bm = new GameObject("BattleManager").AddComponent<BattleManager>();
        bm.mBattleUI = ui;
        // Runs after the BattleManager is added but before the first step, so a test can pre-fill
        // mStaticLSBodyIniters or hook sceneLoaded before the battle starts.
        if (setup != null)
            setup(bm);
        // The local tests read bm.mPlayer as soon as this returns. The online test instead keeps
        // stepping until mPlayer is set.
        EngineHost.Step();
        EngineHost.Step();
        return bm;
    }

    static BattleManager StartLocalBattle(int players = 2, TBattleMode mode = TBattleMode.Survive, int isNewbie = 0, System.Action<BattleManager> setup = null)
    {
        // With the default of 2 teams of one player, the second player is GetPlayers()[1].
        // StyleIndex 2 is why the ground test expects textures from Map/Style2.
        return StartBattle(new MatchingA_Finish { LocalMode = 1, TeamNums = players, PlayerNumsPerTeam = 1, BattleMode = mode, StyleIndex = 2 }, isNewbie, setup);
    }

    static BattleManager StartOnlineBattle(int port, System.Action<BattleManager> setup = null)
    {
        // Loopback server, one team of one player. BattleId 5 is checked once the login finishes.
        return StartBattle(new MatchingA_Finish { BattleServerIP = "127.0.0.1", BattleServerPort = port, BattleId = 5, TeamNums = 1, PlayerNumsPerTeam = 1 }, 0, setup);
    }

    static GameObject UI(string name, Transform parent, float size)
    {
        // RectTransform makes the sizeDelta cast below valid. Every element is square and sits at
        // its parent's origin.
        GameObject go = new GameObject(name, typeof(RectTransform), typeof(Images));
        go.transform.SetParent(parent);
        go.transform.localPosition = Vector3.zero;
        ((RectTransform)go.transform).sizeDelta = new Vector2(size, size);
        return go;
    }

    static void Pointer(GameObject go, Vector2 pos, bool down, bool up = false)
    {
        // down wins over up. A call with both false sends a drag.
        var data = new PointerEventData(EventSystem.current) { pointerId = 1, position = pos };
        if (down)
            ExecuteEvents.Execute(go, data, ExecuteEvents.pointerDownHandler);
        else if (up)
            ExecuteEvents.Execute(go, data, ExecuteEvents.pointerUpHandler);
        else
            ExecuteEvents.Execute(go, data, ExecuteEvents.dragHandler);
    }

    [Fact]
    public void KeyboardAxisMovesTheHeroThroughLocalFramesWhileHeldAndStopsOnRelease()
    {
        BattleManager bm = StartLocalBattle();
        Player me = bm.mPlayer;
        Player other = bm.GetPlayers()[1];
        Vector3 start = me.transform.position;
        Vector3 otherStart = other.transform.position;

        // Holding Vertical at 1 moves the hero along +z only.
        Input.SetAxis("Vertical", 1);
        EngineHost.Run(2.5f);
        Vector3 held = me.transform.position;
        EngineHost.Run(0.5f);

        // Still moving after 15 frames of holding: the held direction goes out again each frame.
        float perFrame = me.GetComponent<MoveComponent>().mSpeed * 0.1f;
        Assert.True(me.transform.position.z - held.z >= 4 * perFrame);
        Assert.True(held.z - start.z >= 20 * perFrame);
        Assert.Equal(start.x, me.transform.position.x, 3);
        // Only the local player's input moves anything, so the second player stays where it
        // started.
        Assert.Equal(otherStart, other.transform.position);

        Input.SetAxis("Vertical", 0);
        // The extra 0.3 s lets frames already in flight play out before the position is taken as
        // final.
        EngineHost.Run(0.3f);
        Vector3 released = me.transform.position;
        EngineHost.Run(2f);
        Assert.Equal(released, me.transform.position);
    }

    [Fact]
    public void TouchAreaDragClampsTheKnobPutsTheArrowOnTheRimAndMovesTheHero()
    {
        BattleManager bm = StartLocalBattle();
        GameObject area = GameObject.Find("TouchArea");
        Transform bg = area.transform.Find("JoystickBG");
        Transform knob = bg.Find("Image");
        Transform arrow = bg.Find("joyArrow");
        Vector3 start = bm.mPlayer.transform.position;

        // Press left of the base: the knob is held on the ring (100 - 30 from the centre).
        Pointer(area, new Vector2(150, 300), true);
        Assert.Equal(new Vector3(230, 300, 0), knob.position);
        Assert.True(arrow.gameObject.activeSelf);

        // Drag far right: knob clamped at 70, arrow on the rim (100) pointing right (z 270).
        Pointer(area, new Vector2(600, 300), false);
        Assert.Equal(new Vector3(370, 300, 0), knob.position);
        Assert.Equal(new Vector3(400, 300, 0), arrow.position);
        Assert.Equal(270f, arrow.localEulerAngles.z, 3);
        // A drag inside the ring puts the knob under the finger.
        Pointer(area, new Vector2(340, 300), false);
        Assert.Equal(new Vector3(340, 300, 0), knob.position);

        EngineHost.Run(0.5f);
        Vector3 moved = bm.mPlayer.transform.position;
        Assert.True(moved.x - start.x > 0.1f);
        Assert.Equal(start.z, moved.z, 3);

        // On release the knob goes back to its local origin, the arrow is hidden and the base
        // returns to its local 300,300.
        Pointer(area, new Vector2(340, 300), false, true);
        Assert.Equal(Vector3.zero, knob.localPosition);
        Assert.False(arrow.gameObject.activeSelf);
        Assert.Equal(new Vector3(300, 300, 0), bg.localPosition);
        EngineHost.Run(0.3f);
        Vector3 released = bm.mPlayer.transform.position;
        EngineHost.Run(1f);
        Assert.Equal(released, bm.mPlayer.transform.position);
    }

    [Fact]
    public void ADeadPlayersStickDoesNothing()
    {
        BattleManager bm = StartLocalBattle();
        GameObject area = GameObject.Find("TouchArea");
        InputComponent input = area.transform.Find("JoystickBG").GetComponent<InputComponent>();
        // Marking the player dead before the press means the stick never takes effect.
        bm.mPlayer.GetComponent<MoveComponent>().isDeath = true;
        Vector3 start = bm.mPlayer.transform.position;

        Pointer(area, new Vector2(150, 300), true);
        Pointer(area, new Vector2(600, 300), false);
        // The drag leaves mHorizontal at 0, and the arrow is never shown.
        Assert.Equal(0f, input.mHorizontal);
        Assert.False(area.transform.Find("JoystickBG/joyArrow").gameObject.activeSelf);

        // Keyboard input is ignored as well, so after a second the hero is still where it started.
        Input.SetAxis("Horizontal", 1);
        EngineHost.Run(1f);
        Assert.Equal(start, bm.mPlayer.transform.position);
    }

    [Fact]
    public void BulletDamageFollowsItsFormula()
    {
        BattleManager bm = StartLocalBattle();
        Player sender = bm.GetPlayers()[1];
        sender.mBattleData.mAtkPerShell = 100;
        sender.mBattleData.mLifeAtkScale100 = 10;
        // Only the repeat count varies. The 20 passed here is the 20 in the formula below.
        System.Func<int, BulletData> create = repeat => BulletData.Create(sender.UnitID, 1, KBulletId, new Vector3d(), new Vector2d(), 0, 20, repeat, 3);

        // 100 × (100 + 20 + 10 - 2 × 10) / 100
        Assert.Equal(110, create(2).DamageValue);
        // The penalty stops growing after the sixth repeat: -50.
        Assert.Equal(80, create(8).DamageValue);

        // A weaken value of 20 takes 20 points off the 130 - 20 sum: 100 × 90 / 100 = 90.
        sender.mBuffs.Add(new BuffRepeatFire { mWeakenScale100 = 20 });
        Assert.Equal(90, create(2).DamageValue);
        // A negative weaken value never adds damage.
        ((BuffRepeatFire)sender.mBuffs[0]).mWeakenScale100 = -20;
        Assert.Equal(130, create(2).DamageValue);
        // The buff is cleared so the robot scale applies to the plain 110.
        sender.ClearSkillBUff();

        // A robot scale of 50 halves 110 to 55.
        sender.StaticInfo.RobotAtkScale100 = 50;
        BulletData bullet = create(2);
        Assert.Equal(55, bullet.DamageValue);
        // Setting mReboundScale100 after creation still changes DamageValue. Half of 55 is 27.5,
        // which the assert expects as 27.
        bullet.mReboundScale100 = 50;
        Assert.Equal(27, bullet.DamageValue);

        // Once the sender is destroyed and a step has run, the existing bullet reads 0 and new
        // bullets start with an original damage of 0.
        Object.Destroy(sender.gameObject);
        EngineHost.Step();
        Assert.Equal(0, bullet.DamageValue);
        Assert.Equal(0, create(2).mOriginalDamage);
    }

    [Fact]
    public void BigSkillUIFollowsThePlayerInTheNewbiePhaseOnly()
    {
        foreach (int isNewbie in new[] { 1, 0 })
        {
            // Each pass starts its own battle. Only the newbie pass moves the UI onto the player.
            BattleManager bm = StartLocalBattle(isNewbie: isNewbie);
            GameObject ui = new GameObject("BigSkillUI");
            ui.AddComponent<BigSkillUI>();
            bm.mPlayer.transform.position = new Vector3(4, 0, 6);
            EngineHost.Step();
            Assert.Equal(isNewbie == 1 ? new Vector3(4, 0, 6) : Vector3.zero, ui.transform.position);
        }
    }

    [Fact]
    public void ShrinkingGroundEasesToItsScaleAndKeepsItsTextureCentred()
    {
        StartLocalBattle();
        GameObject ground = new GameObject("Ground");
        MeshRenderer render = ground.AddComponent<MeshRenderer>();
        // The first material is the floor and the second is the shrinking layer; each gets a
        // Style2 texture.
        render.materials = new[] { Resources.Load<Material>("Floor"), Resources.Load<Material>("Shrink") };
        ScaleGroudWithTile tile = ground.AddComponent<ScaleGroudWithTile>();
        Assert.Same(Resources.Load<Texture>("Map/Style2/Ground2"), render.materials[0].GetTexture("_MainTex"));
        Assert.Same(Resources.Load<Texture>("Map/Style2/Ground"), render.materials[1].GetTexture("_MainTex"));

        // Each step eases the scale strictly downward while staying above the target. The second
        // material keeps texture scale s and offset (1 - s) / 2, so s 0.8 gives offset 0.1 and the
        // texture stays centred.
        tile.SetDynamicDestScale(0.5f);
        float last = 1f;
        for (int i = 0; i < 5; i++)
        {
            EngineHost.Step();
            float s = ground.transform.localScale.x;
            Assert.True(s < last && s > 0.5f);
            Assert.Equal(s, ground.transform.localScale.z);
            Assert.Equal(new Vector2(s, s), render.materials[1].GetTextureScale("_MainTex"));
            Assert.Equal(new Vector2((1 - s) / 2, (1 - s) / 2), render.materials[1].GetTextureOffset("_MainTex"));
            last = s;
        }
        EngineHost.Run(10f);
        Assert.Equal(0.5f, ground.transform.localScale.x, 3);
    }

    [Fact]
    public void LocalServerFramesRepeatTheLatestMoveAndPredictCommands()
    {
        // Two bare players with UnitIDs 1 and 2 are built here without StartBattle.
        EngineHost.Reset();
        Player[] players = new Player[2];
        for (int i = 0; i < 2; i++)
        {
            players[i] = new GameObject("P" + i).AddComponent<Player>();
            players[i].StaticInfo = new Battle_StaticPlayerInfo { UnitID = i + 1 };
        }
        List<Battle_Actions> frames = new List<Battle_Actions>();
        // Unpacks each TheBattleActions message and records it, so the test sees every frame the
        // server sends.
        BattleClient.instance.RegisterOpFunc(MsgType.TheBattleActions, b => { var a = new Battle_Actions(); Packer.UnpackMsg(b, a); frames.Add(a); });
        LockstepLocalServer server = LockstepLocalServer.instance;
        server.OnStarted(null, new Battle_Info { Mode = TBattleMode.Survive }, players);
        // Steps the host until at least n frames have arrived.
        System.Action<int> until = n => { while (frames.Count < n) EngineHost.Step(); };

        until(2);
        // Sent after frame 2, with Param1 500. The fire from unit 2 asks for ExpectFrame 3.
        server.OnCmd(new Battle_Cmd { UnitID = 1, Cmd = TBattleCMD.Move, Param1 = 500 });
        server.OnCmd(new Battle_Cmd { UnitID = 2, Cmd = TBattleCMD.Fire0, ExpectFrame = 3 });
        until(20);

        for (int i = 0; i < frames.Count; i++)
        {
            // Frames are numbered from 1 without gaps, and each holds one Actions entry per
            // player.
            Assert.Equal(i + 1, frames[i].Frame);
            Assert.Equal(2, frames[i].Actions.Count);
        }
        // The move, given at lock frame 2, repeats in frames 3 to 17 and is gone from frame 18.
        Assert.Equal(0, frames[1].Actions[0].Cmds[0].Param1);
        Assert.Equal(500, frames[2].Actions[0].Cmds[0].Param1);
        Assert.Equal(500, frames[16].Actions[0].Cmds[0].Param1);
        Assert.Equal(0, frames[17].Actions[0].Cmds[0].Param1);

        // The fire comes in frame 3 as given, and again predicted in frame 5 (2 + 3).
        for (int i = 0; i < frames.Count; i++)
        {
            var cmds = frames[i].Actions[1].Cmds;
            // Unit 2 has one command in each frame. Frames 3 and 5, at indexes 2 and 4, also carry
            // the fire as a second command.
            Assert.Equal(i == 2 || i == 4 ? 2 : 1, cmds.Count);
        }
        // Param3 is 0 on the fire as given and 1 on the predicted copy.
        Assert.Equal(0, frames[2].Actions[1].Cmds[1].Param3);
        Assert.Equal(1, frames[4].Actions[1].Cmds[1].Param3);
        Assert.Equal(5, frames[4].Actions[1].Cmds[1].ExpectFrame);
    }

    [Fact]
    public void EndingTheBattleStopsTheFramesAndGoesToTheMainOrLoginScene()
    {
        foreach (bool loggedIn in new[] { true, false })
        {
            BattleManager bm = StartLocalBattle();
            string loaded = null;
            // The handler is added on each pass, so loaded holds the name of the last scene
            // loaded.
            SceneManager.sceneLoaded += (scene, mode) => loaded = scene.name;
            if (!loggedIn)
                XRole.instance.RoleInfo = null;
            bm.SetState(BattleManager.State.Ended);
            EngineHost.Step();
            Assert.Equal(loggedIn ? "MainScene" : "LoginScene", loaded);
            // Ending the battle unregisters the frame handler.
            Assert.False(BattleClient.instance.OpFuncs.ContainsKey(MsgType.TheBattleActions));
        }
    }

    [Fact]
    public void OnlineBattleLogsInToTheMatchingsServerAndSendsTheStickAsMoves()
    {
        StringWriter printed = new StringWriter();
        // Built with port 0. The test reads the port to dial from server.Port, and the server
        // writes what it receives into printed.
        GameServer server = new GameServer(0, printed);
        try
        {
            BattleManager bm = StartOnlineBattle(server.Port);
            // Polls the server and steps the host, up to 600 times, until the login creates the
            // player.
            for (int i = 0; i < 600 && bm.mPlayer == null; i++)
            {
                server.Poll();
                EngineHost.Step();
            }
            Assert.Equal(5, bm.BattleInfo.BattleId);
            Assert.Equal(7L, bm.mPlayer.StaticInfo.PlayerID);

            // The server's frames come every 0.1 s of real time; the held stick goes out again in
            // each, and each moves the hero right by a frame's step.
            Vector3 start = bm.mPlayer.transform.position;
            float perFrame = bm.mPlayer.GetComponent<MoveComponent>().mSpeed * 0.1f;
            Input.SetAxis("Horizontal", 1);
            // Frames come in real time, so each pass sleeps 5 ms. After 400 passes it gives up.
            for (int i = 0; i < 400 && bm.mPlayer.transform.position.x - start.x < 5 * perFrame; i++)
            {
                EngineHost.Step();
                server.Poll();
                System.Threading.Thread.Sleep(5);
            }
            Assert.True(bm.mPlayer.transform.position.x - start.x >= 5 * perFrame);
            Assert.Equal(start.z, bm.mPlayer.transform.position.z, 3);
            // Split returns one piece more than the number of matches, so more than 5 pieces means
            // at least 5 Move commands with Param1 1000 reached the server.
            Assert.True(printed.ToString().Split("TheBattleCmd { \"unitID\": 1, \"cmd\": \"Move\", \"param1\": 1000 }").Length > 5);

            bm.SetState(BattleManager.State.Ended);
            EngineHost.Step();
            // The sleep gives the close time to reach the server before the poll prints "closed".
            System.Threading.Thread.Sleep(50);
            server.Poll();
            Assert.Contains("closed", printed.ToString());
        }
        finally
        {
            // Closes the server even when an assert fails.
            server.Close();
        }
    }

    [Fact]
    public void AnUnreachableBattleServerLeavesTheBattle()
    {
        // Binding loopback port 0 yields a free port. Closing the socket straight away leaves
        // nothing listening on it.
        UdpClient free = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        int port = ((IPEndPoint)free.Client.LocalEndPoint).Port;
        free.Close();

        string loaded = null;
        // The hook is in place before the first step, so a scene load during StartBattle's own
        // steps is caught too.
        BattleManager bm = StartOnlineBattle(port, b => SceneManager.sceneLoaded += (scene, mode) => loaded = scene.name);
        for (int i = 0; i < 300 && loaded == null; i++)
            EngineHost.Step();
        Assert.Equal("MainScene", loaded);
    }

    /// <summary>
    /// Appends its key to the shared log when it is called, so the log records the order of the
    /// calls.
    /// </summary>
    class InitRecorder : IStaticLSBodyIniter
    {
        public List<long> mLog;
        public long mKey;
        public void InitStaticLSBody() { mLog.Add(mKey); }
    }

    /// <summary>
    /// The object stays inactive while shape and layer are set and BuildLSBody runs. It is
    /// activated only once the body is fully configured.
    /// </summary>
    static UnityStaticLSBody StaticBody(ColliderType shape, int x, int z, int layer)
    {
        GameObject go = new GameObject("Wall");
        go.SetActive(false);
        go.transform.position = new Vector3(x, 0, z);
        UnityStaticLSBody body = go.AddComponent<UnityStaticLSBody>();
        body.InternalBody.Shape = shape;
        body.InternalBody.Layer = layer;
        body.BuildLSBody(true);
        go.SetActive(true);
        return body;
    }

    // Keys order by grid x, then z, then layer: cell (3,7) layer 2 on a 50-high grid is 150070002.
    [Fact]
    public void StaticBodiesRegisterByPlaceAndStartInKeyOrder()
    {
        List<long> log = new List<long>();
        UnityStaticLSBody wall = null, post = null, ghost = null;
        BattleManager bm = StartLocalBattle(setup: b =>
        {
            wall = StaticBody(ColliderType.AABox, 3, 7, 2);
            post = StaticBody(ColliderType.Circle, 1, 0, 0);
            ghost = StaticBody(ColliderType.None, 2, 0, 0);
            // 150070003 is one layer above the wall's key. 100000000 is the key ghost's place
            // (2,0) on layer 0 would give.
            foreach (long key in new long[] { 150070003, 100000000, 0 })
                b.mStaticLSBodyIniters.Add(key, new InitRecorder { mLog = log, mKey = key });
        });
        Assert.Same(wall, bm.mStaticLSBodyIniters[150070002]);
        // Post is at cell (1,0) on layer 0, which gives 1 × 50000000 = 50000000.
        Assert.Same(post, bm.mStaticLSBodyIniters[50000000]);
        // The wall, the post and the three recorders make 5 entries. Ghost, with shape None, adds
        // none.
        Assert.Equal(5, bm.mStaticLSBodyIniters.Count);
        // The recorders were added in the order 150070003, 100000000, 0, but they run in ascending
        // key order.
        Assert.Equal(new long[] { 0, 100000000, 150070003 }, log);
        Assert.True(wall.InternalBody.Active);
        Assert.True(post.InternalBody.Active);
        // Only bodies that have a shape become active.
        Assert.False(ghost.InternalBody.Active);
    }
}
