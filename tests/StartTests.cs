/*
 * Covers the first screens: start sends a first launch to Name and a later launch to Hall, the
 * intro sound plays after one frame, and a typed name is saved and shown.
 */
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
    [Fact]
    public void Job1_FirstLaunchSavesTapsAndGoesToName_ALaterLaunchGoesToHall()
    {
        Load("Inicio");
        // A first start stores PlayedBeforeSave 1 and TapsSave 1000 and logs a banner request.
        Play("tap SceneManager.start", "wait 0.02");
        Assert.Equal("Name", Application.loadedLevelName);
        Assert.Equal(1, PlayerPrefs.GetInt("PlayedBeforeSave"));
        Assert.Equal(1000, PlayerPrefs.GetInt("TapsSave"));
        Assert.Contains("Ad: banner requested", log.ToString());

        // After the relaunch the saved flag is read back, and start now leads to Hall.
        Relaunch();
        Load("Inicio");
        Play("tap SceneManager.start", "wait 0.02");
        Assert.Equal("Hall", Application.loadedLevelName);
    }

    [Fact]
    public void Job2_IntroSoundPlaysAfterTheFirstFrame()
    {
        Load("Inicio");
        Play("wait 0.02");
        Assert.True(Find("intro").GetComponent<AudioSource>().isPlaying);
    }

    [Fact]
    public void Job3_TypedNameIsStoredAndShownInTheRooms()
    {
        Load("Name");
        // Typing into txt stores the name in prefs within a frame.
        Play("type txt Misi", "wait 0.02");
        Assert.Equal("Misi", PlayerPrefs.GetString("Name"));

        Play("tap SceneManager.openHall", "wait 1.02");
        Assert.Equal("Hall", Application.loadedLevelName);
        // Hall shows the stored name in nombre.
        Assert.Equal("Misi", Text("nombre"));
    }
}
