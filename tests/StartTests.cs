using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
    [Fact]
    public void Job1_FirstLaunchSavesTapsAndGoesToName_ALaterLaunchGoesToHall()
    {
        Load("Inicio");
        Play("tap SceneManager.start", "wait 0.02");
        Assert.Equal("Name", Application.loadedLevelName);
        Assert.Equal(1, PlayerPrefs.GetInt("PlayedBeforeSave"));
        Assert.Equal(1000, PlayerPrefs.GetInt("TapsSave"));
        Assert.Contains("Ad: banner requested", log.ToString());

        Relaunch();
        Load("Inicio");
        Play("tap SceneManager.start", "wait 0.02");
        Assert.Equal("Hall", Application.loadedLevelName);
    }
}
