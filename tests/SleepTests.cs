/*
 * Seeds sleep at 500 and follows going to sleep from Bedroom. Sleep refills in the Sleeping scene,
 * taps switch the animation, and the third tap returns to Bedroom.
 */
using UnityEngine;
using Xunit;

public class SleepTests : GameTest
{
    [Fact]
    public void Job15_SleepRefillsTo1000AndPaysOnce_TapsSwapTheAnimation_TheThirdWakesInTheBedroom()
    {
        PlayerPrefs.SetFloat("SavedSleepLevel", 500);
        Load("Bedroom");
        Play("tap SceneManager.goToSleep", "wait 0.02");
        Assert.Equal("Sleeping", Application.loadedLevelName);

        Play("wait 4");
        // Sleep rises by about 50 a second: 700 after 4 s, and held at 1000 rather than 1100 after
        // 12 s.
        Assert.Equal(700f, LevelSleep.timePassed, 1f);
        Play("wait 8");
        Assert.Equal(1000f, LevelSleep.timePassed);
        Assert.Equal(1f, Image("barraSueño").fillAmount, 0.001f);

        Play("tap CatsSleeping.changeAnimation", "wait 0.02");
        Assert.NotNull(Find("animacion1"));
        Assert.Null(Find("animacion2"));
        Play("wait 2");
        Assert.Null(Find("animacion1"));
        Assert.NotNull(Find("animacion2"));

        Play("tap CatsSleeping.changeAnimation", "wait 0.02");
        Assert.Equal("Sleeping", Application.loadedLevelName);
        // The third tap returns to Bedroom with 25 paid into LevelAmount once.
        Play("tap CatsSleeping.changeAnimation", "wait 0.02");
        Assert.Equal("Bedroom", Application.loadedLevelName);
        Assert.Equal(25f, Money.LevelAmount);
    }
}
