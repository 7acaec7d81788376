using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

// The main screen's scripts (menu, pointer blocker, skill panel, team tiles, update prompt, test
// screen) run by the engine stand-in in scenes built here as their prefabs would hold them.
public class MainScreenTests
{
    static GameObject UI(string name, Transform parent = null)
    {
        GameObject go = new GameObject(name, typeof(RectTransform));
        if (parent != null) go.transform.SetParent(parent, false);
        return go;
    }

    static GameObject Prefab(string path, GameObject go)
    {
        Resources.Register(path, go);
        return go;
    }

    static readonly string[] sTabs = { "ButtonBattle", "ButtonHero", "ButtonSkill", "ButtonSociall", "ButtonShop" };

    // The main menu's five tabs in a row, 200 wide each from x = 0, with a full-screen
    // EventSystem-driven canvas ("Canvas").
    static MainMenu Menu(Transform canvas)
    {
        new GameObject("EventSystem").AddComponent<EventSystem>();
        MainMenu menu = UI("Menu", canvas).AddComponent<MainMenu>();
        menu.mMenuButtons = new MenuButton[sTabs.Length];
        for (int i = 0; i < sTabs.Length; i++)
        {
            GameObject tab = UI(sTabs[i], menu.transform);
            tab.AddComponent<Image>();
            tab.transform.localPosition = new Vector3(i * 200, 0, 0);
            ((RectTransform)tab.transform).sizeDelta = new Vector2(200, 100);
            UI("uActive", tab.transform);
            UI("uInActive", tab.transform);
            UI("num", UI("promptBox", tab.transform).transform).AddComponent<Text>();
            MenuButton button = tab.AddComponent<MenuButton>();
            button.mIndex = i;
            button.mMainMenu = menu;
            menu.mMenuButtons[i] = button;
        }
        return menu;
    }

    static void AssertSelected(MainMenu menu, int index)
    {
        foreach (MenuButton b in menu.mMenuButtons)
        {
            Assert.Equal(b.mIndex == index, b.transform.Find("uActive").gameObject.activeSelf);
            Assert.Equal(b.mIndex != index, b.transform.Find("uInActive").gameObject.activeSelf);
        }
    }

    static PointerEventData Press(Vector2 at)
    {
        return new PointerEventData(EventSystem.current) { position = at };
    }

    [Fact]
    public void TouchingAMenuTabSelectsItAndUnselectsTheOthers()
    {
        EngineHost.Reset();
        MainMenu menu = Menu(UI("Canvas").transform);

        ExecuteEvents.Execute(menu.mMenuButtons[2].gameObject, Press(Vector2.zero), ExecuteEvents.pointerDownHandler);
        AssertSelected(menu, 2);
        ExecuteEvents.Execute(menu.mMenuButtons[4].gameObject, Press(Vector2.zero), ExecuteEvents.pointerDownHandler);
        AssertSelected(menu, 4);
    }

    // Canvas: the tabs, a plain button under the hero tab's spot, an unnamed panel over it, the
    // hero panel's prompts (not taking raycasts while shown) and the full-screen blocker on top.
    static PointerHandler Blocker(out MainMenu menu, out bool[] lowerPressed)
    {
        Transform canvas = UI("Canvas").transform;
        GameObject lower = UI("Button", canvas);
        lower.AddComponent<Image>();
        lower.transform.localPosition = new Vector3(200, 0, 0);
        bool[] pressed = new bool[1];
        EventTriggerListener.Get(lower).onDown += () => pressed[0] = true;
        lowerPressed = pressed;
        menu = Menu(canvas);
        GameObject panel = UI("Panel", canvas);
        panel.AddComponent<Image>();
        panel.transform.localPosition = new Vector3(200, 0, 0);

        XPanelHero hero = UI("PanelHero", canvas).AddComponent<XPanelHero>();
        hero.mimAckPrompt = UI("AckPrompt", hero.transform).AddComponent<Image>();
        hero.mimHpPrompt = UI("HpPrompt", hero.transform).AddComponent<Image>();
        hero.mimAckPrompt.raycastTarget = false;
        hero.mimHpPrompt.raycastTarget = false;
        hero.mboIsAckPrompt = true;
        hero.mboIsHpPrompt = true;

        GameObject go = UI("PointerHandler", canvas);
        go.AddComponent<Image>();
        ((RectTransform)go.transform).sizeDelta = new Vector2(4000, 4000);
        PointerHandler handler = go.AddComponent<PointerHandler>();
        handler.mXPanelHero = hero;
        handler.mGoAckPrompt = hero.mimAckPrompt.gameObject;
        handler.mGoHpPrompt = hero.mimHpPrompt.gameObject;
        return handler;
    }

