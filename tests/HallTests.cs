/*
 * Drives the Hall scene with scripted taps and waits. It checks the coin total, the bought sprite,
 * the shop scroll, photo files, the mute button and the TV image, reading state from Money,
 * PlayerPrefs and the scene's objects. Every test starts from launch statics and an empty prefs
 * file.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class HallTests : GameTest
{
    [Fact]
    public void Job18_BuyingPaysThePrice_ShopManager1PutsOnAndKeepsTheNewSprite()
    {
        Load("Hall");
        // The short wait runs one frame before the tap. Each purchase then takes 100 from the
        // total: 400 after the first buy, 300 after the second.
        Play("wait 0.02", "tap ShopManager.wasteMoney");
        Assert.Equal(400f, Money.timePassed);

        Play("wait 0.02", "tap ShopManager1.wasteMoney");
        Assert.Equal(300f, Money.timePassed);
        // Buying through ShopManager1 swaps the sprite on mueble and stores index 1 under
        // CurrentSprite, and the relaunch below reads that back.
        Assert.Equal("muebleNuevo", Image("mueble").sprite.name);
        Assert.Equal(1, PlayerPrefs.GetInt("CurrentSprite"));

        Relaunch();
        Load("Hall");
        Assert.Equal("muebleNuevo", Image("mueble").sprite.name);
    }

    [Fact]
    public void BuyingWithTooFewCoinsPaysNothingAndKeepsTheOldSprite()
    {
        PlayerPrefs.SetFloat("SavedMoney", 50);
        Load("Hall");
        // With only 50 coins neither 100-coin purchase goes through, so the total, the sprite and
        // the stored index stay unchanged.
        Play("wait 0.02", "tap ShopManager.wasteMoney", "tap ShopManager1.wasteMoney");
        Assert.Equal(50f, Money.timePassed, 0.01f);
        Assert.Null(Image("mueble").sprite);
        Assert.Equal(0, PlayerPrefs.GetInt("CurrentSprite"));
    }

    [Fact]
    public void Job19_ShopScrollsBy50()
    {
        Load("Hall");
        // Each tap moves scroll by 50 from x 0: two left taps give 100, and one right tap brings
        // it back to 50.
        Play("tap ScrollTienda.moveIzq", "tap ScrollTienda.moveIzq");
        Assert.Equal(100f, Find("scroll").transform.position.x);
        Play("tap ScrollTienda.moveDer");
        Assert.Equal(50f, Find("scroll").transform.position.x);
    }

    [Fact]
    public void Job20_PhotoHidesTheCanvasAndLevel_SavesNumberedJpegs_ShowsThemASecondLater()
    {
        string workingDirectory = Directory.GetCurrentDirectory();
        // The album folder is made under the current directory. Pointing that at the temp folder
        // keeps the photos inside it, so Single can check that exactly one folder appeared.
        Directory.SetCurrentDirectory(folder);
        try
        {
            Load("Hall");
            Play("tap PhotoManager.makePhoto");
            Assert.False(Find("canvas").GetComponent<Canvas>().enabled);
            Assert.Null(Find("level"));
            string album = Directory.GetDirectories(folder).Single();
            byte[] photo = File.ReadAllBytes(Path.Combine(album, "photo 0.jpeg"));
            // A JPEG file starts with the bytes FF D8.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, photo[..2]);

            Play("wait 1");
            Assert.True(Find("canvas").GetComponent<Canvas>().enabled);
            Assert.NotNull(Find("level"));
            Play("tap PhotoManager.makePhoto");
            Assert.True(File.Exists(Path.Combine(album, "photo 1.jpeg")));
        }
        finally
        {
            // The current directory is shared by the whole process, so it is restored even when an
            // assertion fails.
            Directory.SetCurrentDirectory(workingDirectory);
        }
    }

    [Fact]
    public void Job21_SoundButtonMutesAndUnmutesWithItsSprite()
    {
        Load("Hall");
        Play("tap VolumeController.changeImage");
        Assert.True(Find("volumen").GetComponent<AudioSource>().mute);
        Assert.Equal("vol_off", Image("volumen").sprite.name);
        Play("tap VolumeController.changeImage");
        Assert.False(Find("volumen").GetComponent<AudioSource>().mute);
        Assert.Equal("vol_on", Image("volumen").sprite.name);
    }

    [Fact]
    public void Job22_TvButtonTogglesTheProgram()
    {
        Load("Hall");
        Play("tap ChangeProgram.changeProgram");
        Assert.False(Image("image").enabled);
        Play("tap ChangeProgram.changeProgram");
        Assert.True(Image("image").enabled);
    }
}
