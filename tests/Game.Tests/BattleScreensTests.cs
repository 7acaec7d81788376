using System.Collections.Generic;
using System.IO;
using System.Linq;
using Msg;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using Xunit;
using ZaldeVex;
using ZaldeVex.UIFormawork;

public class BattleScreensTests
{
    // The scenes loaded since the battle started (the end of a battle leaves for "MainScene").
    static readonly List<string> sLoaded = new List<string>();

    // The battle scene: BattleCanvas (Canvas) with PopUp, UIMaskPanel (hidden), BattleUI and
    // NewbieUI; the map's Env (Ground/Magma01, Ground/MAGMA_big, Rock, Mag) and GridParent
    // (Grass01, grassB, Tree); a BattleManager whose scene fields point at them; the prefabs
    // UIForms/BattleUIForm, UIForms/SetUIForm, Main/TipsText and Battle/HeroModel/Archer. A local
    // battle of that mode starts on the first frame.
    static BattleManager StartBattle(TBattleMode mode, int players = 2, System.Action<BattleManager> setup = null)
    {
        // Runs before anything below is made, so each call builds its objects into an empty host.
        EngineHost.Reset();
        sLoaded.Clear();
        // Records every scene the game loads from here on, so a test can check that leaving loads
        // MainScene once and only once.
        SceneManager.sceneLoaded += (s, m) => sLoaded.Add(s.name);
        // These numbers feed later assertions: hero 1's 80 trophies are where the trophy bar
        // starts, Trophy 500 is the total on the results form, Name "me" is the results name, and
        // IsNewbie 1 is what the leave-tutorial test sees turned to 0.
        RoleInfo role = new RoleInfo { Id = 7, CurHero = 1, Name = "me", Exp = 10, Trophy = 500, IsNewbie = 1, ExtendInfo = new RoleExtendInfo { SettingData = new Settings() } };
        role.ExtendInfo.Heroes.Add(new Item { Id = 1, Trophy = 80 });
        XRole.instance.RoleInfo = role;
        // XRole.instance outlives each test, so loot from an earlier result test is cleared;
        // result tests set their own.
        XRole.instance.LootInfo = null;
        // Static, so it is put back to 0 here: the settings tests expect 1 after one BF tap and 0
        // after two.
        SetUIForm.mIsOpenBF = 0;
        // TeamNums takes the players argument with one player per team; the HUD test passes 3 so
        // that switching has a dead player to skip.
        BattleScene.sMatchingInfo = new MatchingA_Finish { LocalMode = 1, TeamNums = players, PlayerNumsPerTeam = 1, BattleMode = mode };

        // Asking for RectTransform makes the constructor swap the plain Transform for a
        // RectTransform before Canvas is added.
        Transform canvas = new GameObject("BattleCanvas", typeof(RectTransform), typeof(Canvas)).transform;
        Transform env = new GameObject("Env").transform;
        // At builds Ground on the way to both magma objects, so Ground, Rock and Mag are the near
        // matches the lava switch must leave on.
        foreach (string name in new[] { "Ground/Magma01", "Ground/MAGMA_big", "Rock", "Mag" })
            At<Transform>(env, name);
        Transform grid = new GameObject("GridParent").transform;
        foreach (string name in new[] { "Grass01", "grassB", "Tree" })
            At<Transform>(grid, name);
        // Registered before the first Step below, which is the frame the battle starts in.
        RegisterPrefabs();

        // Its scene fields are filled next, all before the first Step.
        BattleManager bm = new GameObject("BattleManager").AddComponent<BattleManager>();
        bm.Canvas = canvas;
        bm.mPopUp = At<Transform>(canvas, "PopUp");
        // The mask is built hidden; the settings test expects SetBtn to show it and a tap on it to
        // hide it again.
        bm.mUIMaskPanel = At<Images>(canvas, "UIMaskPanel", false).transform;
        bm.mBattleUI = At<Transform>(canvas, "BattleUI", false).gameObject;
        bm.mNewbieUI = At<Transform>(canvas, "NewbieUI");
        bm.mBoosTag = At<Transform>(canvas, "BoosTag").gameObject;
        bm.mWifiPoor = At<Transform>(canvas, "WifiPoor");
        bm.mBattleCamera = new GameObject("BattleCamera").AddComponent<Camera>();
        // Inactive under the BattleManager; the results tests expect opening the results form to
        // turn it on.
        bm.mEndCamera = At<Transform>(bm.transform, "EndCamera", false).gameObject;
        // The hook runs after the scene fields are set and before the first frame, so tutorial
        // screens it adds exist when the battle starts.
        if (setup != null)
            setup(bm);
        // The returned battle has run these two frames.
        EngineHost.Step();
        EngineHost.Step();
        return bm;
    }