    [Fact]
    public void BlockerHidesThePromptsPassesThePressToTheFirstNamedButtonUnderItAndHidesItself()
    {
        EngineHost.Reset();
        MainMenu menu;
        bool[] lowerPressed;
        PointerHandler handler = Blocker(out menu, out lowerPressed);
        XPanelHero hero = handler.mXPanelHero;

        ExecuteEvents.Execute(handler.gameObject, Press(new Vector2(200, 0)), ExecuteEvents.pointerDownHandler);

        AssertSelected(menu, 1);
        Assert.False(lowerPressed[0]);
        Assert.False(handler.mGoAckPrompt.activeSelf);
        Assert.False(handler.mGoHpPrompt.activeSelf);
        Assert.False(hero.mboIsAckPrompt || hero.mboIsHpPrompt);
        Assert.True(hero.mimAckPrompt.raycastTarget && hero.mimHpPrompt.raycastTarget);
        Assert.False(handler.gameObject.activeSelf);
    }

    [Fact]
    public void BlockerStaysWhileAPromptIsStillFlagged()
    {
        EngineHost.Reset();
        MainMenu menu;
        bool[] lowerPressed;
        PointerHandler handler = Blocker(out menu, out lowerPressed);
        handler.mXPanelHero.mboIsAckPrompt = false;

        handler.PassEvent(Press(new Vector2(800, 0)), ExecuteEvents.pointerDownHandler);

        AssertSelected(menu, 4);
        Assert.True(handler.gameObject.activeSelf);
        Assert.False(handler.mXPanelHero.mimAckPrompt.raycastTarget);
    }

    [Fact]
    public void OpenHintUpdateMakesMaskAndPromptUnderTheCanvasOnceAndReusesThemWithTheLatestUrl()
    {
        EngineHost.Reset();
        Transform canvas = UI("Canvas").transform;
        Prefab("UIForm/SkillInfoMask", UI("SkillInfoMask"));
        Prefab("Main/hintUpdate", UI("hintUpdate")).AddComponent<XHintUpdate>();

        XOpenInterface.instance.OpenHintUpdate("http://127.0.0.1/v1");
        Assert.Equal(2, canvas.childCount);
        XHintUpdate hint = canvas.GetComponentInChildren<XHintUpdate>();
        Assert.Same(canvas.GetChild(0).gameObject, hint.mGoMask);
        Assert.Equal("http://127.0.0.1/v1", hint.mUpdateUrl);

        hint.gameObject.SetActive(false);
        hint.mGoMask.SetActive(false);
        XOpenInterface.instance.OpenHintUpdate("http://127.0.0.1/v2");
        Assert.Equal(2, canvas.childCount);
        Assert.True(hint.gameObject.activeSelf);
        Assert.True(hint.mGoMask.activeSelf);
        Assert.Equal("http://127.0.0.1/v2", hint.mUpdateUrl);
    }

    [Fact]
    public void TestLoadMeasuresFramesPerSecondOverRealTime()
    {
        EngineHost.Reset();
        TestLoad load = new GameObject("TestLoad").AddComponent<TestLoad>();
        var fps = typeof(TestLoad).GetField("f_fps", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        EngineHost.Run(1.1f, 0.04f);
        Assert.Equal(25f, (float)fps.GetValue(load), 1);
        EngineHost.Run(1.1f, 0.02f);
        Assert.Equal(50f, (float)fps.GetValue(load), 1);
    }

    [Fact]
    public void GetDesTakesTheBracesOffItsPlaceholders()
    {
        Assert.Equal("hp 100 in 3s", TestLoad.GetDes("hp {{100}} in {{3}}s"));
        Assert.Equal("Deal 20 damage", TestLoad.GetDes("Deal {{20}} damage"));
        Assert.Null(TestLoad.GetDes("no placeholder"));
    }
}
