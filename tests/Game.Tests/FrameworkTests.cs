/*
 * Runs the game's UI framework through its own scripts: the notification center, UIManager loading
 * forms, the translator, bullet config lookup, and AnimationEffect's tweens and pooling. Timings
 * are checked by running engine frames. Prefabs are supplied with Resources.Register under the
 * paths the scripts load, and Send delivers pointer events through ExecuteEvents. Every test
 * except the notification one calls EngineHost.Reset first; that one uses whatever
 * UINotificationCenter instance it finds.
 */
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;
using ZaldeVex;
using ZaldeVex.UIFormawork;

// The game's framework, run through the game's scripts by the engine stand-in.
public class FrameworkTests
{
    static void Send<T>(GameObject go, ExecuteEvents.EventFunction<T> function) where T : IEventSystemHandler
    {
        // Builds a pointer event on the current EventSystem and runs the given handler interface
        // on the object's components, as a real press or release would.
        ExecuteEvents.Execute(go, new PointerEventData(EventSystem.current), function);
    }

    /// <summary>
    /// Keeps the last sender and args and counts calls, so a test can tell whether a handler ran
    /// and with what.
    /// </summary>
    class Probe
    {
        public object mSender;
        public EventArgs mArgs;
        public int mCalls;
        public void On(object sender, EventArgs e) { mSender = sender; mArgs = e; mCalls++; }
    }

    [Fact]
    public void ExampleNotificationReachesItsHandlersWithSenderAndArgsUntilRemoved()
    {
        var example = new __EventArgExample();
        // The example's __Awake, __Trigger and __OnDestroy are non-public instance methods, so
        // they are called through reflection.
        Action<string> call = name => typeof(__EventArgExample).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(example, null);
        UINotificationCenter center = UINotificationCenter.Instance();
        Probe p9 = new Probe(), p10 = new Probe();
        call("__Awake");
        center.AddEventHandler(9, p9.On);
        center.AddEventHandler(10, p10.On);

        // One trigger reaches both ids. Id 9 arrives with a null sender; id 10 arrives with the
        // example as sender and an EventOneInt argument.
        call("__Trigger");
        Assert.Equal(1, p9.mCalls);
        Assert.Null(p9.mSender);
        Assert.Equal(1, p10.mCalls);
        Assert.Same(example, p10.mSender);
        Assert.IsType<EventOneInt>(p10.mArgs);

        // Removed by a new delegate of the same method, as the example's OnDestroy does.
        call("__OnDestroy");
        // p10.On makes a new delegate here. Removal matches it to the one added above by method
        // and target.
        center.RemoveEventHandler(10, p10.On);
        call("__Trigger");
        Assert.Equal(2, p9.mCalls);
        Assert.Equal(1, p10.mCalls);
        center.RemoveEventHandler(9, p9.On);
        // With p9's handler removed, posting id 9 directly calls nothing, and the count stays at
        // 2.
        center.PostNotification(9);
        Assert.Equal(2, p9.mCalls);
    }

    // BattleScreensTests covers a form's buttons, the pop-up and its mask; here the HideOther forms
    // and the reuse of a loaded form.
    [Fact]
    public void UIManagerLoadsEachFormOnceAndAHideOtherFormHidesTheOthers()
    {
        EngineHost.Reset();
        Transform canvas = new GameObject("Canvas").transform;
        GameObject hud = new GameObject("BattleUIForm");
        // The child objects are created before the component is added, so they already exist when
        // its Awake runs.
        foreach (string name in new[] { "SetBtn", "ChangeTarget", "BackMianScene" })
            new GameObject(name).transform.SetParent(hud.transform, false);
        hud.AddComponent<BattleUIForm>();
        Resources.Register("UIForms/BattleUIForm", hud);
        Resources.Register("UIForms/HeroUIForm", new GameObject("HeroUIForm", typeof(HeroUIForm)));
        UIManager manager = UIManager.GetInstance();

        // Each loaded form is parented under the "Canvas" object created above. Showing HeroUIForm
        // deactivates the battle form.
        BaseUIForm battle = manager.ShowUIForms("BattleUIForm");
        BaseUIForm hero = manager.ShowUIForms("HeroUIForm");
        Assert.Same(canvas, hero.transform.parent);
        Assert.True(hero.gameObject.activeSelf);
        Assert.False(battle.gameObject.activeSelf);

        // Showing BattleUIForm again returns the same instance, reactivates it and hides the hero
        // form. The canvas still has two children, so no form was loaded twice.
        Assert.Same(battle, manager.ShowUIForms("BattleUIForm"));
        Assert.True(battle.gameObject.activeSelf);
        Assert.False(hero.gameObject.activeSelf);
        Assert.Equal(2, canvas.childCount);
    }

