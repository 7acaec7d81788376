using System;
using System.Globalization;
using System.Reflection;
using Config;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;
using ZaldeVex;
using ZaldeVex.UIFormawork;

// The game's framework, run through the first commit's scripts by the engine stand-in.
public class FrameworkTests
{
    static void Click(GameObject go)
    {
        ExecuteEvents.Execute(go, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler);
    }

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
        Action<string> call = name => typeof(__EventArgExample).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(example, null);
        UINotificationCenter center = UINotificationCenter.Instance();
        Probe p9 = new Probe(), p10 = new Probe();
        call("__Awake");
        center.AddEventHandler(9, p9.On);
        center.AddEventHandler(10, p10.On);

        call("__Trigger");
        Assert.Equal(1, p9.mCalls);
        Assert.Null(p9.mSender);
        Assert.Equal(1, p10.mCalls);
        Assert.Same(example, p10.mSender);
        Assert.IsType<EventOneInt>(p10.mArgs);

        // Removed by a new delegate of the same method, as the example's OnDestroy does.
        call("__OnDestroy");
        center.RemoveEventHandler(10, p10.On);
        call("__Trigger");
        Assert.Equal(2, p9.mCalls);
        Assert.Equal(1, p10.mCalls);
        center.RemoveEventHandler(9, p9.On);
        center.PostNotification(9);
        Assert.Equal(2, p9.mCalls);
    }

    class TestOtherForm : BaseUIForm { }

    class TestMenuForm : BaseUIForm
    {
        void Awake()
        {
            CurrentUIType.UIForms_ShowMode = UIFormShowMode.HideOther;
            RigisterButtonObjectEvent("SetBtn", delegate (GameObject go) { OpenUIForm("TestPopForm"); });
        }
        public void Close() { CloseUIForm(); }
    }

    class TestPopForm : BaseUIForm
    {
        void Awake()
        {
            CurrentUIType.UIForms_Type = UIFormType.PopUp;
            CurrentUIType.UIForm_LucencyType = UIFormLucenyType.ImPenetrable;
        }
        public void Close() { CloseUIForm(); }
    }

    static void RegisterForm<T>(params string[] childPath) where T : BaseUIForm
    {
        GameObject go = new GameObject(typeof(T).Name);
        Transform t = go.transform;
        foreach (string name in childPath)
        {
            Transform child = new GameObject(name).transform;
            child.SetParent(t, false);
            t = child;
        }
        go.AddComponent<T>();
        Resources.Register("UIForms/" + typeof(T).Name, go);
    }

    [Fact]
    public void UIManagerLoadsEachFormOnceAndHonoursHideOtherPopUpAndTheMask()
    {
        EngineHost.Reset();
        Transform canvas = new GameObject("BattleCanvas").transform;
        Transform popUp = new GameObject("PopUp").transform;
        popUp.SetParent(canvas, false);
        GameObject mask = new GameObject("UIMaskPanel");
        mask.transform.SetParent(canvas, false);
        mask.SetActive(false);
        RegisterForm<TestOtherForm>();
        RegisterForm<TestMenuForm>("Bottom", "SetBtn");
        RegisterForm<TestPopForm>();
        UIManager manager = UIManager.GetInstance();

        BaseUIForm other = manager.ShowUIForms("TestOtherForm");
        BaseUIForm menu = manager.ShowUIForms("TestMenuForm");
        Assert.Same(canvas, menu.transform.parent);
        Assert.True(menu.gameObject.activeSelf);
        Assert.False(other.gameObject.activeSelf);

        Click(menu.transform.Find("Bottom/SetBtn").gameObject);
        TestPopForm pop = UnityEngine.Object.FindObjectOfType<TestPopForm>();
        Assert.NotNull(pop);
        Assert.Same(popUp, pop.transform.parent);
        Assert.True(mask.activeSelf);
        Assert.Same(popUp, mask.transform.parent);
        Assert.Equal(pop.transform.GetSiblingIndex() - 1, mask.transform.GetSiblingIndex());
        Assert.True(menu.gameObject.activeSelf);

        pop.Close();
        Assert.False(pop.gameObject.activeSelf);
        Assert.False(mask.activeSelf);
        menu.GetComponent<TestMenuForm>().Close();
        Assert.False(menu.gameObject.activeSelf);
        Assert.True(other.gameObject.activeSelf);

        Assert.Same(pop, manager.ShowUIForms("TestPopForm"));
        Assert.True(pop.gameObject.activeSelf);
        Assert.Equal(2, popUp.childCount);
    }

    [Fact]
    public void TranslatorReadsStringResourceInTheLanguageLoginMediatorSet()
    {
        EngineHost.Reset();
        CultureInfo saved = CultureInfo.CurrentUICulture;
        try
        {
            CultureInfo.CurrentUICulture = new CultureInfo("zh-CN");
            LoginMediator.InitLanguage();
            Assert.Equal("等级3", string.Format(Translator.Instance.GetText("LEVEL_N"), 3));
            CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
            LoginMediator.InitLanguage();
            Assert.Equal("Lv.3", string.Format(Translator.Instance.GetText("LEVEL_N"), 3));
            // BattleEndPopUIForm asks for "+{0}", a key the table lacks: it comes back as it is.
            Assert.Equal("+{0}", Translator.Instance.GetText("+{0}"));
        }
        finally
        {
            CultureInfo.CurrentUICulture = saved;
            LoginMediator.InitLanguage();
        }
    }

    [Fact]
    public void ConfigRecordIsFoundByIdAndAMissingOneIsNull()
    {
        EngineHost.Reset();
        Assert.Equal(200, CfgMgr.GetRecordById(CfgMgr.GetTable<hero_trophy>(), 2).MaxTrophy);
        Assert.Equal("Rebound", CfgMgr.GetRecordById(CfgMgr.GetTable<skill>(), 1).Name);
        // BulletData.Create reports a missing bullet by this null.
        Assert.Null(CfgMgr.GetRecordById(CfgMgr.GetTable<bullet>(), 999));
    }
}
