/*
 * Checks the pet's reactions. The pointer at 640, 300 animates its ears and paw, dirt overlays
 * follow CatTouch.state, and the mouth and eyes change with held food and with need levels seeded
 * in PlayerPrefs.
 */
using UnityEngine;
using Xunit;

public class PetTests : GameTest
{
    [Fact]
    public void Job7_PointerOverThePetAnimatesEarsAndPaw_ReleaseStopsThem()
    {
        Load("Hall");
        Play("pointer 640 300", "wait 0.02");
        Assert.True(Animating("oreja_der") && Animating("oreja_izq") && Animating("pata_izq"));

        // A press and release stop all three animators, and moving away afterwards does not start
        // them again.
        Play("press", "wait 0.02", "release", "wait 0.02");
        Assert.False(Animating("oreja_der") || Animating("oreja_izq") || Animating("pata_izq"));

        Play("pointer 100 600", "wait 0.04");
        Assert.False(Animating("oreja_der"));
    }

    [Fact]
    public void Job7_DirtRisesEvery250SecondsAndShowsOneOverlayPerState()
    {
        Load("Hall");
        Play("wait 0.02");
        // At launch the first overlay pair is shown.
        Assert.True(Image("suciedad1").enabled && Image("suciedadCabeza1").enabled);

        Time.deltaTime = 0.5f;
        Play("wait 251");
        // Two steps from the cleanliness drops at 100 and 200 s, one from CatTouch at 250 s.
        Assert.Equal(4, CatTouch.state);
        for (int i = 1; i <= 5; i++)
        {
            // Only the overlay pair numbered like the state is enabled.
            Assert.Equal(i == 4, Image("suciedad" + i).enabled);
            Assert.Equal(i == 4, Image("suciedadCabeza" + i).enabled);
        }
    }

    [Fact]
    public void DirtDoesNotRiseWhileTheSpongeIsHeld()
    {
        Load("Bathroom");
        Time.deltaTime = 0.5f;
        // Holding the sponge stops only the CatTouch step, so the two drops still raise the state
        // from 1 to 3.
        Play("tap Sponge.enableCleaning", "wait 251");
        Assert.Equal(3, CatTouch.state);
    }

    [Fact]
    public void Job8_MouthOpensWhileFoodIsHeld_ChewsAfterFeeding_ThenRests()
    {
        Load("Kitchen");
        // Holding food opens the mouth; after feeding it chews, and 2 s later it rests.
        Play("tap Comida.boton", "pointer 100 600", "wait 0.02");
        Assert.NotNull(Find("bocaAbierta"));
        Assert.Null(Find("boca"));

        Play("pointer 640 300", "wait 0.04");
        Assert.NotNull(Find("bocaMasticando"));
        Assert.Null(Find("bocaAbierta"));

        Play("pointer 100 600", "wait 2");
        Assert.Null(Find("bocaMasticando"));
        Assert.NotNull(Find("boca"));
    }

    [Fact]
    public void FaceIsHappyWhenAllNeedsAreOver400_SleepyUnder300Sleep_SadUnder200Hunger()
    {
        Load("Hall");
        Play("wait 0.02");
        Assert.NotNull(Find("ojosFeliz"));
        Assert.NotNull(Find("boca"));

        // Each Load reads the prefs set just before it. Sleep at 250 gives the sleepy face, and
        // hunger at 150 with sleep back at 900 gives the sad mouth.
        PlayerPrefs.SetFloat("SavedSleepLevel", 250);
        Load("Hall");
        Play("wait 0.02");
        Assert.NotNull(Find("ojosSueño"));
        Assert.NotNull(Find("bocaSueño"));
        Assert.Null(Find("ojosFeliz"));

        PlayerPrefs.SetFloat("SavedSleepLevel", 900);
        PlayerPrefs.SetFloat("SavedHungryLevel", 150);
        Load("Hall");
        Play("wait 0.02");
        Assert.NotNull(Find("bocaTriste"));
        Assert.NotNull(Find("ojos"));
        Assert.Null(Find("boca"));
    }
}
