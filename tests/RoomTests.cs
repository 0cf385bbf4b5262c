/*
 * Taps the room-changing handlers of SceneManager and checks which scene loads and when. It also
 * checks how KitchenMobile is chosen from screen size and dpi, and when interstitial ads appear in
 * the captured console log.
 */
using UnityEngine;
using Xunit;

public class RoomTests : GameTest
{
    [Fact]
    public void Job4_OpenerSwitchesTheAnimatorsOnAndLoadsTheRoomOneSecondLater()
    {
        Load("Hall");
        Play("tap SceneManager.openBathroom");
        // An opener enables the animators and loads the room about a second later: still Hall at
        // 0.9 s, Bathroom by 1.02 s.
        Assert.True(Animating("gato") && Animating("suciedad") && Animating("pata_izq") && Animating("pata_der"));

        Play("wait 0.9");
        Assert.Equal("Hall", Application.loadedLevelName);
        Play("wait 0.12");
        Assert.Equal("Bathroom", Application.loadedLevelName);
    }

    [Fact]
    public void DirectChangesLoadOnTheNextFrame()
    {
        Load("Hall");
        Play("tap SceneManager.bathroom", "wait 0.02");
        Assert.Equal("Bathroom", Application.loadedLevelName);
        Play("tap SceneManager.beedroom", "wait 0.02");
        Assert.Equal("Bedroom", Application.loadedLevelName);
        Play("tap SceneManager.openHome", "wait 0.02");
        Assert.Equal("Inicio", Application.loadedLevelName);
        Play("tap SceneManager.minijuegos", "wait 0.02");
        Assert.Equal("MenuJuegos", Application.loadedLevelName);
    }

    [Fact]
    public void KitchenIsChosenByScreenSize_SmallPhoneGetsKitchenMobile_UnknownDpiGetsKitchen()
    {
        Load("Hall");
        // A 1080×1920 screen at 440 dpi gets KitchenMobile, while a dpi of 0 falls back to
        // Kitchen.
        Play("screen 1080 1920 440", "tap SceneManager.kitchen", "wait 0.02");
        Assert.Equal("KitchenMobile", Application.loadedLevelName);

        Play("screen 1080 1920 0", "tap SceneManager.openKitchen", "wait 1.02");
        Assert.Equal("Kitchen", Application.loadedLevelName);
    }

    [Fact]
    public void EscapeHeldOnARoomChangeGoesToInicioWithAnInterstitial()
    {
        Load("Hall");
        // Escape held during the tap overrides the chosen room and requests an ad.
        Play("key Escape on", "tap SceneManager.openBedroom", "key Escape off", "wait 0.02");
        Assert.Equal("Inicio", Application.loadedLevelName);
        Assert.Contains("Ad: interstitial requested", log.ToString());
    }

    [Fact]
    public void TenthRoomChangeRequestsAnInterstitialShownOnceLoaded()
    {
        Load("Hall");
        for (int i = 0; i < 9; i++)
        {
            // Nine alternating changes to Bedroom and Hall, each waited out, log no ad.
            Play(i % 2 == 0 ? "tap SceneManager.openBedroom" : "tap SceneManager.openHall", "wait 1.02");
        }
        Assert.DoesNotContain("interstitial", log.ToString());

        Play("tap SceneManager.openBedroom");
        Assert.Contains("Ad: interstitial requested", log.ToString());
        // The tenth change only requests the ad; it is shown a frame later, once the scene has
        // loaded.
        Assert.DoesNotContain("interstitial shown", log.ToString());
        Play("wait 0.02");
        Assert.Contains("Ad: interstitial shown", log.ToString());
    }
}