    [Fact]
    public void TranslatorReadsStringResourceInTheLanguageLoginMediatorSet()
    {
        EngineHost.Reset();
        CultureInfo saved = CultureInfo.CurrentUICulture;
        try
        {
            // InitLanguage reads CurrentUICulture, so the same key gives a different text under
            // zh-CN and under fr-FR.
            CultureInfo.CurrentUICulture = new CultureInfo("zh-CN");
            LoginMediator.InitLanguage();
            Assert.Equal("等级3", string.Format(Translator.Instance.GetText("LEVEL_N"), 3));
            CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
            LoginMediator.InitLanguage();
            Assert.Equal("Lv.3", string.Format(Translator.Instance.GetText("LEVEL_N"), 3));
        }
        finally
        {
            // Restoring the culture and rerunning InitLanguage keeps the language chosen here from
            // reaching other tests.
            CultureInfo.CurrentUICulture = saved;
            LoginMediator.InitLanguage();
        }
    }

    [Fact]
    public void ABulletMissingFromTheConfigGivesNoBulletData()
    {
        EngineHost.Reset();
        // Bullet id 999 has no config entry, so Create returns null instead of throwing.
        Assert.Null(BulletData.Create(1, 2, 999, new Lockstep.Vector3d(), new Lockstep.Vector2d(), 0, 0, 0, 1));
    }

    static void RegisterPrefab(string path, params Type[] components)
    {
        // The object takes the last path segment as its name, so "Main/TipsText" gives "TipsText".
        // With no slash, LastIndexOf is -1 and the whole path is used.
        Resources.Register(path, new GameObject(path.Substring(path.LastIndexOf('/') + 1), components));
    }

    [Fact]
    public void ShowTipsRisesFadesAndIsPooledAfterThreeSecondsARepeatedTextReplacesTheEarlierTip()
    {
        EngineHost.Reset();
        Transform canvas = new GameObject("Canvas").transform;
        RegisterPrefab("Main/TipsText", typeof(Text), typeof(CanvasGroup));

        // The tip is parented to the canvas. After 1 s it has risen to between 80 and 100, at
        // scale 1 and fully opaque.
        Transform first = AnimationEffect.AnimationShowTips("Saved");
        Assert.Same(canvas, first.parent);
        Assert.Equal("Saved", first.GetComponent<Text>().text);
        EngineHost.Run(1f);
        Assert.InRange(first.localPosition.y, 80f, 100f);
        Assert.Equal(1f, first.localScale.x, 3);
        Assert.Equal(1f, first.GetComponent<CanvasGroup>().alpha);

        Transform other = AnimationEffect.AnimationShowTips("Other");
        Assert.NotSame(first, other);
        EngineHost.Run(0.5f);
        // "Saved" is still showing, so the same object comes back, reset to y 0, rather than a
        // third tip.
        Transform again = AnimationEffect.AnimationShowTips("Saved");
        Assert.Same(first, again);
        Assert.Equal(0f, again.localPosition.y);
        Assert.Equal(2, canvas.childCount);

        // 3.1 s: the replaced tip's own end has passed without pooling the reused object.
        EngineHost.Run(1.6f);
        Assert.True(again.gameObject.activeSelf);
        Assert.True(other.gameObject.activeSelf);
        // Other started at 1.0 s, so at 4.1 s its 3 s has passed. It is pooled with its position
        // reset. The reused tip, shown again at 1.5 s, has faded to alpha 0 but is still active,
        // and it is pooled by 4.6 s.
        EngineHost.Run(1f);
        Assert.False(other.gameObject.activeSelf);
        Assert.Equal(Vector3.zero, other.localPosition);
        Assert.True(again.gameObject.activeSelf);
        Assert.Equal(0f, again.GetComponent<CanvasGroup>().alpha);
        EngineHost.Run(0.5f);
        Assert.False(again.gameObject.activeSelf);
    }

