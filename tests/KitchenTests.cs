/*
 * Plays the Kitchen scene by dragging food with pointer moves and checks payment, hunger and
 * LevelAmount. It also opens the fridge to check its scroll bounds and which recipe tiles the
 * stored level unlocks.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class KitchenTests : GameTest
{
    [Fact]
    public void Job9_FoodFollowsThePointer_OverThePetItIsPaidAndFeeds()
    {
        // Hunger is seeded at 500 so the gain from feeding can be read off exactly.
        PlayerPrefs.SetFloat("SavedHungryLevel", 500);
        Load("Kitchen");
        // While held, the drag image sits +50 in x and −50 in y from the pointer at 100, 600, and
        // the shelf fish is hidden.
        Play("wait 0.02", "tap Comida.boton", "pointer 100 600", "wait 0.02");
        Assert.True(Image("pescadoArrastre").enabled);
        Assert.False(Image("pescado").enabled);
        Assert.Equal(150f, Find("pescadoArrastre").transform.position.x);
        Assert.Equal(550f, Find("pescadoArrastre").transform.position.y);

        // Moving the held food to 640, 300, over the pet, costs 10 coins (500 to 490), adds 25 to
        // LevelAmount and 80 to hunger (500 to 580), and puts the shelf fish and its price back.
        Play("pointer 640 300", "wait 0.04");
        Assert.Equal(490f, Money.timePassed, 0.1f);
        Assert.Equal(25f, Money.LevelAmount);
        Assert.Equal(580f, LevelHungry.timePassed, 0.1f);
        Assert.False(Image("pescadoArrastre").enabled);
        Assert.True(Image("pescado").enabled && Image("pescadoPrecio").enabled);
    }

    [Fact]
    public void FoodCostingMoreThanTheCoinsBuysNothing()
    {
        PlayerPrefs.SetFloat("SavedHungryLevel", 500);
        Load("Kitchen");
        // The tarta argument picks a food priced above the 500 coins. Nothing is paid, hunger
        // stays at 500, no chewing mouth appears and the tarta tile stays shown.
        Play("wait 0.02", "tap Comida.boton tarta", "pointer 640 300", "wait 0.04");
        Assert.Equal(500f, Money.timePassed, 0.1f);
        Assert.Equal(0f, Money.LevelAmount);
        Assert.Equal(500f, LevelHungry.timePassed, 0.1f);
        Assert.Null(Find("bocaMasticando"));
        Assert.True(Image("tarta").enabled);
    }

    [Fact]
    public void FoodReleasedAwayFromThePetBuysNothing()
    {
        Load("Kitchen");
        // The press and release at 100, 600 drop the food away from the pet, so it returns to the
        // shelf. The later move over the pet then carries nothing and pays nothing.
        Play("wait 0.02", "tap Comida.boton", "pointer 100 600", "press", "wait 0.02", "release", "wait 0.02");
        Assert.True(Image("pescado").enabled);
        Assert.False(Image("pescadoArrastre").enabled);

        Play("pointer 640 300", "wait 0.04");
        Assert.Equal(500f, Money.timePassed, 0.1f);
        Assert.Equal(0f, Money.LevelAmount);
    }

    [Fact]
    public void Job10_FridgeOpensAndClosesWithItsSprite_RecipesScrollBy120WithinTheBounds()
    {
        Load("Kitchen");
        Play("tap Nevera.showNevera");
        Assert.NotNull(Find("nevera"));
        Assert.Equal("mySpriteAbierta", Image("nevera2").sprite.name);

        // At 120 per tap from 0, five taps reach 600, and the sixth is held at that upper bound.
        for (int i = 0; i < 6; i++)
        {
            Play("tap Nevera.moveIzq");
        }
        Assert.Equal(600f, Find("scroll").transform.position.x);
        // From 600, six right taps reach −120, and the seventh is held at that lower bound.
        for (int i = 0; i < 7; i++)
        {
            Play("tap Nevera.moveDer");
        }
        Assert.Equal(-120f, Find("scroll").transform.position.x);

        Play("tap Nevera.closeNevera");
        Assert.Null(Find("nevera"));
        Assert.Equal("mySpriteCerrada", Image("nevera2").sprite.name);
    }

    [Fact]
    public void Job11_RecipesAreGreyUntilTheirLevel()
    {
        PlayerPrefs.SetInt("SavedLevel", 3);
        // Level 3 with 150 saved toward the next level leaves exactly four recipes white.
        PlayerPrefs.SetFloat("AuxLevel", 150);
        Load("Kitchen");
        Play("tap Nevera.showNevera", "wait 0.02");
        MoneyCocina cocina = Get<MoneyCocina>();
        // Every public Image field on MoneyCocina is taken as a recipe tile. Unlocked tiles show
        // red channel 255 and all others 141.
        Image[] recipes = typeof(MoneyCocina).GetFields().Where(f => f.FieldType == typeof(Image)).Select(f => (Image)f.GetValue(cocina)).ToArray();
        Assert.Equal(32, recipes.Length);
        string[] white = recipes.Where(r => r.color.r == 255).Select(r => r.name).OrderBy(n => n).ToArray();
        Assert.Equal(new[] { "manzanacaramelo", "naranja", "platano", "zumodefrutas" }, white);
        Assert.All(recipes.Where(r => r.color.r != 255), r => Assert.Equal(141, r.color.r));
        // The objects platanob and naranjab, named like two unlocked recipes, are gone, while
        // galletasb remains.
        Assert.Null(Find("platanob"));
        Assert.Null(Find("naranjab"));
        Assert.NotNull(Find("galletasb"));
    }
}
