// Stand-in for Unity's scenes (UnityEngine.SceneManagement): there are no scene files, so the host
// registers a builder for each scene name, and a load runs it. A plain stand-in written for this
// project.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class Scenes
    {
        internal static readonly List<GameObject> all = new List<GameObject>();
        internal static bool building;
        internal static string pending;
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();

        /// <summary>The objects of the loaded scene, in the order they were made.</summary>
        public static IReadOnlyList<GameObject> objects => all;

        public static void Register(string name, Action build)
        {
            builders[name] = build;
        }

        internal static bool Has(string name) => builders.ContainsKey(name);

        /// <summary>
        /// Destroys every object of the old scene (its coroutines stop), builds the new one, then
        /// wakes its scripts. Statics live on.
        /// </summary>
        public static void Load(string name)
        {
            all.ForEach(gameObject => gameObject.isDestroyed = true);
            all.Clear();
            Engine.routines.Clear();
            Engine.destroyed.Clear();
            Physics2D.contacts.Clear();
            Application.loadedLevelName = name;
            Debug.Log("Loaded scene " + name);
            building = true;
            builders[name]();
            building = false;
            foreach (GameObject gameObject in all.ToArray())
            {
                if (gameObject.transform.parent == null)
                {
                    Engine.Awake(gameObject);
                }
            }
        }

        internal static void LoadPending()
        {
            if (pending != null)
            {
                string name = pending;
                pending = null;
                Load(name);
            }
        }

        internal static void Remove(GameObject gameObject)
        {
            gameObject.isDestroyed = true;
            all.Remove(gameObject);
            gameObject.transform.children.ForEach(child => Remove(child.gameObject));
        }
    }
}
