using UnityEngine;
using Xunit;

public class BathroomTests : GameTest
{
    [Fact]
    public void Job12_SpongeOverTheDirtyPetShowsBubblesAndCleansEachSecond_ReleasePutsItBack()
    {
        PlayerPrefs.SetFloat("SavedCleanLevel", 500);
        Load("Bathroom");
        CatTouch.state = 3;
        Play("tap Sponge.EnableDisableSponge");
        Assert.NotNull(Find("sponge"));

        Play("tap Sponge.enableCleaning", "pointer 640 300", "press", "wait 0.02");
        Assert.Equal(690f, Find("sponge").transform.position.x);
        Assert.Equal(300f, Find("sponge").transform.position.y);
        Assert.NotNull(Find("bubbles"));

        Play("wait 1");
        Assert.Equal(2, CatTouch.state);
        Assert.Equal(5f, Money.LevelAmount);
        Assert.Equal(600f, LevelClean.timePassed, 0.2f);

        Play("release", "wait 0.02");
        Assert.Null(Find("bubbles"));
        Assert.Equal(-136f, Find("sponge").transform.localPosition.x);

        Play("screen 640 360 0", "tap Sponge.enableCleaning", "pointer 320 150", "wait 0.02");
        Assert.Equal(345f, Find("sponge").transform.position.x);
        Assert.Equal(150f, Find("sponge").transform.position.y);
        Play("tap Sponge.EnableDisableSponge");
        Assert.Null(Find("sponge"));
    }

    [Fact]
    public void WashingACleanPetAdds50CleanAndPaysNothing_CleanStopsAt1000()
    {
        PlayerPrefs.SetFloat("SavedCleanLevel", 900);
        Load("Bathroom");
        Play("tap Sponge.enableCleaning", "pointer 640 300", "press", "wait 1.02");
        Assert.Equal(950f, LevelClean.timePassed, 0.2f);
        Assert.Equal(1, CatTouch.state);
        Assert.Equal(0f, Money.LevelAmount);

        Play("wait 2");
        Assert.Equal(1000f, LevelClean.timePassed, 0.5f);
    }

    [Fact]
    public void Job13_BathButtonTogglesItsImageAndStepsItsSizeEachSecond()
    {
        Load("Bathroom");
        Play("tap ButtonTouch.openBath");
        Assert.False(Image("touch").enabled);
        RectTransform button = (RectTransform)Find("bathButton").transform;
        foreach (var size in new[] { (13f, 20f), (18f, 25f), (23f, 30f), (18f, 25f) })
        {
            Play("wait 1");
            Assert.Equal(size, (button.sizeDelta.x, button.sizeDelta.y));
        }
    }

    [Fact]
    public void Job14_CleaningADroppingHidesItPaysAndShowsItsCoin_ItComesBackOnTheCycle()
    {
        Load("Bathroom");
        Play("wait 0.02");
        Assert.Equal(new Vector3(570, 110, 60).ToString(), Find("CacaClone").transform.position.ToString());
        Assert.Equal(new Vector3(850, 110, 60).ToString(), Find("PipiClone").transform.position.ToString());

        Play("tap CacayPipi.clean CacaClone");
        Assert.Null(Find("CacaClone"));
        Assert.NotNull(Find("MonedaCacaClone"));
        Assert.Equal(525f, Money.timePassed, 0.1f);
        Assert.Equal(25f, Money.LevelAmount);
        Play("wait 1");
        Assert.Null(Find("MonedaCacaClone"));

        Play("tap CacayPipi.clean Caca", "wait 1");
        Assert.Null(Find("MonedaCaca"));
        Time.deltaTime = 0.5f;
        Play("wait 48.5");
        Assert.NotNull(Find("CacaClone"));
        Assert.Null(Find("Caca"));
        Play("wait 50");
        Assert.NotNull(Find("Caca"));

        Play("tap CacaSound.playClip");
        Assert.Equal("audioClip", Find("b").GetComponent<AudioSource>().lastClip.name);
    }

    [Fact]
    public void DroppingClonesArePlacedPerRoom()
    {
        Load("Bedroom");
        Play("wait 0.02");
        Assert.Equal(1050f, Find("PipiClone").transform.position.x);
        Load("Kitchen");
        Play("wait 0.02");
        Assert.Equal(new Vector3(800, 90, 60).ToString(), Find("PipiClone").transform.position.ToString());
    }
}