    // UIForms/BattleUIForm: SetBtn, ChangeTarget, BackMianScene. UIForms/SetUIForm:
    // Set/LockTargetFoward (the lock knob, 60 wide, at 40,0; its parent Set is the switch) with
    // Text, and the knobs Yanjiang, Player, Grass, BF (at 40,-50 ... 40,-200) with Text.
    // Main/TipsText: a tip (Texts, CanvasGroup). Battle/HeroModel/Archer: the hero (Animation).
    static void RegisterPrefabs()
    {
        GameObject hud = Prefab("BattleUIForm");
        foreach (string name in new[] { "SetBtn", "ChangeTarget", "BackMianScene" })
            At<Images>(hud.transform, name);
        // The prefab root is inactive, so adding the form here wakes nothing; only its copies made
        // by ShowUIForms wake.
        hud.AddComponent<BattleUIForm>();
        Register("UIForms/BattleUIForm", hud);

        GameObject set = Prefab("SetUIForm");
        // Knob puts it at (40, 0); the 60-wide size set next is the knob width the off position
        // sits left of, 40 − 60 = −20.
        Images lockKnob = Knob(set.transform, "Set/LockTargetFoward", 0);
        ((RectTransform)lockKnob.transform).sizeDelta = new Vector2(60, 30);
        SetUIForm form = set.AddComponent<SetUIForm>();
        form.mYanjiangFoward = Knob(set.transform, "Yanjiang", -50);
        form.mPlayerFoward = Knob(set.transform, "Player", -100);
        form.mGrassFoward = Knob(set.transform, "Grass", -150);
        form.mBFoward = Knob(set.transform, "BF", -200);
        // Knob already made each Text, so At finds it and returns that same component instead of
        // making another.
        form.mYanjiangText = At<Texts>(set.transform, "Yanjiang/Text");
        form.mPlayerText = At<Texts>(set.transform, "Player/Text");
        form.mGrassText = At<Texts>(set.transform, "Grass/Text");
        form.mBFText = At<Texts>(set.transform, "BF/Text");
        Register("UIForms/SetUIForm", set);

        // The tips shown by the BF switch are copies of this prefab, found later under the canvas
        // as TipsText(Clone).
        GameObject tip = Prefab("TipsText");
        tip.AddComponent<Texts>();
        tip.AddComponent<CanvasGroup>();
        Register("Main/TipsText", tip);

        // Hero finds the copy of this prefab under the results form and sets its clip lengths.
        GameObject hero = Prefab("Archer");
        hero.AddComponent<Animation>();
        Register("Battle/HeroModel/Archer", hero);
    }

    /// <summary>
    /// Every knob is an Images at (40, y) with a Texts child named Text, which the settings tests
    /// read for the label.
    /// </summary>
    static Images Knob(Transform root, string path, float y)
    {
        Images knob = At<Images>(root, path);
        knob.transform.localPosition = new Vector3(40, y, 0);
        At<Texts>(knob.transform, "Text");
        return knob;
    }

    // A prefab root is built inactive so that its scripts wake only in its copies.
    static GameObject Prefab(string name)
    {
        GameObject go = new GameObject(name, typeof(RectTransform));
        // Inactive before any component is added, so AddComponent on it wakes no script.
        go.SetActive(false);
        return go;
    }

    static void Register(string path, GameObject prefab)
    {
        Resources.Register(path, prefab);
        // Activated only after registration: the root now has activeSelf set, yet as an asset with
        // no parent it still counts as inactive in the hierarchy, so nothing on it wakes.
        prefab.SetActive(true);
    }

    // The component T on root's descendant at path, made (with the UI objects on the way) if missing.
    static T At<T>(Transform root, string path, bool active = true) where T : Component
    {
        Transform t = root;
        foreach (string name in path.Split('/'))
        {
            // Transform.Find also sees inactive children, so a second At on a path reuses the
            // object rather than making a twin.
            Transform child = t.Find(name);
            if (child == null)
            {
                child = new GameObject(name, typeof(RectTransform)).transform;
                // false keeps the new object's local position at zero under its parent.
                child.SetParent(t, false);
            }
            t = child;
        }
        // Only the last object on the path gets the flag; objects made on the way stay active, so
        // At(root, "A/B", false) hides only B.
        t.gameObject.SetActive(active);
        T c = t.GetComponent<T>();
        // An existing component is returned, so At with the same path and type always yields one
        // component.
        return c != null ? c : t.gameObject.AddComponent<T>();
    }

    static void Tap(Component c)
    {
        // Delivers one pointer click straight to c's object with no raycast, so a tap reaches it
        // whatever lies above it.
        ExecuteEvents.Execute(c.gameObject, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler);
    }

    static string Text(Transform root, string path)
    {
        // A missing path or Texts throws here, so the test fails instead of comparing against
        // null.
        return root.Find(path).GetComponent<Texts>().text;
    }

    // A local battle of that mode with the main connection open to a server stand-in, which
    // prints what it receives.
    static void OnlineBattle(TBattleMode mode, System.Action<BattleManager, GameServer, StringWriter> test)
    {
        StringWriter printed = new StringWriter();
        // Port 0 is passed; the port actually used is read back from server.Port for the connect
        // below.
        GameServer server = new GameServer(0, printed);
        try
        {
            BattleManager bm = StartBattle(mode);
            bool ended = false;
            // Then runs the lambda once the Connect coroutine has finished, which ends the
            // StepUntil loop on the next line.
            Session.instance.StartCoroutine(ConnectionTests.Then(Session.instance.Connect("127.0.0.1", (short)server.Port), () => ended = true));
            ConnectionTests.StepUntil(() => ended, server);
            // The test body only runs on an open connection, so an upload assertion can't fail for
            // want of one.
            Assert.True(Session.instance.Connected);
            test(bm, server, printed);
        }
        finally
        {
            // In finally, so the server is closed even when an assertion in the test body throws.
            server.Close();
        }
    }

    static string[] Printed(StringWriter printed, string type)
    {
        return printed.ToString().Split('\n').Where(l => l.Contains(type)).ToArray();
    }

    [Fact]
    public void HudOpensTheSettingsSwitchesToTheNextLivePlayerAndEndsTheBattle()
    {
        BattleManager bm = StartBattle(TBattleMode.Survive, 3);
        Transform hud = UIManager.GetInstance().ShowUIForms("BattleUIForm").transform;
        // The camera follows player 0 at the start; each ChangeTarget tap moves it to the next
        // live player.
        Assert.Equal(0, LerpPlayer.instance.IndexPlayer);

        Tap(hud.Find("ChangeTarget"));
        Assert.Equal(1, LerpPlayer.instance.IndexPlayer);
        // Player 2 is dead: the next live one wraps round to player 0.
        bm.GetPlayers()[2].GetComponent<MoveComponent>().isDeath = true;
        Tap(hud.Find("ChangeTarget"));
        Assert.Equal(0, LerpPlayer.instance.IndexPlayer);

        Tap(hud.Find("SetBtn"));
        // The form's copy sits directly under the canvas, named SetUIForm(Clone).
        Transform set = bm.Canvas.Find("SetUIForm(Clone)");
        Assert.True(set.gameObject.activeInHierarchy);
        Assert.True(bm.mUIMaskPanel.gameObject.activeSelf);
        // The mask sits right behind the pop-up, so the pop-up still takes the taps.
        Assert.Equal(set.parent, bm.mUIMaskPanel.parent);
        Assert.Equal(set.GetSiblingIndex() - 1, bm.mUIMaskPanel.GetSiblingIndex());

        // sLoaded holds exactly one name afterwards, so one tap loads MainScene once.
        Tap(hud.Find("BackMianScene"));
        Assert.Equal(new[] { "MainScene" }, sLoaded);
    }

