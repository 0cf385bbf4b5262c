using UnityEngine;
using Xunit;

public class FurnitureTests : GameTest
{
    [Theory]
    [InlineData("Hall", "Hall.muebletele", "mueble1", "mueble2")]
    [InlineData("Kitchen", "Kitchen.hornomueble", "horno1", "horno2")]
    [InlineData("Bedroom", "Dormitorio.armarios", "armario1", "armario2")]
    [InlineData("Bathroom", "prueba.Espejos", "espejo1", "espejo2")]
    public void Job16_HandlerSwitchesThePieceAndTheChoiceComesBack(string room, string handler, string first, string second)
    {
        Load(room);
        Play("wait 0.02");
        Assert.NotNull(Find(first));
        Assert.Null(Find(second));

        Play("tap " + handler, "wait 0.02");
        Assert.Null(Find(first));
        Assert.NotNull(Find(second));

        Relaunch();
        Load(room);
        Play("wait 0.02");
        Assert.NotNull(Find(second));

        Play("tap " + handler, "wait 0.02");
        Assert.NotNull(Find(first));
        Assert.Null(Find(second));
    }

    [Theory]
    [InlineData("Hall", "SpriteTiendaControllerHall.changeSofa", "CurrentSofaHall")]
    [InlineData("Kitchen", "SpriteTiendaControllerKitchen.changeGrifo", "CurrentGrifoKitchen")]
    [InlineData("Bedroom", "SpriteTiendaControllerBeedroom.changeCama", "CurrentCamaBeedroom")]
    [InlineData("Bathroom", "SpriteTiendaController.changeVater", "CurrentVaterBanyo")]
    [InlineData("Bathroom", "SpriteTiendaControllerBanyo.changeEspejo", "CurrentEspejoBanyo")]
    public void Job17_ShopToggleSwapsTheSpritesAndSavesItsCounter(string room, string handler, string key)
    {
        Load(room);
        Play("tap " + handler, "wait 0.02");
        Assert.Equal("sprite1", Image("elemento").sprite.name);
        Assert.Equal("sprite2", Image("objetoActual").sprite.name);
        Assert.Equal(1, PlayerPrefs.GetInt(key));

        Relaunch();
        Load(room);
        Play("tap " + handler);
        Assert.Equal("sprite2", Image("elemento").sprite.name);
        Assert.Equal("sprite1", Image("objetoActual").sprite.name);
        Assert.Equal(0, PlayerPrefs.GetInt(key));
    }
}
