// A user's input, one command a line, played on the loaded scene:
//   tap Type.method [ObjectName]   calls that public handler, as a UI button's onClick does; the
//                                  object is its argument, or, for a handler with none, the object
//                                  whose component is called
//   pointer X Y | press | release  moves the pointer (screen pixels), holds or releases its button
//   key Escape on|off              holds or lets go a key
//   type ObjectName TEXT           sets that object's Text, as typing into a field does
//   screen W H DPI                 sets the screen
//   wait SECONDS                   runs frames for that much game time
//   show                           prints what the screen shows
// "#" starts a comment. A line that can't be read throws a FormatException.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Commands
{
    public static void Run(string line)
    {
        string[] words = line.Split('#')[0].Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return;
        }
        switch (words[0])
        {
            case "tap" when words.Length == 2 || words.Length == 3:
                Tap(words[1], words.Length == 3 ? words[2] : null);
                break;
            case "pointer" when words.Length == 3:
                Input.mousePosition = new Vector3(Number(words[1]), Number(words[2]), 0);
                break;
            case "press" when words.Length == 1:
                Input.SetButton(true);
                break;
            case "release" when words.Length == 1:
                Input.SetButton(false);
                break;
            case "key" when words.Length == 3 && Enum.TryParse(words[1], out KeyCode key) && (words[2] == "on" || words[2] == "off"):
                Input.SetKey(key, words[2] == "on");
                break;
            case "type" when words.Length >= 2:
                Text field = Find(words[1])?.GetComponent<Text>() ?? throw new FormatException("no text field " + words[1]);
                field.text = string.Join(" ", words, 2, words.Length - 2);
                break;
            case "screen" when words.Length == 4:
                Screen.width = (int)Number(words[1]);
                Screen.height = (int)Number(words[2]);
                Screen.dpi = Number(words[3]);
                break;
            case "wait" when words.Length == 2:
                Wait(Number(words[1]));
                break;
            case "show" when words.Length == 1:
                Show();
                break;
            default:
                throw new FormatException("not a command");
        }
    }

    public static void Wait(float seconds)
    {
        for (double time = 0; time < seconds - 1e-6; time += Time.deltaTime)
        {
            Engine.Frame();
        }
    }

    /// <summary>The scene's active object of that name.</summary>
    public static GameObject Find(string name)
    {
        foreach (GameObject gameObject in Scenes.objects)
        {
            if (gameObject.name == name && gameObject.activeInHierarchy)
            {
                return gameObject;
            }
        }
        return null;
    }

    /// <summary>The first component of that class on the scene's active objects.</summary>
    public static Component FindComponent(string typeName)
    {
        foreach (GameObject gameObject in Scenes.objects)
        {
            foreach (Component component in gameObject.GetComponents<Component>())
            {
                if (component.GetType().Name == typeName && gameObject.activeInHierarchy)
                {
                    return component;
                }
            }
        }
        return null;
    }

    static void Tap(string handler, string argument)
    {
        string[] names = handler.Split('.');
        Component component = names.Length == 2 ? FindComponent(names[0]) : null;
        MethodInfo method = component?.GetType().GetMethod(names[1], BindingFlags.Public | BindingFlags.Instance);
        object[] args = argument == null ? new object[0] : new object[] { Find(argument) ?? throw new FormatException("no object " + argument) };
        if (method != null && method.GetParameters().Length == 0 && args.Length == 1)
        {
            component = ((GameObject)args[0]).GetComponent(component.GetType());
            args = new object[0];
        }
        if (method == null || component == null || method.GetParameters().Length != args.Length)
        {
            throw new FormatException("no handler " + handler + " in this scene");
        }
        method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, args, null);
    }

    static float Number(string word) => float.Parse(word, CultureInfo.InvariantCulture);

    static void Show()
    {
        Console.WriteLine("Scene " + Application.loadedLevelName);
        foreach (GameObject gameObject in Scenes.objects)
        {
            if (gameObject.transform.parent == null)
            {
                Show(gameObject, 1);
            }
        }
    }

    /// <summary>An active object, indented under its parent, with what it shows.</summary>
    static void Show(GameObject gameObject, int depth)
    {
        if (!gameObject.activeSelf)
        {
            return;
        }
        Vector3 position = gameObject.transform.position;
        List<string> parts = new List<string> { FormattableString.Invariant($"at {position.x:0.##},{position.y:0.##}") };
        if (gameObject.transform is RectTransform rect && (rect.sizeDelta.x != 0 || rect.sizeDelta.y != 0))
        {
            parts.Add(FormattableString.Invariant($"size {rect.sizeDelta.x}x{rect.sizeDelta.y}"));
        }
        foreach (Component component in gameObject.GetComponents<Component>())
        {
            switch (component)
            {
                case Image image:
                    string fill = image.fillAmount < 1 ? FormattableString.Invariant($" fill {image.fillAmount:0.###}") : "";
                    string colour = image.color.r + image.color.g + image.color.b < 765 ? $" colour {image.color.r},{image.color.g},{image.color.b}" : "";
                    parts.Add("image " + (image.enabled ? "on" : "off") + " sprite " + (image.sprite?.name ?? "none") + fill + colour);
                    break;
                case Text text:
                    parts.Add("text \"" + text.text + "\"");
                    break;
                case TextMesh mesh:
                    parts.Add("text \"" + mesh.text + "\"");
                    break;
                case Animator animator:
                    parts.Add("animator " + (animator.enabled ? "on" : "off"));
                    break;
                case Canvas canvas:
                    parts.Add("canvas " + (canvas.enabled ? "on" : "off"));
                    break;
                case AudioSource audio:
                    parts.Add("sound " + (audio.mute ? "muted" : audio.isPlaying ? "playing" : "stopped") + (audio.lastClip != null ? " played " + audio.lastClip.name : ""));
                    break;
            }
        }
        Console.WriteLine(new string(' ', 2 * depth) + gameObject.name + ": " + string.Join(", ", parts));
        for (int i = 0; i < gameObject.transform.childCount; i++)
        {
            Show(gameObject.transform.GetChild(i).gameObject, depth + 1);
        }
    }
}