    [Fact]
    public void SettingsUploadTheLockAndHideLavaPlayersGrassAndHpBarUpdates()
    {
        OnlineBattle(TBattleMode.Survive, (bm, server, printed) =>
        {
            // Set before the form opens, so the form reads manual targeting when it shows.
            XRole.instance.ServerSettings().AttackManual = 1;
            SetUIForm set = (SetUIForm)UIManager.GetInstance().ShowUIForms("SetUIForm");
            Transform form = set.transform;
            Transform lockKnob = form.Find("Set/LockTargetFoward");
            Transform env = GameObject.Find("Env").transform, grid = GameObject.Find("GridParent").transform;

            // Manual targeting (AttackManual 1): the lock starts off, its knob one knob width left.
            Assert.Equal(new Vector3(-20, 0, 0), lockKnob.localPosition);
            Assert.Equal("关", Text(lockKnob, "Text"));
            // The tap goes to Set, the switch, not to the knob: it turns AttackManual from 1 to 0
            // and moves the knob to (40, 0).
            Tap(form.Find("Set"));
            Assert.Equal(0, XRole.instance.ServerSettings().AttackManual);
            Assert.Equal(new Vector3(40, 0, 0), lockKnob.localPosition);
            Assert.Equal("开", Text(lockKnob, "Text"));
            Tap(form.Find("Set"));
            Assert.Equal(1, XRole.instance.ServerSettings().AttackManual);
            ConnectionTests.StepUntil(() => Printed(printed, "TheSettingUploadR").Length == 2, server, 60);
            string[] uploads = Printed(printed, "TheSettingUploadR");
            // The upload made with AttackManual 0 prints an empty settingData; the one made with 1
            // prints attackManual: 1.
            Assert.Contains("\"settingData\": { }", uploads[0]);
            Assert.Contains("\"settingData\": { \"attackManual\": 1 }", uploads[1]);

            // Lava: every magma* under Env (any case, any depth), nothing else.
            Tap(set.mYanjiangFoward);
            Assert.False(env.Find("Ground/Magma01").gameObject.activeSelf);
            Assert.False(env.Find("Ground/MAGMA_big").gameObject.activeSelf);
            // MAGMA_big checks that case is ignored, the Ground parent that matching goes by depth
            // and not by whole subtrees, and Mag that a shorter name does not match.
            Assert.True(env.Find("Ground").gameObject.activeSelf && env.Find("Rock").gameObject.activeSelf && env.Find("Mag").gameObject.activeSelf);
            Assert.Equal(new Vector3(-20, -50, 0), set.mYanjiangFoward.transform.localPosition);
            Assert.Equal("关", set.mYanjiangText.text);

            Tap(set.mPlayerFoward);
            // Every player's object is hidden, not only the local player's.
            Assert.All(bm.GetPlayers(), p => Assert.False(p.gameObject.activeSelf));
            Assert.Equal(new Vector3(-20, -100, 0), set.mPlayerFoward.transform.localPosition);
            Assert.Equal("关", set.mPlayerText.text);

            Tap(set.mGrassFoward);
            // Grass01 and grassB differ in case and end; Tree shows that other objects under
            // GridParent stay on.
            Assert.False(grid.Find("Grass01").gameObject.activeSelf);
            Assert.False(grid.Find("grassB").gameObject.activeSelf);
            Assert.True(grid.Find("Tree").gameObject.activeSelf);
            Assert.Equal(new Vector3(-20, -150, 0), set.mGrassFoward.transform.localPosition);
            Assert.Equal("关", set.mGrassText.text);

            Tap(set.mBFoward);
            Assert.Equal(1, SetUIForm.mIsOpenBF);
            Assert.Equal(new Vector3(-20, -200, 0), set.mBFoward.transform.localPosition);
            Assert.Equal("关", set.mBFText.text);
            // The tip is looked up only after one more frame.
            EngineHost.Step();
            Assert.Equal("关闭血条Update", Text(bm.Canvas, "TipsText(Clone)"));

            // A tap on the mask closes the form and puts it back among the pop-ups.
            Tap(bm.mUIMaskPanel);
            Assert.False(form.gameObject.activeSelf);
            Assert.False(bm.mUIMaskPanel.gameObject.activeSelf);
            Assert.Same(bm.mPopUp, form.parent);
        });
    }

    [Fact]
    public void SettingsSwitchesTurnBackOnWithASecondTap()
    {
        BattleManager bm = StartBattle(TBattleMode.Survive);
        XRole.instance.ServerSettings().AttackManual = 0;
        SetUIForm set = (SetUIForm)UIManager.GetInstance().ShowUIForms("SetUIForm");
        Transform form = set.transform;
        // Automatic targeting (AttackManual 0): the lock starts on.
        Assert.Equal(new Vector3(40, 0, 0), form.Find("Set/LockTargetFoward").localPosition);
        Assert.Equal("开", Text(form, "Set/LockTargetFoward/Text"));

        // Each switch is tapped off and on again; its knob must come back to where it started and
        // show the same label as before.
        foreach (Images knob in new[] { set.mYanjiangFoward, set.mPlayerFoward, set.mGrassFoward, set.mBFoward })
        {
            Vector3 on = knob.transform.localPosition;
            Tap(knob);
            Tap(knob);
            Assert.Equal(on, knob.transform.localPosition);
            Assert.Equal("开", knob.GetComponentInChildren<Texts>().text);
        }
        // The stub's GameObject.Find with a path returns only objects active in the hierarchy, so
        // non-null means the magma objects are on again.
        Assert.True(GameObject.Find("Env/Ground/Magma01") != null && GameObject.Find("Env/Ground/MAGMA_big") != null);
        Assert.All(bm.GetPlayers(), p => Assert.True(p.gameObject.activeSelf));
        Assert.True(GameObject.Find("GridParent/Grass01") != null && GameObject.Find("GridParent/grassB") != null);
        Assert.Equal(0, SetUIForm.mIsOpenBF);
        // The tips show one after another.
        EngineHost.Run(0.6f);
        // Enumerating the canvas gives its children in sibling order, so the two tips appear in
        // the order they were made.
        string[] tips = bm.Canvas.Cast<Transform>().Where(t => t.name == "TipsText(Clone)").Select(t => t.GetComponent<Texts>().text).ToArray();
        Assert.Equal(new[] { "关闭血条Update", "开启血条Update" }, tips);
    }

