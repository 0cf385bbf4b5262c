/*
 * Checks how the clean, hunger and sleep levels drain, drop in steps, stop at their ends, show on
 * their bars and survive a relaunch. It also checks how coins and the level counter grow in
 * Bedroom. Levels are seeded through PlayerPrefs before the scene loads.
 */
using UnityEngine;
using Xunit;

public class NeedsTests : GameTest
{
    [Fact]
    public void Job5_NeedsDrainDropInStepsFillTheirBarsAndAreRestored()
    {
        PlayerPrefs.SetFloat("SavedCleanLevel", 900);
        PlayerPrefs.SetFloat("SavedHungryLevel", 900);
        PlayerPrefs.SetFloat("SavedSleepLevel", 900);
        Load("Hall");
        // With half-second frames, 111 s run as 222 frames.
        Time.deltaTime = 0.5f;
        Play("wait 111");

        // 111 s drain 9.25 each; clean lost 300 at 100 s, hunger 200 at 80 s, sleep 100 at 110 s.
        Assert.Equal(590.75f, LevelClean.timePassed, 0.6f);
        Assert.Equal(690.75f, LevelHungry.timePassed, 0.6f);
        Assert.Equal(790.75f, LevelSleep.timePassed, 0.6f);
        // Each bar fills to level/1000; for example, 590.75 gives 0.59075.
        Assert.Equal(LevelClean.timePassed / 1000, Image("barraLimpieza").fillAmount, 0.001f);
        Assert.Equal(LevelHungry.timePassed / 1000, Image("barraHambre").fillAmount, 0.001f);
        Assert.Equal(LevelSleep.timePassed / 1000, Image("barraSueño").fillAmount, 0.001f);

        float clean = LevelClean.timePassed, hungry = LevelHungry.timePassed, sleep = LevelSleep.timePassed;
        Relaunch();
        Load("Hall");
        // After the relaunch the saved levels come back. The half second of drain (about 0.04)
        // stays inside the 0.1 tolerance.
        Play("wait 0.5");
        Assert.Equal(clean, LevelClean.timePassed, 0.1f);
        Assert.Equal(hungry, LevelHungry.timePassed, 0.1f);
        Assert.Equal(sleep, LevelSleep.timePassed, 0.1f);
    }

    [Fact]
    public void StoredZeroRestartsEachNeedAt1001()
    {
        PlayerPrefs.SetFloat("SavedCleanLevel", 0);
        PlayerPrefs.SetFloat("SavedHungryLevel", 0);
        PlayerPrefs.SetFloat("SavedSleepLevel", 0);
        Load("Hall");
        Play("wait 0.02");
        // A stored 0 reloads as 1001, yet the bar reads exactly 1 rather than 1.001.
        Assert.Equal(1001f, LevelClean.timePassed, 0.01f);
        Assert.Equal(1001f, LevelHungry.timePassed, 0.01f);
        Assert.Equal(1001f, LevelSleep.timePassed, 0.01f);
        Assert.Equal(1f, Image("barraHambre").fillAmount);
    }

    [Fact]
    public void NeedStepsStopAtMinusOne()
    {
        PlayerPrefs.SetFloat("SavedHungryLevel", 100);
        Load("Hall");
        Time.deltaTime = 0.5f;
        // From 100, the 200 step at 80 s would go far below zero. Instead the level stops at −1
        // and its bar at 0.
        Play("wait 81");
        Assert.Equal(-1f, LevelHungry.timePassed, 0.1f);
        Assert.Equal(0f, Image("barraHambre").fillAmount);
    }

    [Fact]
    public void Job6_CoinsAccrueFrom500_LevelUpAtTheThresholdPaysAndIsSaved()
    {
        Load("Bedroom");
        // Coins start at 500 and gain one by 12 s.
        Play("wait 12");
        Assert.Equal("501", Text("money"));

        // Cleaning three of the four messes leaves the level at 1 with no levelup.
        Play("tap CacayPipi.clean Caca", "tap CacayPipi.clean Pipi", "tap CacayPipi.clean CacaClone", "wait 0.02");
        Assert.Equal("1", Find("level").GetComponent<TextMesh>().text);
        Assert.Null(Find("levelup"));

        // The fourth clean reaches the threshold: level 2, levelup shown, 125 coins paid (501 to
        // 626), LevelAmount reset to 0 and 125 saved as AuxLevel.
        Play("tap CacayPipi.clean PipiClone", "wait 0.04");
        Assert.Equal("2", Find("level").GetComponent<TextMesh>().text);
        Assert.NotNull(Find("levelup"));
        Assert.Equal("626", Text("money"));
        Assert.Equal(0f, Money.LevelAmount);
        Assert.Equal(125f, PlayerPrefs.GetFloat("AuxLevel"));

        Play("wait 2");
        Assert.Null(Find("levelup"));

        Relaunch();
        Load("Hall");
        // Only 0.02 s pass, so no coin is added and 626 is the value read back from prefs.
        Play("wait 0.02");
        Assert.Equal("2", Find("level").GetComponent<TextMesh>().text);
        Assert.Equal(125f, Money.auxLevel);
        Assert.Equal("626", Text("money"));
    }
}