    [Fact]
    public void ShowTipShowsPendingTipsOneByOneUntilCleared()
    {
        EngineHost.Reset();
        Transform canvas = new GameObject("Canvas").transform;
        RegisterPrefab("Main/TipsText", typeof(Text), typeof(CanvasGroup));

        ShowTip.instance.ShowTips("On");
        ShowTip.instance.ShowTips("Off");
        // Only one tip is shown at a time, so one frame shows "On" alone. ClearArry drops the
        // queued "Off", so once "On" ends its pooled, inactive object is the canvas's only child.
        EngineHost.Step();
        Assert.Equal(1, canvas.childCount);
        Assert.Equal("On", canvas.GetChild(0).GetComponent<Text>().text);
        ShowTip.instance.ClearArry();
        EngineHost.Run(3.1f);
        Assert.Equal(1, canvas.childCount);
        Assert.False(canvas.GetChild(0).gameObject.activeSelf);
    }

    [Fact]
    public void GetCoinFliesTheBandedNumberOfCoinsToTheTargetAndPoolsThem()
    {
        EngineHost.Reset();
        // The form is kept inactive until mCanvas and mModelCamera are set, so these are in place
        // when it activates.
        GameObject mainGo = new GameObject("MainUIForm");
        mainGo.SetActive(false);
        MainUIForm main = mainGo.AddComponent<MainUIForm>();
        main.mCanvas = new GameObject("Canvas").AddComponent<Canvas>();
        main.mModelCamera = new GameObject("ModelCamera").AddComponent<Camera>();
        mainGo.SetActive(true);
        RegisterPrefab("PoolGo/coin");
        Transform parent = main.mCanvas.transform;
        Transform start = new GameObject("Start").transform;
        start.position = new Vector3(-5, 0, 0);
        Transform end = new GameObject("End").transform;
        end.position = new Vector3(5, 4, 0);
        int before = AnimationEffect.mLiGoDust.Count;

        // 10000 coins' worth and more fly as 70 coins.
        Assert.Equal(70, AnimationEffect.GetAnimNum(20000));
        // 5 coins' worth flies as 10 coins, one every 0.1 s; the first lands at 1.5 s.
        AnimationEffect.AnimationGetCoin(start, end, 5, parent, "coin");
        // AnimationGetCoin puts the canvas into ScreenSpaceCamera with the main form's model
        // camera.
        Assert.Equal(RenderMode.ScreenSpaceCamera, main.mCanvas.renderMode);
        Assert.Same(main.mModelCamera, main.mCanvas.worldCamera);
        // At 1.2 s all ten coins have been spawned and added to mLiGoDust, and none has landed:
        // each is still more than 3 units from the target.
        EngineHost.Run(1.2f);
        Assert.Equal(10, parent.childCount);
        Assert.Equal(before + 10, AnimationEffect.mLiGoDust.Count);
        foreach (Transform coin in parent)
        {
            Assert.True(coin.gameObject.activeSelf);
            Assert.True((coin.position - end.position).magnitude > 3f);
        }

        // By 2.5 s every coin has reached the target and been deactivated for reuse.
        EngineHost.Run(1.3f);
        foreach (Transform coin in parent)
        {
            Assert.False(coin.gameObject.activeSelf);
            Assert.True((coin.position - end.position).magnitude < 0.01f);
        }
    }

    [Fact]
    public void BtnDownUpShrinksOnPressAndBouncesOnReleaseThroughAReenabledListener()
    {
        EngineHost.Reset();
        GameObject btn = new GameObject("Btn");
        // The listener is disabled beforehand. BtnDownUP enables it again, so the pointer events
        // below are handled.
        EventTriggerListener.Get(btn).enabled = false;
        AnimationEffect.BtnDownUP(btn);
        Assert.True(btn.GetComponent<EventTriggerListener>().enabled);

        Send(btn, ExecuteEvents.pointerDownHandler);
        // Pressing shrinks the button to 0.95 within 0.35 s. Releasing overshoots to between 1.01
        // and 1.05 at 0.1 s and settles at 1 by 0.35 s.
        EngineHost.Run(0.35f);
        Assert.Equal(0.95f, btn.transform.localScale.x, 3);
        Send(btn, ExecuteEvents.pointerUpHandler);
        EngineHost.Run(0.1f);
        Assert.InRange(btn.transform.localScale.x, 1.01f, 1.05f);
        EngineHost.Run(0.25f);
        Assert.Equal(1f, btn.transform.localScale.x, 3);
    }