    // The results form as the battle scene holds it, hidden until the battle ends, and the
    // AttackItem whose charge tip it hides.
    static BattleEndPopUIForm Results()
    {
        // At makes the StorageTip child under a fresh AttackItem, which the next line stores as
        // the tip the form hides.
        At<Transform>(new GameObject("AttackItem").AddComponent<AttackItem>().transform, "StorageTip");
        AttackItem.instance.mStorageTip = AttackItem.instance.transform.Find("StorageTip");
        // Not registered: it stays in the scene as an inactive root, so a test's SetActive(true)
        // wakes the form as the battle's end would.
        GameObject go = Prefab("BattleEndPopUIForm");
        Transform t = go.transform;
        At<Transform>(t, "HeroModel/HeroCamera");
        At<Texts>(t, "HeroModel/HeroName");
        At<Transform>(t, "BtnCon/WatchingBattleScene");
        At<Texts>(t, "RewardCon/ExpCon/SliderCon/ExpIcon/TopText");
        At<Images>(t, "RewardCon/ExpCon/SliderCon/SliderFoward");
        At<Texts>(t, "RewardCon/ExpCon/SliderCon/SliderExpIcon/SliderText");
        At<Images>(t, "RewardCon/ExpCon/HeroIcon");
        At<Texts>(t, "RewardCon/TrophyBg/TrophyIcon/Text");
        At<Texts>(t, "RewardCon/Coin");
        At<Images>(t, "RankingBg");
        At<Texts>(t, "RankingText");
        // The form is added once its children exist, and its fields are set while it is still
        // inactive.
        BattleEndPopUIForm f = go.AddComponent<BattleEndPopUIForm>();
        f.mBackMianScene = At<Images>(t, "BtnCon/BackMianScene", false);
        f.mTrophyBg = At<Transform>(t, "RewardCon/TrophyBg", false).gameObject;
        f.mTorphyLevel = At<Texts>(t, "RewardCon/TrophyBg/Level");
        f.mTrophySlider = At<Images>(t, "RewardCon/TrophyBg/Slider");
        f.mTrophySliderText = At<Texts>(t, "RewardCon/TrophyBg/Slider/Text");
        f.mIsWin = At<Texts>(t, "RewardCon/TrophyBg/IsWin");
        f.mTrophyAll = At<Texts>(t, "RewardCon/TrophyBg/All");
        f.mIntegralLabel = At<Texts>(t, "RewardCon/Integral/Bg/Label");
        f.mIsAI = At<Transform>(t, "IsAI", false).gameObject;
        f.mAIText = At<Texts>(t, "IsAI/Text");
        f.mNoTrophyTipText = At<Texts>(t, "IsAI/Tip");
        f.mBattleType = At<Texts>(t, "BattleType");
        f.mName = At<Texts>(t, "Name");
        f.mTittleText = At<Transform>(t, "Tittle", false).gameObject;
        f.mDustCon = At<Transform>(t, "DustCon", false).gameObject;
        // Three dust rows, each with a count text; the win test expects them counted up to 10, 8
        // and 2.
        f.mDustArry = new Images[3];
        for (int i = 0; i < 3; i++)
        {
            f.mDustArry[i] = At<Images>(t, "DustCon/Dust" + i);
            At<Texts>(t, "DustCon/Dust" + i + "/count");
        }
        // The Victory | MVP label sits on the second row, which the win test fills from the win
        // and MVP buffs.
        f.mIsWinAndMVPLabel = At<Texts>(t, "DustCon/Dust1/Label");
        f.mDustConAll = At<Texts>(t, "DustCon/None", false);
        f.mTotalReaward = At<Texts>(t, "DustCon/Total/Count");
        f.mDoubleImges = At<Images>(t, "DustCon/Double");
        f.mDoubleCardLabel = At<Texts>(t, "DustCon/Double/Label");
        f.mDoubleCardReaward = At<Texts>(t, "DustCon/Double/Count");
        f.mModelPos_Cube = At<Transform>(t, "ModelPos").gameObject;
        f.mShadow = At<Transform>(t, "Shadow", false).gameObject;
        return f;
    }

    static Animation Hero(BattleEndPopUIForm f, string pose)
    {
        // The hero copy is looked for under HeroModel, named Archer(Clone).
        Animation anim = f.transform.Find("HeroModel/Archer(Clone)").GetComponent<Animation>();
        anim[pose].length = 1;
        return anim;
    }

