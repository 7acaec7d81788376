/*
 * Runs the game's engine-side scripts through EngineHost frames and checks them against Unity's
 * life-cycle rules. These are Awake on AddComponent, Start before the first frame, OnEnable on
 * every activation, DontDestroyOnLoad across a scene load, cloning prefabs with their references
 * remapped, an Update exception that does not stop the frame, and MonoSingleton recreation. Every
 * test calls EngineHost.Reset first.
 */
using Lockstep;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using ZaldeVex;

// The engine-only scripts, run by the engine stand-in as Unity runs them.
public class EngineTests
{
    /// <summary>
    /// A MonoSingleton with no behaviour of its own, so that only the singleton's lookup and
    /// recreation are tested.
    /// </summary>
    class Probe : MonoSingleton<Probe> { }

    [Fact]
    public void RotateRingTurnsAtItsSpeedAndStaysWithinOneTurn()
    {
        EngineHost.Reset();
        RotateRing ring = new GameObject("Ring").AddComponent<RotateRing>();
        ring.mSpeed = 90f;
        ring.transform.localEulerAngles = new Vector3(30, 0, 0);

        // At 90 degrees per second, one second of frames turns y from 0 to 90, while the x of 30
        // set above is kept.
        EngineHost.Run(1f);
        Vector3 e = ring.transform.eulerAngles;
        Assert.Equal(30f, e.x, 2);
        Assert.Equal(90f, e.y, 1);
        Assert.Equal(0f, e.z, 2);
        // The 210 extra frames push y past 360, and it must wrap rather than grow. The final 45
        // fits frames of 1/60 s: 3.5 s gives 315 degrees, and 90 + 315 = 405, which wraps to 45.
        for (int i = 0; i < 210; i++)
        {
            EngineHost.Step();
            Assert.InRange(ring.transform.eulerAngles.y, 0f, 360f);
        }
        Assert.Equal(45f, ring.transform.eulerAngles.y, 1);
    }

    [Fact]
    public void BgStarScrollsItsUvRectByItsSpeedEachFrame()
    {
        EngineHost.Reset();
        GameObject go = new GameObject("Bg");
        BgStar star = go.AddComponent<BgStar>();
        star.mStarBg = go.AddComponent<RawImage>();

        // The frames differ in length but give equal offsets. Three frames reach x -0.0003 and y
        // -0.0009, which is -0.0001 and -0.0003 per frame whatever the delta time. The rect keeps
        // its 1 by 1 size.
        EngineHost.Step(1f / 60);
        EngineHost.Step(1f / 10);
        EngineHost.Step(1f / 60);
        Rect r = star.mStarBg.uvRect;
        Assert.Equal(-0.0003f, r.x, 6);
        Assert.Equal(-0.0009f, r.y, 6);
        Assert.Equal(1f, r.width);
        Assert.Equal(1f, r.height);
    }

    [Fact]
    public void GameManagerInstanceIsSetOnAwakeAndClearedWhenDisabled()
    {
        EngineHost.Reset();
        GameObject first = new GameObject("GameManager");
        GameManager gm = first.AddComponent<GameManager>();
        // Awake runs inside AddComponent on an active object, so Instance is set at once.
        // Deactivating clears it, and reactivating does not restore it.
        Assert.Same(gm, GameManager.Instance);
        first.SetActive(false);
        Assert.Null(GameManager.Instance);
        first.SetActive(true);
        Assert.Null(GameManager.Instance);      // Awake runs once only

        GameObject second = new GameObject("GameManager2");
        second.SetActive(false);
        GameManager late = second.AddComponent<GameManager>();
        Assert.Null(GameManager.Instance);      // an inactive object does not wake
        second.SetActive(true);
        Assert.Same(late, GameManager.Instance);
        // Disabling only the component also clears Instance, not just deactivating its GameObject.
        late.enabled = false;
        Assert.Null(GameManager.Instance);
    }

    [Fact]
    public void SceneLoadUnloadsTheSceneButKeepsDontDestroyOnLoadObjects()
    {
        EngineHost.Reset();
        GameManager gm = new GameObject("GameManager").AddComponent<GameManager>();
        RotateRing ring = new GameObject("Ring").AddComponent<RotateRing>();
        ring.mSpeed = 60f;
        Object.DontDestroyOnLoad(ring.gameObject);
        string loaded = null;
        SceneManager.sceneLoaded += (scene, mode) => loaded = scene.name;

        // The load completes within this call. sceneLoaded has fired, the GameManager is destroyed
        // and Instance cleared, while the ring kept with DontDestroyOnLoad goes on turning at 60
        // degrees per second.
        SceneManager.LoadScene("Battle");
        Assert.Equal("Battle", loaded);
        Assert.True(gm == null);
        Assert.Null(GameManager.Instance);
        EngineHost.Run(1f);
        Assert.Equal(60f, ring.transform.eulerAngles.y, 1);
    }