    [Fact]
    public void AttackCDPopsRisesFadesAndDestroysItself()
    {
        EngineHost.Reset();
        GameObject go = new GameObject("AttackCD");
        // The object stays inactive while its Texts child and start position are set, so AttackCD
        // finds them when it activates. It begins at alpha 0 and scale 0.
        go.SetActive(false);
        Texts text = new GameObject("Text").AddComponent<Texts>();
        text.transform.SetParent(go.transform, false);
        go.transform.localPosition = new Vector3(0, 10, 0);
        go.AddComponent<AttackCD>();
        go.SetActive(true);
        Assert.Equal(0f, text.alpha);
        Assert.Equal(0f, go.transform.localScale.x);

        // By 1.1 s it has risen 50 to y 60 at full scale and alpha. It fades to 0 by 2.6 s, still
        // exists then, and is destroyed by 2.9 s.
        EngineHost.Run(1.1f);
        Assert.Equal(60f, go.transform.localPosition.y, 2);
        Assert.Equal(1f, go.transform.localScale.x, 3);
        Assert.Equal(1f, text.alpha);
        EngineHost.Run(1f);
        Assert.InRange(text.alpha, 0.1f, 0.9f);
        EngineHost.Run(0.5f);
        Assert.Equal(0f, text.alpha);
        Assert.True(go != null);
        EngineHost.Run(0.3f);
        Assert.True(go == null);
    }

    [Fact]
    public void NewbieAttackUIStretchesTheArrowDownAfterAFifthOfASecond()
    {
        EngineHost.Reset();
        GameObject go = new GameObject("NewbieAttackUI");
        go.SetActive(false);
        NewbieAttackUI ui = go.AddComponent<NewbieAttackUI>();
        ui.mArrow = new GameObject("Arrow").AddComponent<RawImage>();
        ui.mArrow.transform.SetParent(go.transform, false);
        go.SetActive(true);

        // At 0.15 s the arrow is untouched. At 0.45 s it is partly stretched. At 0.95 s it rests
        // at y -52 with y scale 11.5.
        EngineHost.Run(0.15f);
        Assert.Equal(0f, ui.mArrow.transform.localPosition.y);
        Assert.Equal(1f, ui.mArrow.transform.localScale.y);
        EngineHost.Run(0.3f);
        Assert.InRange(ui.mArrow.transform.localPosition.y, -51f, -1f);
        Assert.InRange(ui.mArrow.transform.localScale.y, 1.5f, 11f);
        EngineHost.Run(0.5f);
        Assert.Equal(-52f, ui.mArrow.transform.localPosition.y, 3);
        Assert.Equal(11.5f, ui.mArrow.transform.localScale.y, 3);
    }

    [Fact]
    public void TestLoadFillsItsBarTenthByTenthOnClicks()
    {
        EngineHost.Reset();
        GameObject go = new GameObject("TestLoad");
        go.SetActive(false);
        TestLoad load = go.AddComponent<TestLoad>();
        load.mImages = go.AddComponent<Images>();
        go.SetActive(true);

        // While the button is held, the bar fills gradually and reaches 0.1 by 2.1 s. Releasing
        // for one frame and holding again adds another tenth, to 0.2.
        Input.SetMouseButton(0, true);
        EngineHost.Run(1f);
        Assert.InRange(load.mImages.fillAmount, 0.01f, 0.09f);
        EngineHost.Run(1.1f);
        Assert.Equal(0.1f, load.mImages.fillAmount, 3);
        Input.SetMouseButton(0, false);
        EngineHost.Step();
        Input.SetMouseButton(0, true);
        EngineHost.Run(2.1f);
        Assert.Equal(0.2f, load.mImages.fillAmount, 3);
    }
}
