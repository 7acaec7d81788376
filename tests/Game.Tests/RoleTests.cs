/*
 * Checks XRole's trophy-level and experience-split lookups against the hero_trophy and exp tables
 * after EngineHost.Reset.
 */
using UnityEngine;
using Xunit;
using ZaldeVex;

public class RoleTests
{
    [Fact]
    public void HeroTrophyLevelBandsEndAtTheirMaxTrophy()
    {
        EngineHost.Reset();
        // hero_trophy: level 1 up to 100, 2 up to 200, ... 5 up to 1000.
        Assert.Equal(1, XRole.instance.GetHeroTrophyLevel(0));
        // Band bounds are inclusive, and trophies past the last band stay at level 5.
        Assert.Equal(1, XRole.instance.GetHeroTrophyLevel(100));
        Assert.Equal(2, XRole.instance.GetHeroTrophyLevel(101));
        Assert.Equal(5, XRole.instance.GetHeroTrophyLevel(5000));
    }

    [Fact]
    public void LevelAndExpCrossALevelBoundary()
    {
        EngineHost.Reset();
        int inside, need, missing;
        // exp: level 1 needs 20, level 2 needs 50, ... level 5 (the last) needs 400.
        XRole.instance.CalLevelAndExp(19, out inside, out need, out missing);
        Assert.Equal((19, 20, 1), (inside, need, missing));
        XRole.instance.CalLevelAndExp(20, out inside, out need, out missing);
        Assert.Equal((0, 50, 50), (inside, need, missing));
        XRole.instance.CalLevelAndExp(900, out inside, out need, out missing);
        // 900 less the 370 spent on levels 1–4 leaves 530, which is kept whole above the 400 need,
        // while missing floors at 0.
        Assert.Equal((530, 400, 0), (inside, need, missing));
    }
}
