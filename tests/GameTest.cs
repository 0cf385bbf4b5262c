using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test as a launch of the game: the statics of the game and the engine as they are at
/// launch, its own prefs file, the example's own builders, its output read from a log.
/// </summary>
public abstract class GameTest : IDisposable
{
    static readonly List<(FieldInfo field, object value)> launch = Statics().Select(f => (f, f.GetValue(null))).ToList();

    protected readonly string folder = Directory.CreateTempSubdirectory().FullName;
    protected readonly StringWriter log = new StringWriter();
    readonly TextWriter output = Console.Out;

    protected GameTest()
    {
        launch.ForEach(s => s.field.SetValue(null, s.value));
        Console.SetOut(log);
        PlayerPrefs.Open(Prefs);
        Builders.RegisterAll();
    }

    protected string Prefs => Path.Combine(folder, "PlayerPrefs.txt");

    static IEnumerable<FieldInfo> Statics() =>
        typeof(Money).Assembly.GetTypes().Concat(typeof(Engine).Assembly.GetTypes())
            .Where(t => !t.ContainsGenericParameters)
            .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            .Where(f => !f.IsInitOnly && !f.IsLiteral);

    /// <summary>Loads the scene as a start or a scene change does.</summary>
    protected static void Load(string scene) => Scenes.Load(scene);

    /// <summary>Plays the lines as the example plays standard input.</summary>
    protected static void Play(params string[] lines) => Array.ForEach(lines, Commands.Run);

    protected static GameObject Find(string name) => Commands.Find(name);

    protected static T Get<T>() where T : Component => (T)Commands.FindComponent(typeof(T).Name);

    protected static Image Image(string name) => Find(name).GetComponent<Image>();

    protected static string Text(string name) => Find(name).GetComponent<Text>().text;

    protected static bool Animating(string name) => Find(name).GetComponent<Animator>().enabled;

    /// <summary>Quits and launches again: PlayerPrefs written and read back, statics as at launch.</summary>
    protected void Relaunch()
    {
        PlayerPrefs.Save();
        launch.ForEach(s => s.field.SetValue(null, s.value));
        PlayerPrefs.Open(Prefs);
    }

    public void Dispose()
    {
        Console.SetOut(output);
        Directory.Delete(folder, true);
    }
}
