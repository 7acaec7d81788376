// The host's part: Unity would load the battle scene and run its loop. This builds the battle scene
// from the real classes, sets the role as the game server would send it, starts a battle through
// BattleManager and runs the engine loop in real time, with held keys given as arguments. The
// battle is local, or online against the server stand-in on 127.0.0.1 when a port is given.
// Usage: dotnet run --project example -- [seconds] [horizontal] [vertical] [port]
using System;
using System.Diagnostics;
using System.Threading;
using System.Globalization;
using Msg;
using UnityEngine;
using ZaldeVex;

static class Program
{
    static void Main(string[] args)
    {
        float seconds = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 3f;
        float h = args.Length > 1 ? float.Parse(args[1], CultureInfo.InvariantCulture) : 1f;
        float v = args.Length > 2 ? float.Parse(args[2], CultureInfo.InvariantCulture) : 0f;

        EngineHost.Reset();
        RoleInfo role = new RoleInfo { Id = 1001, Name = "Player", Level = 1, CurHero = 1, ExtendInfo = new RoleExtendInfo() };
        role.ExtendInfo.Heroes.Add(new Item { Type = TItemType.Ehero, Id = 1, Level = 1, Status = TOwnStatus.Eowned });
        XRole.instance.RoleInfo = role;
        BattleScene.sMatchingInfo = new MatchingA_Finish { LocalMode = 1, BattleMode = TBattleMode.Survive, TeamNums = 2, PlayerNumsPerTeam = 1, MapID = 1, StyleIndex = 1 };
        bool online = args.Length > 3;
        if (online)
        {
            BattleScene.sMatchingInfo.LocalMode = 0;
            BattleScene.sMatchingInfo.BattleServerIP = "127.0.0.1";
            BattleScene.sMatchingInfo.BattleServerPort = int.Parse(args[3]);
        }

        BuildBattleScene();
        Input.SetAxis("Horizontal", h);
        Input.SetAxis("Vertical", v);
        // Frames of the real time that has passed, as Unity runs them: the server's frames come in
        // real time.
        Stopwatch clock = Stopwatch.StartNew();
        for (float last = 0, now = 0; now < seconds; Thread.Sleep(10))
        {
            now = Math.Min(seconds, (float)clock.Elapsed.TotalSeconds);
            EngineHost.Step(now - last);
            last = now;
        }

        foreach (Player player in BattleManager.instance.GetPlayers())
            Console.WriteLine("{0}{1} at {2}", player.name, player == BattleManager.instance.mPlayer ? " (hero)" : "", player.transform.position);
        if (!online)
            Console.WriteLine("local lockstep frames: {0}", LockstepLocalServer.instance.mLockFrame);
        BattleManager.instance.SetState(BattleManager.State.Ended);
    }

    // The battle scene: a camera, the canvas with its pop-up layer and mask, the battle screen with
    // the stick (inactive until the players are in), and the BattleManager that holds them.
    static void BuildBattleScene()
    {
        Camera camera = new GameObject("BattleCamera").AddComponent<Camera>();
        camera.gameObject.AddComponent<LerpPlayer>();
        Transform canvas = new GameObject("BattleCanvas", typeof(RectTransform), typeof(Canvas)).transform;

        GameObject ui = Child("BattleUI", canvas, 0);
        ui.SetActive(false);
        GameObject area = Child("TouchArea", ui.transform, 0);
        area.AddComponent<TouchArea>();
        GameObject stick = Child("JoystickBG", area.transform, 200);
        stick.AddComponent<Images>();
        stick.AddComponent<Joystick>();
        Child("joyArrow", stick.transform, 20).AddComponent<Images>();
        Child("Image", stick.transform, 60).AddComponent<Images>();

        BattleManager bm = new GameObject("BattleManager").AddComponent<BattleManager>();
        bm.Canvas = canvas;
        bm.mPopUp = Child("PopUp", canvas, 0).transform;
        bm.mUIMaskPanel = Child("UIMaskPanel", canvas, 0).transform;
        bm.mBattleCamera = camera;
        bm.mEndCamera = new GameObject("EndCamera");
        bm.mEndCamera.SetActive(false);
        bm.mBattleUI = ui;
    }

    static GameObject Child(string name, Transform parent, float size)
    {
        GameObject go = new GameObject(name, typeof(RectTransform));
        go.transform.SetParent(parent);
        ((RectTransform)go.transform).sizeDelta = new Vector2(size, size);
        return go;
    }
}
