/*
 * Runs the minigame menu and each of its three rounds through pointer moves, presses and waits. It
 * checks each round's score and saved coins, follows its end into a game-over scene, and tests
 * that scene's two buttons with a shared helper. Scene changes are read from
 * Application.loadedLevelName after a one-frame wait.
 */
using UnityEngine;
using Xunit;

public class MinigameTests : GameTest
{
    [Fact]
    public void Job23_MenuLoadsEachMinigameAndGoesBack()
    {
        // Each pair is a Menu handler and the scene it should load. The menu is reloaded every
        // pass because each tap leaves it.
        foreach (var (handler, scene) in new[] { ("Arkanoid", "Level1"), ("FlappyCat", "Flappy"), ("Runner", "Run"), ("atras", "Hall") })
        {
            Load("MenuJuegos");
            Play("tap Menu." + handler, "wait 0.02");
            Assert.Equal(scene, Application.loadedLevelName);
        }
    }

    [Fact]
    public void Job24_PaddleFollowsThePointer_BallLeavesItByHitFactor_BlockScores_BotEndsTheRound()
    {
        Load("Level1");
        // The paddle takes the pointer's x, and the ball starts upward at about 200.
        Play("pointer 630 0", "wait 0.02");
        Assert.Equal(630f, Find("Player").transform.position.x);
        Assert.Equal(200f, Find("ball").GetComponent<Rigidbody2D>().velocity.y, 10f);

        Play("wait 0.3");
        Vector2 velocity = Find("ball").GetComponent<Rigidbody2D>().velocity;
        // The bounce direction is (10/120, 1) normalised at speed 200: its x part is about 0.083,
        // so vx is about 16.6.
        Assert.Equal(200f * new Vector2(10f / 120, 1).normalized.x, velocity.x, 0.01f);

        Play("wait 0.7");
        Assert.Null(Find("block2"));
        Assert.Equal("1", Text("puntuacion"));
        // The block's point is also added to the saved coins, one above the in-memory total.
        Assert.Equal(Money.timePassed + 1, PlayerPrefs.GetFloat("SavedMoney"));

        // With the paddle moved to x 0, the round ends within 6 s and keeps its score of 1.
        Play("pointer 0 0", "wait 6");
        Assert.Equal("GameOver", Application.loadedLevelName);
        Assert.Equal("1", Text("textPuntuacion"));
        GameOverButtonsReplayOrGoBack("GameOver.volverajuar", "Level1");
    }

    [Fact]
    public void Job25_BackgroundsScroll_ScoreRisesEvery3s_ObstacleTurns_HoldingLifts_ACollisionEndsTheRound()
    {
        Load("Flappy");
        Play("wait 2");
        // After 2 s both layers sit at 640 − 700 = −60.
        Assert.Equal(640f - 7 * 100, Find("fondo").transform.position.x);
        Assert.Equal(640f - 7 * 100, Find("ground").transform.position.x);
        Assert.Equal(-120f, Find("nubes").transform.position.x, 2f);
        // Between 2 s and 2.1 s the obstacle's vertical speed turns from +20 to −20.
        Assert.Equal(20f, Find("obstacle").GetComponent<Rigidbody2D>().velocity.y);
        Play("wait 0.1");
        Assert.Equal(-20f, Find("obstacle").GetComponent<Rigidbody2D>().velocity.y);

        Play("wait 1");
        Assert.Equal("5", Text("textPuntuacion"));
        float height = Find("bird").transform.position.y;
        // Holding the press for half a second raises the bird.
        Play("press", "wait 0.5");
        Assert.True(Find("bird").transform.position.y > height);

        Play("wait 2");
        Assert.Equal("GameOverFlappy", Application.loadedLevelName);
        Assert.Equal("5", Text("textPuntuacion"));
        // Ends the press held since above before the game-over buttons are tapped.
        Play("release");
        GameOverButtonsReplayOrGoBack("GameOverFlappy.volverajugar", "Flappy");
    }

    [Fact]
    public void Job26_HoldingJumpsThroughTheCoins_TheCameraFollows_Bot2EndsTheRunWithTheCoins()
    {
        Load("Run");
        Play("press", "wait 0.3");
        Assert.Equal("saltando", Image("cat").sprite.name);
        // Three coins taken during the jump give a score of 3 and add three to the saved coins.
        Assert.Equal("3", Text("puntuacion"));
        Assert.Equal(Money.timePassed + 3, PlayerPrefs.GetFloat("SavedMoney"));
        Assert.Equal(Find("cat").transform.position.x, Find("Main Camera").transform.position.x);
        Assert.Equal(-105f, Find("fondo").transform.position.x);
        Assert.Equal(Quaternion.identity, Find("cat").transform.localRotation);

        Play("release", "wait 0.02");
        Assert.Equal("normal", Image("cat").sprite.name);
        Play("wait 6");
        Assert.Equal("GameOverRun", Application.loadedLevelName);
        Assert.Equal("3", Text("textPuntuacion"));
        GameOverButtonsReplayOrGoBack("GameOverRun.volverajugar", "Run");
    }

    /// <summary>In the game-over scene just loaded: replay loads the round, atras the menu.</summary>
    static void GameOverButtonsReplayOrGoBack(string replay, string round)
    {
        // The game-over scene's name doubles as the prefix of its atras handler. It is reloaded
        // because the replay tap has already left it.
        string gameOver = Application.loadedLevelName;
        Play("tap " + replay, "wait 0.02");
        Assert.Equal(round, Application.loadedLevelName);
        Load(gameOver);
        Play("tap " + gameOver + ".atras", "wait 0.02");
        Assert.Equal("MenuJuegos", Application.loadedLevelName);
    }

    [Fact]
    public void Job27_MovePlayerFollowsThePointersHeight()
    {
        Load("Flappy");
        // Only the height follows: x stays at 0 while the pointer is at 900.
        Play("pointer 900 450", "wait 0.02");
        Assert.Equal(450f, Find("player").transform.position.y);
        Assert.Equal(0f, Find("player").transform.position.x);
    }
}
