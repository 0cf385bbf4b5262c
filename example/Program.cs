// The start. It does Unity's part and no more: registers a builder for each scene, loads "Inicio",
// then plays the commands read from standard input, one a line (see Commands). At the end of input
// it quits as Unity does, writing PlayerPrefs.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    /// <summary>The one argument, if given, is the prefs file (PlayerPrefs.txt by default).</summary>
    public static void Main(string[] args)
    {
        PlayerPrefs.Open(args.Length > 0 ? args[0] : "PlayerPrefs.txt");
        Builders.RegisterAll();
        Scenes.Load("Inicio");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            try
            {
                Commands.Run(line);
            }
            catch (FormatException e)
            {
                Console.Error.WriteLine("Skipped \"" + line + "\": " + e.Message);
            }
        }
        PlayerPrefs.Save();
    }
}