    [Fact]
    public void WinResultsCountUpTrophiesExpScoreAndDustPoseTheHeroAndGoBack()
    {
        BattleManager bm = StartBattle(TBattleMode.Survive);
        bm.BattleInfo.VsPlayer = 1;
        BattleEndPopUIForm f = Results();
        Transform t = f.transform;
        // With Exp 30 and 20 exp for level 1, the role starts 10 exp into level 2.
        XRole.instance.RoleInfo.Exp = 30;
        // TeamRank 1 with VsPlayer 1 is a win against a player, so trophies count and the ranking
        // reads Rank 1.
        Battle_EndMeA a = new Battle_EndMeA { TeamRank = 1, LootInfo = new Battle_Loot { TrophyDelta = 30, ExpDelta = 25, Score = 20, NormalDustDelta = 10, BuffDustDeltaWin = 5, BuffDustDeltaMVP = 3, BuffDustBonus = 2, TotalDustDelta = 20, BuffDustDeltaDoubldBuff = 4 } };
        XRole.instance.LootInfo = a;

        // Opening the form is what hides the storage tip, the boss tag and the wifi warning, moves
        // the form under the canvas, turns on the end camera and switches the canvas to camera
        // space with the battle camera.
        f.gameObject.SetActive(true);
        Assert.False(AttackItem.instance.mStorageTip.gameObject.activeSelf);
        Assert.False(bm.mBoosTag.activeSelf);
        Assert.False(bm.mWifiPoor.gameObject.activeSelf);
        Assert.Same(bm.Canvas, t.parent);
        Assert.True(bm.mEndCamera.activeSelf);
        Canvas canvas = bm.Canvas.GetComponent<Canvas>();
        Assert.Equal(RenderMode.ScreenSpaceCamera, canvas.renderMode);
        Assert.Same(bm.mBattleCamera, canvas.worldCamera);
        // The solo mode (Survive) shows the ranking.
        Assert.True(t.Find("RankingBg").gameObject.activeSelf && t.Find("RankingText").gameObject.activeSelf);

        // The second argument is false here and true in the AI and challenge tests, where mIsAI
        // shows in place of mTrophyBg.
        f.OnInitEndMeInfo(a, false);
        Animation anim = Hero(f, "victory");
        Assert.True(f.mTrophyBg.activeSelf);
        Assert.False(f.mIsAI.activeSelf);
        Assert.Equal("Solo", f.mBattleType.text);
        Assert.Equal("me", f.mName.text);
        Assert.Equal("Rank 1", Text(t, "RankingText"));
        Assert.False(t.Find("BtnCon/WatchingBattleScene").gameObject.activeSelf);
        // 80 trophies of level 1's 100, +30: 110 of level 2's 200.
        Assert.Equal("2", f.mTorphyLevel.text);
        Assert.Equal("110/200", f.mTrophySliderText.text);
        // Before the count-up the bar still shows the old 80 of 100: 80 / 100 = 0.8.
        Assert.Equal(0.8f, f.mTrophySlider.fillAmount, 3);
        Assert.Equal("+30", f.mIsWin.text);
        Assert.Equal("500", f.mTrophyAll.text);
        Assert.Equal(" +20", f.mIntegralLabel.text);
        // 30 exp is 10 inside level 2 (20 for level 1); +25: 35 of level 2's 50.
        Assert.Equal("35/50", Text(t, "RewardCon/ExpCon/SliderCon/SliderExpIcon/SliderText"));
        // Likewise the exp bar starts at the old 10 of 50: 10 / 50 = 0.2.
        Assert.Equal(0.2f, t.Find("RewardCon/ExpCon/SliderCon/SliderFoward").GetComponent<Images>().fillAmount, 3);

        EngineHost.Run(0.6f);
        Assert.Equal("EXP +25", Text(t, "RewardCon/ExpCon/SliderCon/ExpIcon/TopText"));
        Assert.Equal("+30", Text(t, "RewardCon/TrophyBg/TrophyIcon/Text"));
        // The dust rows appear from 0.75 s, 0.15 s apart.
        Assert.False(f.mDustCon.activeSelf);
        // Measured over the Run calls after opening: 0.6 + 0.23 = 0.83 s passes 0.75 for the first
        // row, 0.98 s passes 0.90 for the second and 1.13 s passes 1.05 for the third.
        EngineHost.Run(0.23f);
        Assert.True(f.mDustCon.activeSelf && f.mTittleText.activeSelf);
        Assert.Equal(new[] { true, false, false }, f.mDustArry.Select(d => d.gameObject.activeSelf));
        EngineHost.Run(0.15f);
        Assert.Equal(new[] { true, true, false }, f.mDustArry.Select(d => d.gameObject.activeSelf));
        EngineHost.Run(0.15f);
        Assert.Equal(new[] { true, true, true }, f.mDustArry.Select(d => d.gameObject.activeSelf));
        Assert.True(anim.IsPlaying("victory"));
        Assert.False(f.mBackMianScene.gameObject.activeSelf);

        EngineHost.Run(1f);
        // 10 is NormalDustDelta, 8 is the win and MVP buffs 5 + 3, and 2 is BuffDustBonus;
        // together they make the total of 20.
        Assert.Equal(new[] { "10", "8", "2" }, f.mDustArry.Select(d => Text(d.transform, "count")));
        Assert.All(f.mDustArry, d => Assert.Equal(1f, d.transform.localScale.y, 3));
        Assert.Equal("Victory | MVP", f.mIsWinAndMVPLabel.text);
        Assert.Equal("20", f.mTotalReaward.text);
        Assert.True(f.mTotalReaward.transform.parent.gameObject.activeSelf);
        // The double-card row shows BuffDustDeltaDoubldBuff, 4.
        Assert.Equal("4", f.mDoubleCardReaward.text);
        // The bar fills up, starts again for level 2 and ends at 110 / 200.
        Assert.Equal(0.55f, f.mTrophySlider.fillAmount, 3);
        Assert.True(anim.IsPlaying("idle"));
        Assert.True(f.mBackMianScene.gameObject.activeSelf);
        // Nothing loads on its own while the back button is showing; the tap below loads
        // MainScene.
        Assert.Empty(sLoaded);

        Tap(f.mBackMianScene);
        Assert.Equal(new[] { "MainScene" }, sLoaded);
    }

