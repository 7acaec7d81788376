/*
 * Builds small UI scenes in code, laid out the way the main screen's prefabs hold them, and drives
 * the scripts through pointer events, refresh calls and EngineHost time steps. Shared builders set
 * the role data (Role, Heroes), register prefabs under Resources paths (Prefab, MainCanvas) and
 * assemble the menu, the pointer blocker, the skill panel and the item and tile views. The tests
 * then assert on sprite names, texts, active flags, sizes and parents. XRole.instance,
 * XUiSkillManager.instance and the Resources registry are filled by the builders, and each test
 * calls EngineHost.Reset before building.
 */
using System.Collections.Generic;
using Msg;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;
using ZaldeVex;

// The main screen's scripts (menu, pointer blocker, skill panel, team tiles, update prompt, test
// screen) run by the engine stand-in in scenes built here as their prefabs would hold them.
public class MainScreenTests
{
    /// <summary>
    /// Every UI node gets a RectTransform, which the casts to RectTransform further on rely on.
    /// SetParent with worldPositionStays false keeps the local position, size and scale as set.
    /// </summary>
    static GameObject UI(string name, Transform parent = null)
    {
        GameObject go = new GameObject(name, typeof(RectTransform));
        if (parent != null) go.transform.SetParent(parent, false);
        return go;
    }

    /// <summary>
    /// Registers go under a Resources path, so code under test that loads that path receives this
    /// object; returns it for further setup.
    /// </summary>
    static GameObject Prefab(string path, GameObject go)
    {
        Resources.Register(path, go);
        return go;
    }

    /// <summary>
    /// Tab names in menu order, index 0 to 4. Index 1, ButtonHero, is the tab the blocker tests aim
    /// at.
    /// </summary>
    static readonly string[] sTabs = { "ButtonBattle", "ButtonHero", "ButtonSkill", "ButtonSociall", "ButtonShop" };

