using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EngineTests
{
    [Fact]
    public void RotateRingTurnsAtItsSpeedWithinOneTurn()
    {
        EngineHost.Reset();
        RotateRing ring = new GameObject("Ring").AddComponent<RotateRing>();
        ring.mSpeed = 90f;
        EngineHost.Run(1f);
        Assert.Equal(90f, ring.transform.eulerAngles.y, 1);
        EngineHost.Run(3.5f);
        Assert.Equal(45f, ring.transform.eulerAngles.y, 1);
    }
}