    [Fact]
    public void LossResultsAgainstAiKeepNegativeSignsShowNoDustAndEndAfterTwentySeconds()
    {
        // Star mode with VsPlayer left unset; OnInitEndMeInfo is called with true, so the form
        // shows the Versus AI row.
        BattleManager bm = StartBattle(TBattleMode.Star);
        BattleEndPopUIForm f = Results();
        Transform t = f.transform;
        Battle_EndMeA a = new Battle_EndMeA { TeamRank = 2, LootInfo = new Battle_Loot { TrophyDelta = -12, ExpDelta = 5, Score = -5, NormalDustDelta = -1, BuffDustDeltaWin = -1, BuffDustBonus = -1 } };
        XRole.instance.LootInfo = a;

        f.gameObject.SetActive(true);
        // Unlike Survive, Star mode hides the ranking.
        Assert.False(t.Find("RankingBg").gameObject.activeSelf || t.Find("RankingText").gameObject.activeSelf);
        // true shows mIsAI and hides mTrophyBg; the trophy change reads +0, while the score keeps
        // its sign.
        f.OnInitEndMeInfo(a, true);
        Animation anim = Hero(f, "lose");
        Assert.True(f.mIsAI.activeSelf);
        Assert.False(f.mTrophyBg.activeSelf);
        Assert.Equal("Versus AI", f.mBattleType.text);
        Assert.Equal("Trophies do not change in Versus AI", f.mNoTrophyTipText.text);
        Assert.True(t.Find("BtnCon/WatchingBattleScene").gameObject.activeSelf);
        Assert.Equal("+0", f.mIsWin.text);
        Assert.Equal("-5", f.mIntegralLabel.text);
        // 80 − 12 = 68 trophies, still inside level 1's 100, so 68/100 and a bar ending at 0.68.
        Assert.Equal("1", f.mTorphyLevel.text);
        Assert.Equal("68/100", f.mTrophySliderText.text);

        EngineHost.Run(0.6f);
        Assert.Equal(" -12", Text(t, "RewardCon/TrophyBg/TrophyIcon/Text"));
        EngineHost.Run(0.6f);
        Assert.True(anim.IsPlaying("lose"));
        EngineHost.Run(1f);
        Assert.True(anim.IsPlaying("idle"));
        // Every dust delta is −1 or 0, so no dust row shows; the None row shows instead and the
        // total row stays hidden.
        Assert.True(f.mDustConAll.gameObject.activeSelf);
        Assert.All(f.mDustArry, d => Assert.False(d.gameObject.activeSelf));
        Assert.False(f.mTotalReaward.transform.parent.gameObject.activeSelf);
        // No double-card bonus: that row is greyed and shows 0.
        Assert.Equal("0", f.mDoubleCardReaward.text);
        Assert.Equal(0.5019608f, f.mDoubleCardReaward.color.a, 4);
        Assert.Equal(0.68f, f.mTrophySlider.fillAmount, 3);

        // 0.6 + 0.6 + 1 + 17.5 = 19.7 s since opening and nothing has loaded yet.
        EngineHost.Run(17.5f);
        Assert.Empty(sLoaded);
        // 20.2 s: past twenty seconds the form loads MainScene without a tap.
        EngineHost.Run(0.5f);
        Assert.Equal(new[] { "MainScene" }, sLoaded);
    }

    [Theory]
    [InlineData(1, "You won 50 gold from the bet")]
    [InlineData(2, "No gold from the bet")]
    public void ChallengeResultsShowTheBetInPlaceOfTrophies(int rank, string bet)
    {
        BattleManager bm = StartBattle(TBattleMode.Survive);
        bm.BattleInfo.VsPlayer = 1;
        // A challenge room shows the bet row in place of the trophies, as Versus AI does.
        bm.BattleInfo.RoomType = TRoomType.EroomChallange;
        BattleEndPopUIForm f = Results();
        // Only the bet is set; rank 1 wins the 50 gold and rank 2 gets none.
        Battle_EndMeA a = new Battle_EndMeA { TeamRank = rank, LootInfo = new Battle_Loot { BetGoldDelta = 50 } };
        f.gameObject.SetActive(true);
        // Passes true, as the AI test does, yet the battle type reads Challenge.
        f.OnInitEndMeInfo(a, true);
        Assert.False(f.mTrophyBg.activeSelf);
        Assert.True(f.mIsAI.activeSelf);
        Assert.Equal("Challenge", f.mBattleType.text);
        Assert.Equal("Trophies do not change in Challenge", f.mNoTrophyTipText.text);
        Assert.Equal(bet, f.mAIText.text);
    }

    [Fact]
    public void IntroShowsTheMatchedModeOrStarWithoutOne()
    {
        // No battle is started here; only the host is reset and the notify set.
        EngineHost.Reset();
        XRole.instance.mRoomStartMatchingNotify = new RoomStartMatchingNotify { BattleMode = TBattleMode.Crystal };
        GameObject go = Prefab("RandomBattle");
        Transform t = go.transform;
        RandomBattle intro = go.AddComponent<RandomBattle>();
        intro.mBattleSpriteIcon = new[] { "Survive", "Star", "Gem" }.Select(s => Resources.Load<Sprite>("Images/Battle/" + s)).ToArray();
        intro.mRollGo = new[] { At<Transform>(t, "Roll0").gameObject, At<Transform>(t, "Roll1").gameObject };
        intro.mRollIcon = new[] { At<Images>(t, "Roll0/Icon"), At<Images>(t, "Roll1/Icon") };
        intro.mRollLabel = new[] { At<Texts>(t, "Roll0/Label"), At<Texts>(t, "Roll1/Label") };
        intro.mTittle = At<Texts>(t, "Tittle");
        intro.mDes = At<Texts>(t, "Des");

        // The prefab is not registered, so activating it in the scene wakes RandomBattle, which
        // fills the labels, icons and texts.
        go.SetActive(true);
        Assert.All(intro.mRollLabel, l => Assert.Equal("Crystal battle", l.text));
        // Crystal is mode 5: its icon is sprite 5 % 3.
        Assert.All(intro.mRollIcon, i => Assert.Same(intro.mBattleSpriteIcon[2], i.sprite));
        Assert.Equal("Destroy the enemy crystal to win", intro.mTittle.text);
        Assert.Equal("Destroy the enemy crystal to win", intro.mDes.text);
        // Des gets the same text but stays hidden.
        Assert.False(intro.mDes.gameObject.activeSelf);

        XRole.instance.mRoomStartMatchingNotify = null;
        // Off and on again so that the intro fills its fields a second time, now with no notify.
        go.SetActive(false);
        go.SetActive(true);
        Assert.All(intro.mRollLabel, l => Assert.Equal("Star battle", l.text));
        Assert.All(intro.mRollIcon, i => Assert.Same(intro.mBattleSpriteIcon[1], i.sprite));
        Assert.Equal("Collect the most stars to win", intro.mTittle.text);
    }

