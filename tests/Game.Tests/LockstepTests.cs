/*
 * Drives UnityLSBody on GameObjects and checks the LSBody under it. Initialize activates the body
 * and places the transform, Deactivate and Reset change its state, and BuildLSBody reads the start
 * place from the transform. Instantiate gives the copy its own body. The last test queues
 * IFirstFrame components in LockstepManager and checks that DoFirstFrame makes a single pass over
 * them. Each test first calls EngineHost.Reset and then builds its own objects.
 */
using Lockstep;
using UnityEngine;
using Xunit;

// The lockstep bodies (UnityLSBody) and the module under them, run by the engine stand-in.
public class LockstepTests
{
    /// <summary>
    /// Fixed-point unit: One stands for 1.0, so 5 * One / 2 is 2.5 and -17 * One / 4 is -4.25.
    /// </summary>
    const long One = FixedMath.One;

    /// <summary>
    /// Counts how many times the manager calls OnFirstFrame on it.
    /// </summary>
    class FirstFrameProbe : MonoBehaviour, IFirstFrame
    {
        public int mCalls;
        public void OnFirstFrame() { mCalls++; }
    }

    [Fact]
    public void InitializeActivatesTheBodyAndPlacesItsObject()
    {
        EngineHost.Reset();
        GameObject go = new GameObject("Unit");
        UnityLSBody unit = go.AddComponent<UnityLSBody>();

        // Rotation (One, 0) points along +x, which the transform shows as yaw 90.
        unit.Initialize(new Vector3d(new Vector3(3, 1, 7.5f)), new Vector2d(One, 0));
        LSBody body = unit.InternalBody;
        Assert.Same(go, body.mGameObject);
        Assert.True(body.Active);
        Vector3 p = go.transform.position;
        Assert.Equal((3f, 1f, 7.5f), (p.x, p.y, p.z));
        Assert.Equal(90f, go.transform.eulerAngles.y, 3);
    }

    [Fact]
    public void DeactivateDeactivatesAnActiveBody()
    {
        EngineHost.Reset();
        UnityLSBody unit = new GameObject("Unit").AddComponent<UnityLSBody>();
        unit.Initialize(new Vector3d(new Vector3(1, 0, 1)), new Vector2d(0, One));

        unit.Deactivate();
        Assert.False(unit.InternalBody.Active);
    }

    [Fact]
    public void ResetPutsBodyAndObjectBackAtTheStart()
    {
        EngineHost.Reset();
        GameObject go = new GameObject("Unit");
        UnityLSBody unit = go.AddComponent<UnityLSBody>();
        unit.Initialize(new Vector3d(new Vector3(2, 0, -3)), new Vector2d(0, -One));
        // Moves and turns the object away from its start, so Reset has something to undo.
        go.transform.position = new Vector3(9, 0, 9);
        go.transform.eulerAngles = new Vector3(0, 45, 0);

        unit.Reset();
        Vector3 p = go.transform.position;
        Assert.Equal((2f, 0f, -3f), (p.x, p.y, p.z));
        // Rotation (0, -One) points along -z, which gives yaw 180.
        Assert.Equal(180f, go.transform.eulerAngles.y, 3);
        Assert.True(unit.InternalBody.Active);
    }

    // The start place comes from where the object stands: ground x/z into x/y, height into z,
    // yaw 90 facing +x.
    [Fact]
    public void BuildLSBodyTakesItsStartPlaceFromTheObject()
    {
        EngineHost.Reset();
        GameObject go = new GameObject("Wall");
        go.transform.position = new Vector3(2.5f, 1f, -4.25f);
        go.transform.eulerAngles = new Vector3(0, 90, 0);
        UnityLSBody wall = go.AddComponent<UnityLSBody>();

        // The body is built from the transform rather than through Initialize, so it stays
        // inactive, as checked below.
        wall.BuildLSBody(true);
        LSBody body = wall.InternalBody;
        Vector3d p = body.StartPosition3d;
        // Object (2.5, 1, -4.25) becomes x = 2.5, y = -4.25 from the object's z, and z = 1 from
        // its height.
        Assert.Equal((5 * One / 2, -17 * One / 4, One), (p.x, p.y, p.z));
        Assert.Equal(new Vector2d(One, 0), body.StartRotation);
        Assert.False(body.Active);
        // -4.25 gives -5, so ToInt rounds down rather than toward zero.
        Assert.Equal(-5, FixedMath.ToInt(p.y));
    }

    // As from a prefab: the copy's body keeps the shape, layer and start place, and belongs to the copy.
    [Fact]
    public void AnInstantiatedBodyKeepsItsBuildAndBelongsToTheCopy()
    {
        EngineHost.Reset();
        GameObject prefab = new GameObject("Wall");
        prefab.transform.position = new Vector3(4, 0, 6);
        UnityLSBody wall = prefab.AddComponent<UnityLSBody>();
        wall.InternalBody.Shape = ColliderType.AABox;
        wall.InternalBody.Layer = 3;
        wall.BuildLSBody(true);

        // The copy gets a different LSBody that points at the copy and carries over shape, layer
        // and start place; (4, 0, 6) maps to (4, 6, 0).
        GameObject copy = Object.Instantiate(prefab);
        LSBody body = copy.GetComponent<UnityLSBody>().InternalBody;
        Assert.NotSame(wall.InternalBody, body);
        Assert.Same(copy, body.mGameObject);
        Assert.Equal(ColliderType.AABox, body.Shape);
        Assert.Equal(3, body.Layer);
        Vector3d p = body.StartPosition3d;
        Assert.Equal((4 * One, 6 * One, 0L), (p.x, p.y, p.z));
    }

    [Fact]
    public void DoFirstFrameRunsEachQueuedLiveBodyOnce()
    {
        EngineHost.Reset();
        LockstepManager.MakesureInited();
        FirstFrameProbe kept = new GameObject("Kept").AddComponent<FirstFrameProbe>();
        FirstFrameProbe gone = new GameObject("Gone").AddComponent<FirstFrameProbe>();
        LockstepManager.AddIFirstFrame(kept);
        LockstepManager.AddIFirstFrame(gone);
        // Destroy takes effect only at the end of a frame, hence the Step before DoFirstFrame.
        Object.Destroy(gone.gameObject);
        EngineHost.Step();

        LockstepManager.DoFirstFrame();
        // The second call finds the queue already drained, so kept stays at one call.
        LockstepManager.DoFirstFrame();
        Assert.Equal(1, kept.mCalls);
        Assert.Equal(0, gone.mCalls);
    }
}