    [Fact]
    public void StartWaitsForTheFirstFrameAndOnEnableRunsOnEachActivation()
    {
        EngineHost.Reset();
        GameObject button = new GameObject("Button");
        Image image = button.AddComponent<Image>();
        AlphaClick click = button.AddComponent<AlphaClick>();
        click.mAlpha = 0.8f;
        // AlphaClick applies mAlpha in Start, so the threshold is still 0 after AddComponent and
        // becomes 0.8 only after a frame.
        Assert.Equal(0f, image.alphaHitTestMinimumThreshold);
        EngineHost.Step();
        Assert.Equal(0.8f, image.alphaHitTestMinimumThreshold);

        // RotateRing moves itself last among its siblings whenever it is enabled.
        Transform panel = new GameObject("Panel").transform;
        RotateRing ring = new GameObject("Ring").AddComponent<RotateRing>();
        ring.transform.SetParent(panel);
        new GameObject("Other").transform.SetParent(panel);
        // The ring is parented first, so it has index 0. Reactivating the panel re-enables it, and
        // its OnEnable moves it to the last index, 1.
        Assert.Equal(0, ring.transform.GetSiblingIndex());
        panel.gameObject.SetActive(false);
        panel.gameObject.SetActive(true);
        Assert.Equal(1, ring.transform.GetSiblingIndex());
    }

    [Fact]
    public void ClonesOfARegisteredPrefabScrollTheirOwnImages()
    {
        EngineHost.Reset();
        GameObject prefab = new GameObject("Stars");
        BgStar star = prefab.AddComponent<BgStar>();
        GameObject image = new GameObject("Image");
        image.transform.SetParent(prefab.transform);
        star.mStarBg = image.AddComponent<RawImage>();
        star.mSpeedAddU = 0.25f;
        Resources.Register("UI/Stars", prefab);

        // Instantiate gives the name with "(Clone)" and points each copy's mStarBg at its own
        // Image child. b is parented under a, so a's Image is child 0 and b is child 1.
        GameObject a = Object.Instantiate(Resources.Load("UI/Stars") as GameObject);
        GameObject b = Object.Instantiate(Resources.Load<GameObject>("UI/Stars"), a.transform);
        EngineHost.Step();
        EngineHost.Step();

        Assert.Equal("Stars(Clone)", a.name);
        Assert.Same(b.transform, a.transform.GetChild(1));
        foreach (GameObject copy in new[] { a, b })
        {
            BgStar s = copy.GetComponent<BgStar>();
            Assert.Same(copy.transform.Find("Image").GetComponent<RawImage>(), s.mStarBg);
            // Two frames at mSpeedAddU 0.25 move each clone's u to 0.5.
            Assert.Equal(0.5f, s.mStarBg.uvRect.x, 6);
        }
        Assert.Equal(0f, star.mStarBg.uvRect.x);   // the prefab itself is not in the scene
    }

    [Fact]
    public void AFailingUpdateIsLoggedAndTheFrameGoesOn()
    {
        EngineHost.Reset();
        GameObject go = new GameObject("Broken");
        go.AddComponent<BgStar>();                  // no mStarBg: its Update throws
        RotateRing ring = go.AddComponent<RotateRing>();
        ring.mSpeed = 30f;
        // The BgStar on the same object throws in every Update, yet RotateRing still turns 30
        // degrees in one second.
        EngineHost.Run(1f);
        Assert.Equal(30f, ring.transform.eulerAngles.y, 1);
    }

    [Fact]
    public void MonoSingletonFindsTheSceneOneAndReplacesADestroyedOne()
    {
        EngineHost.Reset();
        Probe placed = new GameObject("Placed").AddComponent<Probe>();
        Assert.Same(placed, Probe.instance);
        // The destroy is delayed by 0.5 s, so the object is still the instance at 0.4 s. After 0.6
        // s it is gone, and the next access makes a new Probe named after the type. Later accesses
        // return that same one.
        Object.Destroy(placed.gameObject, 0.5f);
        EngineHost.Run(0.4f);
        Assert.Same(placed, Probe.instance);

        EngineHost.Run(0.2f);
        Assert.True(placed == null);
        Probe made = Probe.instance;
        Assert.NotSame(placed, made);
        Assert.Equal("Probe", made.name);
        Assert.Same(made, Probe.instance);
    }
}