    // A tutorial screen under NewbieUI, hidden until BattleManager.NewbieUI shows it, with its texts.
    static void TutorialScreen<T>(Transform newbieUI, params string[] texts) where T : Component
    {
        // The screen is named after T's type and built hidden, so BattleManager can show it by
        // that name.
        Transform screen = At<Transform>(newbieUI, typeof(T).Name, false);
        foreach (string name in texts)
            At<Texts>(screen, name);
        // Added while the screen is hidden, so its script wakes only when the battle shows the
        // screen.
        screen.gameObject.AddComponent<T>();
    }

    [Fact]
    public void FirstTutorialScreenTakesTapsOnlyAfterASecondAndAdvancesOnce()
    {
        BattleManager bm = StartBattle(TBattleMode.NewbieGuide, 2, b =>
        {
            TutorialScreen<NewbieFirst>(b.mNewbieUI, "Text", "ContinueText");
            At<Transform>(b.mNewbieUI, "Step2", false);
            At<Transform>(b.mNewbieUI, "Step3", false);
        });
        // Children keep the order they were made in: the first screen, then Step2 and Step3.
        Transform first = bm.mNewbieUI.GetChild(0), second = bm.mNewbieUI.GetChild(1);
        Assert.True(first.gameObject.activeSelf);

        // A tap at 0.5 s is ignored; the next one comes at 0.5 + 0.6 = 1.1 s, past the second, and
        // is taken.
        EngineHost.Run(0.5f);
        Tap(first);
        Assert.True(first.gameObject.activeSelf);
        Assert.False(second.gameObject.activeSelf);

        EngineHost.Run(0.6f);
        Tap(first);
        Assert.False(first.gameObject.activeSelf);
        Assert.True(second.gameObject.activeSelf);
        // Another tap that reaches the listener does not advance the tutorial again.
        EventTriggerListener.Get(first.gameObject).onClick();
        Assert.True(second.gameObject.activeSelf);
        Assert.False(bm.mNewbieUI.GetChild(2).gameObject.activeSelf);
    }

    [Fact]
    public void DoubleTapScreenBringsTheEnemyInAndHides()
    {
        BattleManager bm = StartBattle(TBattleMode.NewbieGuide, 2, b => TutorialScreen<NewbieDouble>(b.mNewbieUI, "ContinueText"));
        Transform screen = bm.mNewbieUI.GetChild(0);
        Assert.True(screen.gameObject.activeSelf);
        Assert.False(bm.mNewBieEnemy.gameObject.activeSelf);

        Tap(screen);
        Assert.True(bm.mNewBieEnemy.gameObject.activeSelf);
        Assert.False(screen.gameObject.activeSelf);
    }

    // Battle/NewBiePop: the pop-up (x scale 0 until it opens) with Icon, Content/Tittle,
    // Content/Des, the pictures Content/Picture1 and Content/Picture2, and BtnNext/Text; the
    // description, pictures and button hidden.
    static void RegisterPop()
    {
        GameObject go = Prefab("NewBiePop");
        Transform t = go.transform;
        // Scale x 0 is the closed pose; the test expects x 1 after the 0.3 s opening and 0 again
        // after closing.
        t.localScale = new Vector3(0, 1, 1);
        NewBiePop pop = go.AddComponent<NewBiePop>();
        pop.mIcon = At<Images>(t, "Icon");
        pop.mTittle = At<Texts>(t, "Content/Tittle");
        pop.mDes = At<Texts>(t, "Content/Des", false);
        At<Images>(t, "Content/Picture1", false);
        At<Images>(t, "Content/Picture2", false);
        pop.mBtnNext = At<Texts>(t, "BtnNext/Text");
        // Called after the Text exists, so At finds the existing BtnNext and only hides it.
        At<Transform>(t, "BtnNext", false);
        Register("Battle/NewBiePop", go);
    }

