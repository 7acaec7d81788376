/*
 * Checks the tween-driven UI behaviours by sampling transform values at fixed points in simulated
 * time. Every test resets the engine host, adds one component to a fresh GameObject, then advances
 * time with EngineHost.Run, so each expected value is the elapsed time traced through the tween's
 * easing; Press fakes pointer input through the Unity event system.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class PluginsTests
{
    /// <summary>
    /// Sends a bare PointerEventData to the object's pointer down or up handlers, standing in for a
    /// real press.
    /// </summary>
    static void Press(GameObject go, bool down)
    {
        var data = new PointerEventData(EventSystem.current);
        if (down)
            ExecuteEvents.Execute(go, data, ExecuteEvents.pointerDownHandler);
        else
            ExecuteEvents.Execute(go, data, ExecuteEvents.pointerUpHandler);
    }

    [Fact]
    public void BtnAnimationShrinksOnPressAndSettlesAtOneAfterRelease()
    {
        EngineHost.Reset();
        GameObject button = new GameObject("Button");
        button.AddComponent<BtnAnimation>();

        Press(button, true);
        EngineHost.Run(0.5f);
        Assert.Equal(0.95f, button.transform.localScale.x, 0.001f);

        Press(button, false);
        EngineHost.Run(0.15f);
        Assert.Equal(1.05f, button.transform.localScale.y, 0.001f);
        // The settle starts from 1.05, read when the Sequence reaches it (OutQuad, 2/3 of the way).
        EngineHost.Run(0.1f);
        // OutQuad at 2/3 covers 1 - (1/3)² = 8/9 of the 0.05 drop, so the scale reads about
        // 1.0056.
        Assert.Equal(1.05f - 0.05f * (1 - 1 / 9f), button.transform.localScale.x, 0.001f);
        EngineHost.Run(0.2f);
        Assert.Equal(1f, button.transform.localScale.x, 0.001f);
        Assert.Equal(1f, button.transform.localScale.z, 0.001f);
    }

    [Fact]
    public void ReleaseDuringTheShrinkStillSettlesAtOne()
    {
        // The shrink is still running when the bounce starts; the later tween wins every frame.
        EngineHost.Reset();
        GameObject button = new GameObject("Button");
        button.AddComponent<BtnAnimation>();

        Press(button, true);
        EngineHost.Run(0.1f);
        // Still above 0.95, so the shrink is mid-tween when the release arrives.
        Assert.InRange(button.transform.localScale.x, 0.951f, 0.99f);
        Press(button, false);
        EngineHost.Run(0.15f);
        Assert.Equal(1.05f, button.transform.localScale.x, 0.001f);
        EngineHost.Run(0.35f);
        Assert.Equal(1f, button.transform.localScale.x, 0.001f);
    }

    [Fact]
    public void NewBieTargetArrowBobsBetweenItsStartAndMinusThree()
    {
        EngineHost.Reset();
        GameObject arrow = new GameObject("Arrow");
        arrow.transform.localPosition = new Vector3(2, 4, 0);
        arrow.AddComponent<NewBieTargetArrow>();

        // InSine: halfway in time is 1 - cos 45° of the way down.
        EngineHost.Run(0.25f);
        // Dropping 7 units from 4 gives about 4 - 7 × 0.293 ≈ 1.95.
        Assert.Equal(4 - 7 * (1 - MathF.Cos(MathF.PI / 4)), arrow.transform.localPosition.y, 0.01f);
        EngineHost.Run(0.25f);
        Assert.Equal(-3f, arrow.transform.localPosition.y, 0.01f);
        EngineHost.Run(0.5f);
        // One cycle is 0.5 s down and 0.5 s back up, moving between 4 and -3.
        Assert.Equal(4f, arrow.transform.localPosition.y, 0.01f);
        EngineHost.Run(5.5f);
        // At 6.5 s in total, six cycles and a half, the arrow is at the bottom again.
        Assert.Equal(-3f, arrow.transform.localPosition.y, 0.01f);
        Assert.Equal(2f, arrow.transform.localPosition.x);
    }

    [Fact]
    public void NewBieSkillArrowRocksThirtyFiveDegreesAboutX()
    {
        EngineHost.Reset();
        GameObject arrow = new GameObject("SkillArrow");
        arrow.transform.localEulerAngles = new Vector3(20, 0, 0);
        arrow.AddComponent<NewBieSkillArrow>();

        EngineHost.Run(0.5f);
        // A 35° swing down from 20° reaches -15°, which localEulerAngles reports wrapped as 345.
        Assert.Equal(345f, arrow.transform.localEulerAngles.x, 0.1f);
        EngineHost.Run(0.5f);
        Assert.Equal(20f, arrow.transform.localEulerAngles.x, 0.1f);
        Assert.Equal(0f, arrow.transform.localEulerAngles.y, 0.1f);
    }

    [Fact]
    public void TweensPlayAgainAfterTheEngineIsReset()
    {
        EngineHost.Reset();
        new GameObject("Arrow").AddComponent<NewBieTargetArrow>();
        EngineHost.Run(0.1f);

        EngineHost.Reset();
        GameObject arrow = new GameObject("Arrow");
        arrow.AddComponent<NewBieTargetArrow>();
        EngineHost.Run(0.5f);
        // The new arrow keeps fresh-start timing despite the tween made before the reset.
        Assert.Equal(-3f, arrow.transform.localPosition.y, 0.01f);
    }
}