    // The main menu's five tabs in a row, 200 wide each from x = 0, with a full-screen
    // EventSystem-driven canvas ("Canvas").
    static MainMenu Menu(Transform canvas)
    {
        // Press and Click build their PointerEventData from EventSystem.current, which this object
        // supplies.
        new GameObject("EventSystem").AddComponent<EventSystem>();
        MainMenu menu = UI("Menu", canvas).AddComponent<MainMenu>();
        menu.mMenuButtons = new MenuButton[sTabs.Length];
        for (int i = 0; i < sTabs.Length; i++)
        {
            GameObject tab = UI(sTabs[i], menu.transform);
            tab.AddComponent<Image>();
            // Tab i is centred at x = 200 * i with the default middle pivot, so a press at x = 200
            // lands on tab 1 and one at x = 800 on tab 4.
            tab.transform.localPosition = new Vector3(i * 200, 0, 0);
            ((RectTransform)tab.transform).sizeDelta = new Vector2(200, 100);
            // The child names and the nested promptBox/num text follow the tab prefab's layout.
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
            // Exactly the selected index shows uActive and hides uInActive; every other tab shows
            // the reverse.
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

        // Execute sends the event straight to tab 2's object, so the press position plays no part
        // here.
        ExecuteEvents.Execute(menu.mMenuButtons[2].gameObject, Press(Vector2.zero), ExecuteEvents.pointerDownHandler);
        AssertSelected(menu, 2);
    }

    // Canvas: the tabs, a plain button under the hero tab's spot, an unnamed panel over it, the
    // hero panel's prompts (not taking raycasts while shown) and the full-screen blocker on top.
    static PointerHandler Blocker(out MainMenu menu, out bool[] lowerPressed)
    {
        // Sibling order decides what lies on top: Button first and lowest, then the menu, Panel,
        // PanelHero, and the full-size PointerHandler last.
        Transform canvas = UI("Canvas").transform;
        GameObject lower = UI("Button", canvas);
        lower.AddComponent<Image>();
        lower.transform.localPosition = new Vector3(200, 0, 0);
        // A lambda cannot capture an out parameter, so a one-element array records the press and
        // is handed out through lowerPressed.
        bool[] pressed = new bool[1];
        EventTriggerListener.Get(lower).onDown += () => pressed[0] = true;
        lowerPressed = pressed;
        menu = Menu(canvas);
        GameObject panel = UI("Panel", canvas);
        panel.AddComponent<Image>();
        // Panel also covers x = 200 and lies above the menu; the test checks that the press still
        // reaches ButtonHero beneath it.
        panel.transform.localPosition = new Vector3(200, 0, 0);

        XPanelHero hero = UI("PanelHero", canvas).AddComponent<XPanelHero>();
        hero.mimAckPrompt = UI("AckPrompt", hero.transform).AddComponent<Image>();
        hero.mimHpPrompt = UI("HpPrompt", hero.transform).AddComponent<Image>();
        // The prompts start with raycasts off; the blocker test checks that they are turned back
        // on once hidden.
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

        // A press at x = 200 on the blocker: the Button at the same spot does not fire, because
        // the pass stops at the hero tab above it.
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
        // Only the hp flag stays set, so the blocker must remain active and the ack prompt's
        // raycast setting is left as it was.
        handler.mXPanelHero.mboIsAckPrompt = false;

        // PassEvent is called directly, without a pointer-down on the blocker; x = 800 reaches tab
        // 4.
        handler.PassEvent(Press(new Vector2(800, 0)), ExecuteEvents.pointerDownHandler);

        AssertSelected(menu, 4);
        Assert.True(handler.gameObject.activeSelf);
        Assert.False(handler.mXPanelHero.mimAckPrompt.raycastTarget);
    }

    [Fact]
    public void HintUpdateOpensUnderTheCanvasOpensItsUrlClosesAndReopensWithTheLatestUrl()
    {
        EngineHost.Reset();
        Transform canvas = UI("Canvas").transform;
        // The hint's mask comes from this registered prefab and is placed on the canvas before the
        // hint.
        Prefab("UIForm/SkillInfoMask", UI("SkillInfoMask"));
        GameObject prefab = Prefab("Main/hintUpdate", UI("hintUpdate"));
        UI("BtnUpdate", prefab.transform);
        UI("BtnClose", prefab.transform);
        prefab.AddComponent<XHintUpdate>();
        // The URL opening shows up as a line on Console, so stdout goes to a StringWriter for the
        // asserts. The finally block puts it back even when an assert throws.
        System.IO.TextWriter console = System.Console.Out;
        System.IO.StringWriter opened = new System.IO.StringWriter();
        System.Console.SetOut(opened);
        try
        {
            XOpenInterface.instance.OpenHintUpdate("http://127.0.0.1/v1");
            // Two children: the mask at index 0, beneath the hint, and the hint itself.
            Assert.Equal(2, canvas.childCount);
            XHintUpdate hint = canvas.GetComponentInChildren<XHintUpdate>();
            Assert.Same(canvas.GetChild(0).gameObject, hint.mGoMask);
            Click(hint.transform.Find("BtnUpdate"));
            Assert.Equal("OpenURL http://127.0.0.1/v1", opened.ToString().Trim());

            Click(hint.transform.Find("BtnClose"));
            Assert.False(hint.gameObject.activeSelf);
            Assert.False(hint.mGoMask.activeSelf);

            // Reopening reuses the hidden pair rather than adding more: the count stays 2 and the
            // same hint and mask are active again.
            XOpenInterface.instance.OpenHintUpdate("http://127.0.0.1/v2");
            Assert.Equal(2, canvas.childCount);
            Assert.True(hint.gameObject.activeSelf);
            Assert.True(hint.mGoMask.activeSelf);
            Click(hint.transform.Find("BtnUpdate"));
            // EndsWith is used because the writer still holds the first click's line; the second
            // click uses the newer address.
            Assert.EndsWith("OpenURL http://127.0.0.1/v2", opened.ToString().Trim());
        }
        finally
        {
            System.Console.SetOut(console);
        }
    }

    // The role: skills 1..f in both formations, the next `owned` ones owned outside them, the next
    // `unowned` ones not owned (ids from 1 up, at most the 12 skill records).
    static void Role(int f, int owned, int unowned)
    {
        RoleExtendInfo extend = new RoleExtendInfo();
        Formation formation = new Formation();
        for (int id = 1; id <= f + owned + unowned; id++)
        {
            // Quality cycles by id: id 1 is 0, id 2 is 1, id 4 is 3, and id 5 is 0 again. Ids up
            // to f + owned are Eowned, the rest EunLocked.
            extend.Skills.Add(new Item { Type = TItemType.Eskill, Id = id, Level = 1, Quality = (TItemQuality)((id - 1) % 4), Status = id <= f + owned ? TOwnStatus.Eowned : TOwnStatus.EunLocked });
            if (id <= f) formation.SkillIds.Add(id);
        }
        extend.Formations.Add(formation);
        extend.Formations.Add(formation.Clone());
        // Id 7 and the name Ann are what the team slot later shows for the local player.
        XRole.instance.RoleInfo = new RoleInfo { Id = 7, Name = "Ann", Trophy = 120, ExtendInfo = extend };
    }

    // The main form holding the navigator and the skill panel's groups (100 high), and the
    // spawner with its card count text, upper, middle and lower grids, scroll list, bg (1000
    // high) over bg/Image (2000 high), and its 21 points side by side under "Points".
    static XSpawnSkillGrids SkillPanel()
    {
        // The SkillCard prefab is an XCard root with a SkillCard on its Card child; the cache and
        // the ratio test find the SkillCard there.
        GameObject card = UI("SkillCard");
        card.AddComponent<XCard>();
        UI("Card", card.transform).AddComponent<SkillCard>();
        Prefab("Main/SkillCard", card);

        MainUIForm form = MainCanvas();
        form.mXNavigator = UI("Navigator", form.transform);
        form.mXPanelSkill = UI("PanelSkill", form.transform).AddComponent<XPanelSkill>();
        GameObject middle = UI("MiddleSkillGroup", form.mXPanelSkill.transform), down = UI("DownSkillGroup", form.mXPanelSkill.transform);
        form.mXPanelSkill.mLayoutElement_MiddleSkillGroup = middle.AddComponent<LayoutElement>();
        form.mXPanelSkill.mRectMiddleSkillGroup = (RectTransform)middle.transform;
        form.mXPanelSkill.mLayoutElement_DownSkillGroup = down.AddComponent<LayoutElement>();
        form.mXPanelSkill.mRectDownSkillGroup = (RectTransform)down.transform;
        // Both groups start 100 high in the layout element and in the rect. A group with no cards
        // keeps this 100, as the theory's rows show.
        foreach (GameObject g in new[] { middle, down })
        {
            g.GetComponent<LayoutElement>().preferredHeight = 100;
            ((RectTransform)g.transform).sizeDelta = new Vector2(900, 100);
        }

        XSpawnSkillGrids grids = UI("SkillGrids", form.transform).AddComponent<XSpawnSkillGrids>();
        Transform t = grids.transform;
        grids.mMainUIForm = form;
        grids.mXPanelSkill = form.mXPanelSkill;
        ((RectTransform)UI("bg", t).transform).sizeDelta = new Vector2(900, 1000);
        ((RectTransform)UI("Image", t.Find("bg")).transform).sizeDelta = new Vector2(900, 2000);
        grids.mTextCardNumber = UI("CardNumber", t).AddComponent<Text>();
        grids.mUpSkillGrid1 = UI("UpSkillGrid1", t).transform;
        grids.mUpSkillGrid2 = UI("UpSkillGrid2", t).transform;
        grids.mMiddleSkillGrid_Move_Rect = (RectTransform)UI("MiddleMove", UI("MiddleGroup", t).transform).transform;
        grids.mMiddleSkillGrid = UI("MiddleSkillGrid", grids.mMiddleSkillGrid_Move_Rect).transform;
        grids.mDownSkillGrid_Move_Rect = (RectTransform)UI("DownMove", UI("DownGroup", t).transform).transform;
        grids.mDownSkillGrid = UI("DownSkillGrid", grids.mDownSkillGrid_Move_Rect).transform;
        grids.mTraWaitCollectSkill = UI("WaitCollectSkill", UI("WaitCollect", t).transform).transform;
        grids.mScrollRect = UI("Scroll", t).AddComponent<ScrollRect>();
        Transform points = UI("Points", t).transform;
        // The 21 points start at (i, -10i), which are the positions Unparent later restores for
        // the points it reparents.
        for (int i = 0; i < 21; i++)
        {
            grids.mArrayPoint[i] = UI("Point" + i, points).transform;
            grids.mArrayPoint[i].localPosition = new Vector3(i, -10 * i, 0);
        }
        return grids;
    }

    static float Height(LayoutElement group)
    {
        // Checks that the layout height and the rect height agree before returning one of them.
        Assert.Equal(group.preferredHeight, ((RectTransform)group.transform).sizeDelta.y);
        return group.preferredHeight;
    }

    [Fact]
    public void SkillPanelCountsItsCardsSizesItsGroupsAndSpawnsACardPerSkillThenReturnsThem()
    {
        EngineHost.Reset();
        // Ids 1..11: 1 and 2 in the formations, 3..8 owned outside them, 9..11 not owned.
        Role(2, 6, 3);
        XSpawnSkillGrids grids = SkillPanel();
        XPanelSkill panel = grids.mXPanelSkill;
        // Set away from the top, so the refresh can be seen resetting it to 1.
        grids.mScrollRect.verticalNormalizedPosition = 0.3f;

        grids.UpdatePanelData();

        // 8 of 11 is the owned skills (ids 1..8) over all skill records in the role.
        Assert.Equal("(8/11)", grids.mTextCardNumber.text);
        // Six middle cards (3..8) make two rows of five, 2 * 355 = 710; the three lower cards make
        // one row of 355.
        Assert.Equal(710f, Height(panel.mLayoutElement_MiddleSkillGroup));
        Assert.Equal(710f, grids.mMiddleSkillGrid_Move_Rect.sizeDelta.y);
        Assert.Equal(355f, Height(panel.mLayoutElement_DownSkillGroup));
        Assert.Equal(355f, grids.mDownSkillGrid_Move_Rect.sizeDelta.y);
        Assert.Equal(1f, grids.mScrollRect.verticalNormalizedPosition);
        XUiSkillManager manager = XUiSkillManager.instance;
        // Owned ones best quality first (quality = (id - 1) % 4), then by id.
        Assert.Equal(new[] { 4, 8, 3, 7, 6, 5 }, manager.mDicMiddleSkillGrid1.Keys);
        // Cards not owned stay in id order.
        Assert.Equal(new[] { 9, 10, 11 }, manager.mDicDownSkillCard.Keys);
        foreach (var pair in manager.mDicMiddleSkillGrid1)
        {
            Assert.Equal(pair.Key, pair.Value.id);
            Assert.Equal(1, pair.Value.mGroup);
            Assert.Same(grids.mMainUIForm, pair.Value.mMainUIForm);
            Assert.Same(grids.mMiddleSkillGrid, pair.Value.mXCard.transform.parent);
            Assert.Same(grids.mScrollRect, pair.Value.mXCard.mScrollRect);
            // Middle cards carry group 1 and position 0; the lower card checked below has group -1
            // and position 1.
            Assert.Equal(0, pair.Value.mXCard.mIntPosiion);
            Assert.Equal(0.9f, pair.Value.mXCard.transform.localScale.x);
        }
        SkillCard lower = manager.mDicDownSkillCard[10];
        Assert.Same(grids.mDownSkillGrid, lower.mXCard.transform.parent);
        Assert.Equal(-1, lower.mGroup);
        Assert.Equal(1, lower.mXCard.mIntPosiion);

        // ClearData empties both dictionaries and hides the cards, yet the same card objects can
        // come back on the next refresh.
        grids.ClearData();
        Assert.Empty(manager.mDicMiddleSkillGrid1);
        Assert.Empty(manager.mDicDownSkillCard);
        Assert.False(lower.mXCard.gameObject.activeSelf);

        // Skill 10 is owned now: its card comes back from the cache into the middle grid.
        XRole.instance.RoleInfo.ExtendInfo.Skills[9].Status = TOwnStatus.Eowned;
        grids.UpdatePanelData();
        // The owned count rises to 9, and the very same SkillCard object returns, now in the
        // middle grid with group 1 and position 0.
        Assert.Equal("(9/11)", grids.mTextCardNumber.text);
        Assert.Same(lower, manager.mDicMiddleSkillGrid1[10]);
        Assert.True(lower.mXCard.gameObject.activeSelf);
        Assert.Same(grids.mMiddleSkillGrid, lower.mXCard.transform.parent);
        Assert.Equal(1, lower.mGroup);
        Assert.Equal(0, lower.mXCard.mIntPosiion);

        // Nothing to collect hides the lower group; cards to collect on the next refresh show it
        // again, and five middle cards take the middle group back to one row.
        Role(0, 6, 0);
        grids.ClearData();
        grids.UpdatePanelData();
        // DownSkillGrid sits under DownMove under DownGroup, so parent.parent is the group object
        // that gets hidden.
        Assert.False(grids.mDownSkillGrid.parent.parent.gameObject.activeSelf);
        Role(0, 5, 1);
        grids.ClearData();
        grids.UpdatePanelData();
        // Five cards fill exactly one row: 355.
        Assert.Equal(355f, Height(panel.mLayoutElement_MiddleSkillGroup));
        Assert.True(grids.mDownSkillGrid.parent.parent.gameObject.activeSelf);
        Assert.True(grids.mTraWaitCollectSkill.parent.gameObject.activeSelf);
    }

    // Rows of five cards, 355 high each, from the first row on; an empty group is hidden.
    [Theory]
    [InlineData(0, 6, 100f, 710f)]
    [InlineData(5, 1, 355f, 355f)]
    [InlineData(11, 0, 1065f, 100f)]
    public void SkillGroupsGrowByRowsOfFive(int owned, int unowned, float middleHeight, float downHeight)
    {
        EngineHost.Reset();
        // Row 1: no owned cards keep the middle group hidden at its preset 100, while six unowned
        // make two rows (710). Row 3: eleven owned make three rows, 3 * 355 = 1065.
        Role(0, owned, unowned);
        XSpawnSkillGrids grids = SkillPanel();

        grids.UpdatePanelData();

        Assert.Equal(middleHeight, Height(grids.mXPanelSkill.mLayoutElement_MiddleSkillGroup));
        Assert.Equal(downHeight, Height(grids.mXPanelSkill.mLayoutElement_DownSkillGroup));
        Assert.Equal(owned > 0, grids.mMiddleSkillGrid.parent.parent.gameObject.activeSelf);
        Assert.Equal(unowned > 0, grids.mDownSkillGrid.parent.parent.gameObject.activeSelf);
        Assert.Equal(unowned > 0, grids.mTraWaitCollectSkill.parent.gameObject.activeSelf);
        // One card object per skill in each grid.
        Assert.Equal(owned, grids.mMiddleSkillGrid.childCount);
        Assert.Equal(unowned, grids.mDownSkillGrid.childCount);
    }

    // Point 4 (the list's top edge) at y = -500, the others on the same column: distances are
    // differences of y, ratios 1 - distance / 1000 (bg/Image is 1000 higher than bg).
    static void Points(XSpawnSkillGrids grids)
    {
        // Point 4 at -500 is the top edge; for example, a distance of 300 gives the ratio 1 - 300
        // / 1000 = 0.7.
        float[] y = { 0, -300, -300, -100, -500, -700, -200, -450, -300, -450, -400, -600, -800, -100, -900, -500, -500, -500, -500, -400, -600 };
        for (int i = 0; i < 21; i++) grids.mArrayPoint[i].localPosition = new Vector3(0, y[i], 0);
    }

    static void AssertRatios(SkillCard card, float min, float max)
    {
        // Compared to four decimal places, since the ratios come from float arithmetic.
        Assert.Equal(min, card.mXCard.mMiddleSkillGroupMin, 4);
        Assert.Equal(max, card.mXCard.mMiddleSkillGroupMax, 4);
    }

    [Fact]
    public void SkillPanelRecordsTheUpperCardsScrollRatioAndPutsItsPointsBack()
    {
        EngineHost.Reset();
        XSpawnSkillGrids grids = SkillPanel();
        // Runs one frame on the freshly built panel before any card is pooled or any point moved.
        EngineHost.Step();
        // Pool(id, parent) returns a card object placed under parent; each upper grid gets one.
        XCard up1 = XSkillCardCache.Pool(1, grids.mUpSkillGrid1).GetComponent<XCard>();
        XCard up2 = XSkillCardCache.Pool(2, grids.mUpSkillGrid2).GetComponent<XCard>();
        Points(grids);

        grids.ComputingDistance();
        grids.RecordVNP();
        // Both upper cards record 0.7, a distance of 300 over the 1000 span.
        Assert.Equal(0.7f, up1.mUpSkillGroup, 4);
        Assert.Equal(0.7f, up2.mUpSkillGroup, 4);

        // Unparent hangs the points under their scroll parents at their SkillPanel positions (i,
        // -10i), not at the y values Points wrote. Points 1, 19 and 20 stay under Points.
        grids.Unparent();
        Transform points = grids.transform.Find("Points");
        for (int i = 0; i < 21; i++)
        {
            Transform p = grids.mArrayPoint[i];
            Transform expected = i >= 11 && i <= 18 ? grids.mDownSkillGrid_Move_Rect
                : i >= 2 && i <= 10 && i != 4 ? grids.mMiddleSkillGrid_Move_Rect
                : i == 4 ? grids.mMainUIForm.transform
                : i == 0 ? grids.mMainUIForm.mXNavigator.transform
                : points;
            Assert.Same(expected, p.parent);
            if (expected != points) Assert.Equal(new Vector3(i, -10 * i, 0), p.localPosition);
        }
        // Point 4 ends up anchored at the bottom centre of the main form.
        Assert.Equal(new Vector2(0.5f, 0f), ((RectTransform)grids.mArrayPoint[4]).anchorMin);
        Assert.Equal(new Vector2(0.5f, 0f), ((RectTransform)grids.mArrayPoint[4]).anchorMax);
    }

    // Middle cards take their row's ratios by five (rows 1-5 from points 3/2, 6/5, 8/7, 10/9,
    // 20/19), lower cards likewise (12/11, 14/13, ...); Max is pinned to 2 past a point above the
    // top edge by more than 100, kept when exactly at it, and a card past the 25th gets nothing.
    [Fact]
    public void CardRatiosGoByRowsOfFive()
    {
        EngineHost.Reset();
        XSpawnSkillGrids grids = SkillPanel();
        Points(grids);
        XUiSkillManager manager = XUiSkillManager.instance;
        // Builds 32 cards: ids 1..26 in the middle grid, five full rows plus one card, and ids
        // 27..32 in the lower grid, one full row plus one card.
        for (int id = 1; id <= 32; id++)
        {
            SkillCard card = XSkillCardCache.Pool(id, id <= 26 ? grids.mMiddleSkillGrid : grids.mDownSkillGrid).transform.Find("Card").GetComponent<SkillCard>();
            // -1 marks the values the calls leave alone; row 5's Max and card 26 both keep it.
            card.mXCard.mMiddleSkillGroupMin = card.mXCard.mMiddleSkillGroupMax = -1;
            (id <= 26 ? manager.mDicMiddleSkillGrid1 : manager.mDicDownSkillCard).Add(id, card);
        }

        grids.ComputingDistanceForDisappear();
        grids.RecordVNPForDisappear();

        // One Min/Max pair per middle row; row 1's Max of 2 is the pinned value.
        float[,] middle = { { 0.9f, 2f }, { 0.8f, 0.8f }, { 0.7f, 0.95f }, { 0.6f, 0.95f }, { 0.4f, -1f } };
        for (int i = 0; i < 25; i++) AssertRatios(manager.mDicMiddleSkillGrid1[i + 1], middle[i / 5, 0], middle[i / 5, 1]);
        AssertRatios(manager.mDicMiddleSkillGrid1[26], -1f, -1f);
        // Lower row 1 gets 0.2 and 0.9; card 32 starts row 2 with 0.1 and a pinned 2.
        for (int i = 0; i < 5; i++) AssertRatios(manager.mDicDownSkillCard[27 + i], 0.2f, 0.9f);
        AssertRatios(manager.mDicDownSkillCard[32], 0.1f, 2f);
    }

    // The canvas with the main form, and as prefabs the skill info panel, its mask and the tip.
    static MainUIForm MainCanvas()
    {
        GameObject canvas = UI("Canvas");
        MainUIForm form = UI("MainUIForm", canvas.transform).AddComponent<MainUIForm>();
        // Tests that parent views to the canvas read this Canvas back through form.mCanvas.
        form.mCanvas = canvas.AddComponent<Canvas>();
        // SkillInfoMask, SkillInfo and TipsText are registered so the views can clone them; the
        // clones appear under the canvas with "(Clone)" added to their names.
        Prefab("UIForm/SkillInfoMask", UI("SkillInfoMask"));
        GameObject info = Prefab("UIForm/SkillInfo", UI("SkillInfo"));
        info.AddComponent<XSkillInfo>().mIcon = UI("Icon", info.transform).AddComponent<Image>();
        GameObject tip = Prefab("Main/TipsText", UI("TipsText"));
        tip.AddComponent<Text>();
        tip.AddComponent<CanvasGroup>();
        return form;
    }

    static XNewSkillItem SkillItem(Transform parent)
    {
        GameObject go = UI("SkillItem", parent);
        // Built inactive, so any Awake or OnEnable of the item runs only at SetActive(true), after
        // all the fields below are assigned.
        go.SetActive(false);
        XNewSkillItem item = go.AddComponent<XNewSkillItem>();
        Transform t = go.transform;
        item.mBtn = go.AddComponent<Button>();
        item.mBg1 = UI("Bg1", t).AddComponent<Image>();
        item.mBg2 = UI("Bg2", t).AddComponent<Image>();
        item.mIcon = UI("Icon", t).AddComponent<Image>();
        item.mLvBg = UI("LvBg", t).AddComponent<Image>();
        item.mLv = UI("Lv", item.mLvBg.transform).AddComponent<Text>();
        Transform slider = UI("SliderBox", t).transform;
        item.mSlider = UI("Slider", slider).AddComponent<Image>();
        item.mImaSlider = UI("SliderFill", slider).AddComponent<Image>();
        item.mSliderText = UI("SliderText", slider).AddComponent<Text>();
        item.mImaArrow = UI("Arrow", t).AddComponent<Image>();
        item.mRectArrow = (RectTransform)item.mImaArrow.transform;
        item.mRectLevelUpPanel = (RectTransform)UI("LevelUpPanel", t).transform;
        item.mLockNum = UI("LockNum", UI("LockBox", t).transform).AddComponent<Text>();
        item.mImPromptAdvanced = UI("PromptAdvanced", t).AddComponent<Image>();
        go.SetActive(true);
        return item;
    }

    static XRole.SkillData Skill(int id)
    {
        // Looks the id up in the owned list (called with 0, false) and then in the unowned one.
        List<XRole.SkillData> all = XRole.instance.GetOwnedSkillDatas(0, false);
        all.AddRange(XRole.instance.GetUnownedSkillDatas());
        return all.Find(d => d.mItem.Id == id);
    }

    static void Click(Component c)
    {
        ExecuteEvents.Execute(c.gameObject, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler);
    }

    /// <summary>
    /// Returns null for an image without a sprite, so the asserts can compare names directly.
    /// </summary>
    static string Sprite(Image image) { return image.sprite == null ? null : image.sprite.name; }

    [Fact]
    public void SkillItemShowsProgressLevelUpLoopAdvancePromptAndOpensTheSkillInfoOrTheLevelTip()
    {
        EngineHost.Reset();
        Role(0, 2, 1);
        // Skill 2 (quality 1) is owned at level 5 with 60 pieces; skill 3 is not owned.
        XRole.SkillData owned = Skill(2), locked = Skill(3);
        owned.mItem.Level = 5;
        owned.mItem.Nums = 60;
        XRole.instance.RoleInfo.EpicGem = 10;
        Transform canvas = MainCanvas().mCanvas.transform;
        XNewSkillItem view = SkillItem(canvas);
        Vector3 promptRest = view.mImPromptAdvanced.transform.localPosition;

        view.RefreshInterfaceInfo(owned, 2, false, owned.mItem);

        // 60 pieces against the 50 needed at level 5; the fill stops at 1 instead of reaching 1.2.
        Assert.Equal("60/50", view.mSliderText.text);
        Assert.Equal(1f, view.mSlider.fillAmount);
        Assert.Equal(string.Format(Translator.Instance.GetText("LEVEL_N"), 5), view.mLv.text);
        Assert.Equal("card_canLevelUp", Sprite(view.mImaArrow));
        Assert.Equal("card_canSlider", Sprite(view.mImaSlider));
        Assert.Equal("shop_Gem", Sprite(view.mBg1));
        Assert.Equal("card_1", Sprite(view.mBg2));
        Assert.Equal("Double", Sprite(view.mIcon));
        // The prompt shows at level 5 for quality 1. The 10 epic gems reach the price (9 do not,
        // per the theory's second row), so it bobs.
        Assert.True(view.mImPromptAdvanced.gameObject.activeSelf);
        Assert.Equal("card_ArrowDown2", Sprite(view.mImPromptAdvanced));
        Assert.False(view.mLockNum.transform.parent.gameObject.activeSelf);
        // After 0.5 s the level-up loop is running: the panel has widened and the prompt has
        // moved. By a further 0.6 s the arrow has left its 100 by 100 size.
        EngineHost.Run(0.5f);
        Assert.True(view.mBoolIsOpenAnimation);
        Assert.NotEqual(0f, view.mRectLevelUpPanel.sizeDelta.x);
        Assert.NotEqual(promptRest.y, view.mImPromptAdvanced.transform.localPosition.y);
        EngineHost.Run(0.6f);
        Assert.NotEqual(new Vector2(100, 100), view.mRectArrow.sizeDelta);

        // Clicking an owned item clones SkillInfo with the item's icon and shows the mask.
        Click(view.mBtn);
        XSkillInfo info = canvas.GetComponentInChildren<XSkillInfo>();
        Assert.Equal("Double", Sprite(info.mIcon));
        Assert.True(canvas.Find("SkillInfoMask(Clone)").gameObject.activeSelf);

        // The second argument, 4, is the level named in the lock text.
        view.RefreshInterfaceInfo(locked, 4, true, locked.mItem);

        // Level 1 needs 2 pieces; holding none gives 0/2 and an empty fill.
        Assert.Equal("0/2", view.mSliderText.text);
        Assert.Equal(0f, view.mSlider.fillAmount);
        Assert.Equal(string.Format(Translator.Instance.GetText("LEVEL_N"), 1), view.mLv.text);
        Assert.Equal("Critical_gray", Sprite(view.mIcon));
        Assert.Equal("newHeroBgGray", Sprite(view.mBg1));
        Assert.Equal("cardBgGray", Sprite(view.mBg2));
        string needLevel = string.Format(Translator.Instance.GetText("NEED_LEVEL"), 4);
        Assert.Equal(needLevel, view.mLockNum.text);
        Assert.True(view.mLockNum.transform.parent.gameObject.activeSelf);
        Assert.False(view.mSlider.transform.parent.gameObject.activeSelf);
        Assert.False(view.mLvBg.gameObject.activeSelf);
        Assert.False(view.mImaArrow.gameObject.activeSelf);
        Assert.False(view.mImPromptAdvanced.gameObject.activeSelf);
        // The refresh stops the loop: the arrow is back at 100 by 100, and neither it nor the
        // prompt moves over the next 1.1 s.
        Assert.False(view.mBoolIsOpenAnimation);
        Assert.Equal(new Vector2(100, 100), view.mRectArrow.sizeDelta);
        Vector3 promptStopped = view.mImPromptAdvanced.transform.localPosition;
        EngineHost.Run(1.1f);
        Assert.Equal(new Vector2(100, 100), view.mRectArrow.sizeDelta);
        Assert.Equal(promptStopped, view.mImPromptAdvanced.transform.localPosition);

        // A locked item shows the NEED_LEVEL tip instead; the skill info still shows skill 2's
        // icon, so it was not refreshed.
        Click(view.mBtn);
        Assert.Equal(needLevel, canvas.Find("TipsText(Clone)").GetComponent<Text>().text);
        Assert.Equal("Double", Sprite(info.mIcon));
    }

    // The level-up loop runs once the pieces reach the level's need; the advance prompt shows from
    // the quality's advance level below the top quality, and bobs when the gems of the card's
    // quality (rare for common, epic for rare) reach the advance price.
    [Theory]
    [InlineData(2, 4, 19, 100, 100, false, false, false)]
    [InlineData(2, 5, 50, 100, 9, true, true, false)]
    [InlineData(1, 3, 0, 5, 0, false, true, true)]
    [InlineData(4, 2, 4, 100, 100, true, false, false)]
    public void SkillItemLoopAndAdvancePromptFollowPiecesLevelAndGems(int id, int level, int nums, int rareGem, int epicGem, bool loop, bool prompt, bool bob)
    {
        EngineHost.Reset();
        // Ids 1..4 all owned, with qualities 0..3; quality 3 is the top one.
        Role(0, 4, 0);
        XRole.SkillData data = Skill(id);
        data.mItem.Level = level;
        data.mItem.Nums = nums;
        XRole.instance.RoleInfo.RareGem = rareGem;
        XRole.instance.RoleInfo.EpicGem = epicGem;
        XNewSkillItem view = SkillItem(MainCanvas().mCanvas.transform);
        float rest = view.mImPromptAdvanced.transform.localPosition.y;

        // Rows: id 2 at level 4 with 19 pieces neither loops nor prompts. At level 5 with 50
        // pieces it loops and prompts, but 9 epic gems fall short. Id 1 (common) at level 3 bobs
        // on 5 rare gems. Id 4 has the top quality, so no prompt even while looping on 4 pieces at
        // level 2.
        view.RefreshInterfaceInfo(data, 1, false, data.mItem);
        // The assertions read the state after 0.25 s of time steps.
        EngineHost.Run(0.25f);

        Assert.Equal(loop, view.mBoolIsOpenAnimation);
        Assert.Equal(loop ? "card_canLevelUp" : "card_notLevelUp", Sprite(view.mImaArrow));
        Assert.Equal(prompt, view.mImPromptAdvanced.gameObject.activeSelf);
        Assert.Equal(bob, rest != view.mImPromptAdvanced.transform.localPosition.y);
    }

    // Heroes: 1 owned (level 3), 2 not owned with two trial cards, 3 locked.
    static void Heroes(int curHero)
    {
        Role(0, 0, 0);
        RoleInfo role = XRole.instance.RoleInfo;
        role.CurHero = curHero;
        role.ExtendInfo.Heroes.Add(new Item { Id = 1, Level = 3, Quality = TItemQuality.QualityCommon, Status = TOwnStatus.Eowned });
        role.ExtendInfo.Heroes.Add(new Item { Id = 2, Level = 1, Quality = TItemQuality.QualityRare, Status = TOwnStatus.EunLocked, TrialCardNum = 2 });
        role.ExtendInfo.Heroes.Add(new Item { Id = 3, Level = 1, Quality = TItemQuality.QualityEpic, Status = TOwnStatus.Elocked });
        // Texts such as "Lv.3" and "Not owned" are asserted in English.
        Translator.Instance.mLanguage = "En";
    }

    [Fact]
    public void TeamSlotShowsTheLocalPlayerAnEmptySlotOrAMemberWithTheReadyMarker()
    {
        EngineHost.Reset();
        Heroes(2);
        GameObject go = UI("HeroItem");
        XNewOrganizeTeamHeroItem slot = go.AddComponent<XNewOrganizeTeamHeroItem>();
        slot.mName = UI("Name", UI("NameBox", go.transform).transform).AddComponent<Text>();
        slot.mArrow = UI("Arrow", go.transform).AddComponent<Image>();
        slot.mHeroIcon = UI("Icon", go.transform).AddComponent<Image>();
        GameObject nameBox = slot.mName.transform.parent.gameObject;

        slot.RefreshInterfaceInfo(true);
        Assert.Equal("iconHero2", Sprite(slot.mHeroIcon));      // on trial cards
        Assert.Equal("Ann", slot.mName.text);
        Assert.Equal(7L, slot.mLongRoleId);
        // The local player's slot keeps the ready arrow transparent.
        Assert.Equal(0f, slot.mArrow.color.a);
        XRole.instance.RoleInfo.CurHero = 3;                     // locked: the first owned one
        slot.RefreshInterfaceInfo(true);
        Assert.Equal("iconHero1", Sprite(slot.mHeroIcon));

        // false gives the empty slot: the name box is hidden and the icon is teamEmpty.
        slot.RefreshInterfaceInfo(false);
        Assert.False(nameBox.activeSelf);
        Assert.Equal("teamEmpty", Sprite(slot.mHeroIcon));
        Assert.Equal(0f, slot.mArrow.color.a);

        // Another member takes name, id and hero icon from the brief info. ErsReady shows the
        // arrow at alpha 1, and ErsUnReady hides it again.
        slot.RefreshInterfaceInfo(new RoleBriefInfo { Id = 9, Name = "Bo", HeroId = 3, RoomState = TRoomState.ErsReady });
        Assert.True(nameBox.activeSelf);
        Assert.Equal("iconHero3", Sprite(slot.mHeroIcon));
        Assert.Equal("Bo", slot.mName.text);
        Assert.Equal(9L, slot.mLongRoleId);
        Assert.Equal(1f, slot.mArrow.color.a);
        slot.RefreshInterfaceInfo(new RoleBriefInfo { Id = 9, Name = "Bo", HeroId = 3, RoomState = TRoomState.ErsUnReady });
        Assert.Equal(0f, slot.mArrow.color.a);
    }

    static XNewOrganizeTeamSelectItem SelectItem(Transform parent)
    {
        GameObject go = UI("SelectItem", parent);
        go.AddComponent<Image>();
        XNewOrganizeTeamSelectItem tile = go.AddComponent<XNewOrganizeTeamSelectItem>();
        tile.mBtn = go.AddComponent<Button>();
        tile.mBg = UI("Bg", go.transform).AddComponent<Image>();
        tile.mIcon = UI("Icon", go.transform).AddComponent<Image>();
        tile.mLv = UI("Lv", go.transform).AddComponent<Text>();
        tile.mSelectBg = UI("SelectBg", go.transform);
        tile.mTrial = UI("Trial", go.transform).AddComponent<Text>();
        tile.mUnlockNum = UI("UnlockNum", UI("UnlockBox", go.transform).transform).AddComponent<Text>();
        return tile;
    }

    // A team-select tile is usable for an owned hero or one with trial cards left (showing them),
    // else greyed with the reason: not owned, or the trophies that unlock it.
    [Theory]
    [InlineData(1, "Lv.3", null, true)]
    [InlineData(2, "Lv.1", "Trials left: 2", true)]
    [InlineData(3, "Unlocks at 300 trophies", null, false)]
    [InlineData(4, "Not owned", null, false)]
    public void TeamSelectTileIsUsableOrGreyedByItsHerosState(int hero, string lv, string trial, bool usable)
    {
        EngineHost.Reset();
        Heroes(1);
        // Row 4 uses a new id-2 item with no trial cards, which is the "Not owned" case.
        Item item = hero == 4 ? new Item { Id = 2, Level = 1, Quality = TItemQuality.QualityRare, Status = TOwnStatus.EunLocked } : XRole.instance.GetHeroData(hero).mItem;
        XNewOrganizeTeamSelectItem tile = SelectItem(null);
        // Gray is preset on both images, so usable tiles can be seen clearing it.
        tile.mIcon.material = tile.mBg.material = Resources.Load<Material>("Materials/Gray");

        tile.RefreshInterfaceInfo(item);

        Assert.Equal(item.Id, tile.mId);
        Assert.Equal("iconHero_" + item.Id, Sprite(tile.mIcon));
        // The background sprite is picked by id 1..3.
        Assert.Equal(new[] { "shop_DailyGood_bg", "shop_Gem", "shop_BoxBg" }[item.Id - 1], Sprite(tile.mBg));
        Assert.Equal(lv, tile.mLv.text);
        Assert.Equal(trial != null, tile.mTrial.gameObject.activeSelf);
        if (trial != null) Assert.Equal(trial, tile.mTrial.text);
        Assert.Equal(usable, tile.mIfCanUse);
        Assert.Equal(usable ? null : "Gray", tile.mIcon.material == null ? null : tile.mIcon.material.name);
        Assert.Equal(usable ? null : "Gray", tile.mBg.material == null ? null : tile.mBg.material.name);
        Assert.Equal(usable, tile.mSelectBg.activeSelf);
    }

    [Fact]
    public void HeroListTileOpensTheHeroFormForAnOwnedHeroOrTellsTheTrophiesThatUnlockIt()
    {
        EngineHost.Reset();
        Heroes(1);
        Transform canvas = MainCanvas().mCanvas.transform;
        GameObject prefab = Prefab("UIForms/HeroUIForm", UI("HeroUIForm"));
        HeroUIForm heroForm = prefab.AddComponent<HeroUIForm>();
        heroForm.mIcon = UI("Icon", prefab.transform).AddComponent<Image>();
        heroForm.mName = UI("Name", prefab.transform).AddComponent<Text>();
        heroForm.mLv = UI("Lv", prefab.transform).AddComponent<Text>();
        XNewOrganizeTeamSelectItem tile = SelectItem(canvas);

        // With true, a locked hero shows the grey icon and bg, hides the level and puts 300 in the
        // unlock box.
        tile.RefreshInterfaceInfo(XRole.instance.GetHeroData(3).mItem, true);
        Assert.Equal("iconHero_Grey_3", Sprite(tile.mIcon));
        Assert.Equal("newHeroBgGray", Sprite(tile.mBg));
        Assert.False(tile.mLv.gameObject.activeSelf);
        Assert.True(tile.mUnlockNum.transform.parent.gameObject.activeSelf);
        Assert.Equal("300", tile.mUnlockNum.text);
        // Clicking a locked hero only shows the tip; no HeroUIForm is cloned.
        Click(tile.mBtn);
        GameObject tip = canvas.Find("TipsText(Clone)").gameObject;
        Assert.Equal("Unlocks at 300 trophies", tip.GetComponent<Text>().text);
        Assert.Null(canvas.GetComponentInChildren<HeroUIForm>());

        // The tip is hidden first, so the next click can be checked for not showing it.
        tip.SetActive(false);
        tile.RefreshInterfaceInfo(XRole.instance.GetHeroData(1).mItem, true);
        Assert.True(tile.mLv.gameObject.activeSelf);
        Assert.False(tile.mUnlockNum.transform.parent.gameObject.activeSelf);
        Assert.Equal("Lv.3", tile.mLv.text);
        // An owned hero opens HeroUIForm filled with its icon, name and level.
        Click(tile.mBtn);
        Assert.False(tip.activeSelf);
        HeroUIForm form = canvas.GetComponentInChildren<HeroUIForm>();
        Assert.Equal("iconHero1", Sprite(form.mIcon));
        Assert.Equal("Archer", form.mName.text);
        Assert.Equal("Lv.3", form.mLv.text);
    }

    [Fact]
    public void TestLoadMeasuresFramesPerSecondOverRealTime()
    {
        EngineHost.Reset();
        TestLoad load = new GameObject("TestLoad").AddComponent<TestLoad>();
        // f_fps is private, so it is read through reflection.
        var fps = typeof(TestLoad).GetField("f_fps", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        // 1.1 s at 0.04 s a frame gives 25 frames per second, checked to one decimal place.
        EngineHost.Run(1.1f, 0.04f);
        Assert.Equal(25f, (float)fps.GetValue(load), 1);
    }

    [Fact]
    public void GetDesTakesTheBracesOffItsPlaceholders()
    {
        // Double braces around each value are removed.
        Assert.Equal("hp 100 in 3s", TestLoad.GetDes("hp {{100}} in {{3}}s"));
        // Single braces around the second value are taken off as well.
        Assert.Equal("hp 100 in 3s", TestLoad.GetDes("hp {{100}} in {3}s"));
        // Text without any placeholder gives null rather than the text itself.
        Assert.Null(TestLoad.GetDes("no placeholder"));
    }
}