    [Fact]
    public void TutorialPopUpCountsDownClearsSkillBuffsContinuesOnceAndGoesBackToThePool()
    {
        BattleManager bm = StartBattle(TBattleMode.NewbieGuide);
        RegisterPop();
        // The skill buff that continuing the pop-up must clear; it is still there while the
        // countdown runs.
        bm.mPlayer.mBuffs.Add(new BuffRepeatFire());
        int called = 0;
        // Pool makes the pop-up from the registered prefab under mPopUp; later calls return this
        // same object once it has gone back to the pool.
        GameObject go = GameObjPool.instance.Pool("Battle/NewBiePop", bm.mPopUp);
        NewBiePop pop = go.GetComponent<NewBiePop>();
        pop.InitItem(() => called++, "BATTLE_HELP_1", "NEXT", "Picture1", true);
        Assert.Equal("Collect the most stars to win", pop.mTittle.text);
        Assert.True(go.transform.Find("BtnNext").gameObject.activeSelf);
        Assert.Equal("Next", pop.mBtnNext.text);
        Assert.True(go.transform.Find("Content/Picture1").gameObject.activeSelf);
        Assert.False(pop.mDes.gameObject.activeSelf);

        EngineHost.Run(0.3f);
        Assert.Equal(1f, go.transform.localScale.x, 3);
        Assert.True(pop.mIsOpenUI);
        Assert.Equal("Next(6)", pop.mBtnNext.text);
        // Counting from when it opened at 0.3 s: 3 s later it reads 3, 6.5 s later 0, and half a
        // second more runs the callback once.
        EngineHost.Run(3f);
        Assert.Equal("Next(3)", pop.mBtnNext.text);
        EngineHost.Run(3.5f);
        Assert.Equal("Next(0)", pop.mBtnNext.text);
        Assert.Equal(0, called);
        Assert.Single(bm.mPlayer.mBuffs);

        // The countdown's end continues like a tap: the callback runs once, the buffs are cleared
        // and the pop-up closes.
        EngineHost.Run(0.5f);
        Assert.Equal(1, called);
        Assert.Empty(bm.mPlayer.mBuffs);
        Assert.False(pop.mIsOpenUI);
        EngineHost.Run(0.3f);
        Assert.Equal(0f, go.transform.localScale.x, 3);
        Assert.False(go.activeSelf);
        // Two more seconds call nothing again, and the pop-up is back in the pool.
        EngineHost.Run(2f);
        Assert.Equal(1, called);
        Assert.Same(go, GameObjPool.instance.Pool("Battle/NewBiePop", bm.mPopUp));

        // Reused, it counts down from 6 again; a tap stops the countdown, and a reuse without a
        // button label does not continue on its own.
        pop.InitItem(() => called++, "MVP", "NEXT", null, true);
        EngineHost.Run(0.3f);
        Assert.Equal("Next(6)", pop.mBtnNext.text);
        Assert.Equal(1, called);
        Tap(go.transform.Find("BtnNext"));
        EngineHost.Run(0.3f);
        Assert.Same(go, GameObjPool.instance.Pool("Battle/NewBiePop", bm.mPopUp));
        pop.InitItem(() => called++, "MVP");
        EngineHost.Run(8f);
        // The 2 comes from the tap on the second use; the third use has no button label, so 8 s,
        // more than the 6 s countdown, neither calls nor closes it.
        Assert.Equal(2, called);
        Assert.True(go.activeSelf);
    }

    [Fact]
    public void APopUpReusedWithoutAPictureShowsItsTextAndContinuesOnATap()
    {
        BattleManager bm = StartBattle(TBattleMode.NewbieGuide);
        RegisterPop();
        GameObject go = GameObjPool.instance.Pool("Battle/NewBiePop", bm.mPopUp);
        NewBiePop pop = go.GetComponent<NewBiePop>();
        pop.InitItem(() => { }, "VICTORY", null, "Picture1");
        // Put back by hand without a close, so the next Pool call reuses it with the picture still
        // shown from this use.
        GameObjPool.instance.Push(go);
        Assert.Same(go, GameObjPool.instance.Pool("Battle/NewBiePop", bm.mPopUp));

        int called = 0;
        // No picture this time: the reused pop-up hides Picture1 and shows its description.
        pop.InitItem(() => called++, "MVP", "NEXT");
        Assert.False(go.transform.Find("Content/Picture1").gameObject.activeSelf);
        Assert.True(pop.mDes.gameObject.activeSelf);
        // Without isCanBack there is no countdown.
        EngineHost.Run(1.5f);
        Assert.Equal("Next", pop.mBtnNext.text);

        // The tap runs the callback at once; the close then takes the 0.3 s run below.
        Tap(go.transform.Find("BtnNext"));
        Assert.Equal(1, called);
        EngineHost.Run(0.3f);
        Assert.False(go.activeSelf);
    }

    [Fact]
    public void LeaveTutorialCountsDownHidesTheEnemyTellsTheServerAndGoesToTheMainSceneOnce()
    {
        OnlineBattle(TBattleMode.NewbieGuide, (bm, server, printed) =>
        {
            // Brings the tutorial enemy in, which leaving the tutorial must hide.
            bm.NewbieMoveTarget();
            GameObject enemy = bm.mNewBieEnemy.gameObject;
            Assert.True(enemy.activeSelf);

            GameObject go = Prefab("NewBie");
            Transform t = go.transform;
            NewBie box = go.AddComponent<NewBie>();
            box.mTittle = At<Texts>(t, "Tittle", false);
            box.mDes = At<Texts>(t, "Des");
            box.mBtnSureDes = At<Texts>(t, "BtnSure/Text");
            box.mBtnCancelDes = At<Texts>(t, "BtnCancel/Text");
            At<Transform>(t, "BtnSure", false);
            At<Transform>(t, "BtnCancel", false);
            go.SetActive(true);

            // Only a cancel label is passed, so only BtnCancel shows, with a countdown that ends
            // in leaving.
            box.InitItem("NEXT", null, "主界面");
            Assert.Equal("Next", box.mDes.text);
            Assert.True(t.Find("BtnCancel").gameObject.activeSelf);
            Assert.False(t.Find("BtnSure").gameObject.activeSelf || box.mTittle.gameObject.activeSelf);
            // 0.5 s in it reads 3, 2.5 s in it reads 1, and at 4.5 s it has loaded MainScene.
            EngineHost.Run(0.5f);
            Assert.Equal("主界面(3)", box.mBtnCancelDes.text);
            EngineHost.Run(2f);
            Assert.Equal("主界面(1)", box.mBtnCancelDes.text);
            Assert.Empty(sLoaded);

            EngineHost.Run(2f);
            Assert.Equal(new[] { "MainScene" }, sLoaded);
            Assert.False(enemy.activeSelf);
            Assert.Equal(0, XRole.instance.RoleInfo.IsNewbie);
            // The newbie status is expected at the server once the scene has loaded.
            ConnectionTests.StepUntil(() => Printed(printed, "TheChangeNewbieStatusN").Length > 0, server, 60);
            // One more second and a poll let any second message arrive; one line and one load show
            // the leave happened once.
            EngineHost.Run(1f);
            server.Poll();
            Assert.Single(Printed(printed, "TheChangeNewbieStatusN"));
            Assert.Equal(new[] { "MainScene" }, sLoaded);
        });
    }
}
