// Stand-in for Unity's runtime services (UnityEngine: Input, Time, Screen, Mathf, Debug,
// Application, PlayerPrefs). A plain stand-in written for this project: input, time and screen are
// set by the host, and PlayerPrefs keeps its values in one file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Input
    {
        /// <summary>The pointer, in screen pixels.</summary>
        public static Vector3 mousePosition;
        static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        static bool held, released;

        public static bool GetMouseButton(int button) => button == 0 && held;

        /// <summary>True only in the frame of the release.</summary>
        public static bool GetMouseButtonUp(int button) => button == 0 && released;

        public static bool GetKey(KeyCode key) => keys.Contains(key);

        public static void SetButton(bool down)
        {
            released = held && !down;
            held = down;
        }

        public static void SetKey(KeyCode key, bool down)
        {
            if (down)
            {
                keys.Add(key);
            }
            else
            {
                keys.Remove(key);
            }
        }

        internal static void EndFrame()
        {
            released = false;
        }
    }

    public static class Time
    {
        /// <summary>The length of a frame, in seconds of game time.</summary>
        public static float deltaTime = 0.02f;
    }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
        /// <summary>0 means unknown, as in Unity.</summary>
        public static float dpi;
    }

    public static class Mathf
    {
        public static float Sqrt(float f) => (float)Math.Sqrt(f);
        public static float Pow(float f, float p) => (float)Math.Pow(f, p);
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        internal static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; }

        /// <summary>
        /// Loads the scene at the end of this frame. A name with no scene logs an error and changes
        /// nothing.
        /// </summary>
        public static void LoadLevel(string name)
        {
            if (Scenes.Has(name))
            {
                Scenes.pending = name;
            }
            else
            {
                Debug.LogError("Scene '" + name + "' couldn't be loaded because it is not in the build");
            }
        }
    }

    /// <summary>
    /// Keeps its values in memory; Save writes them to the file, one "type key value" line each,
    /// and Open reads them back.
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        static string file = "PlayerPrefs.txt";

        public static void Open(string path)
        {
            file = path;
            values.Clear();
            if (!File.Exists(path))
            {
                return;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                string[] parts = line.Split('\t', 3);
                values[parts[1]] = parts[0] switch
                {
                    "int" => int.Parse(parts[2], CultureInfo.InvariantCulture),
                    "float" => float.Parse(parts[2], CultureInfo.InvariantCulture),
                    _ => parts[2]
                };
            }
        }

        public static int GetInt(string key) => values.TryGetValue(key, out object value) && value is int i ? i : 0;
        public static float GetFloat(string key) => values.TryGetValue(key, out object value) && value is float f ? f : 0f;
        public static string GetString(string key) => values.TryGetValue(key, out object value) && value is string s ? s : "";

        public static void SetInt(string key, int value) => values[key] = value;
        public static void SetFloat(string key, float value) => values[key] = value;
        public static void SetString(string key, string value) => values[key] = value;

        public static void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, object> pair in values)
            {
                string type = pair.Value is int ? "int" : pair.Value is float ? "float" : "string";
                lines.Add(type + "\t" + pair.Key + "\t" + Convert.ToString(pair.Value, CultureInfo.InvariantCulture));
            }
            File.WriteAllLines(file, lines);
        }
    }
}
