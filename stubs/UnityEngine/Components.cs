// Stand-in for Unity's built-in components (UnityEngine: Camera, Physics, BoxCollider, Rigidbody2D,
// Collider2D, BoxCollider2D, Collision2D, Physics2D, Animator, AudioSource, AudioClip, Sprite,
// Canvas, TextMesh). A plain stand-in written for this project: world units are screen pixels, and
// there is no art, bounce or push-back.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        /// <summary>The first active camera.</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject gameObject in Scenes.objects)
                {
                    Camera camera = gameObject.GetComponent<Camera>();
                    if (camera != null && camera.enabled && gameObject.activeInHierarchy)
                    {
                        return camera;
                    }
                }
                return null;
            }
        }

        /// <summary>Starts at the pointer, at the camera's depth, and looks along +z.</summary>
        public Ray ScreenPointToRay(Vector3 position) => new Ray(new Vector3(position.x, position.y, transform.position.z), Vector3.forward);
    }

    /// <summary>A box of the given size around its transform.</summary>
    public class BoxCollider : Component
    {
        public Vector3 size = new Vector3(1, 1, 1);
    }

    public static class Physics
    {
        /// <summary>True when the ray (along +z) meets an active BoxCollider within maxDistance.</summary>
        public static bool Raycast(Ray ray, float maxDistance)
        {
            foreach (GameObject gameObject in Scenes.objects)
            {
                BoxCollider box = gameObject.GetComponent<BoxCollider>();
                if (box == null || !gameObject.activeInHierarchy)
                {
                    continue;
                }
                Vector3 center = gameObject.transform.position;
                if (Math.Abs(ray.origin.x - center.x) <= box.size.x / 2 && Math.Abs(ray.origin.y - center.y) <= box.size.y / 2
                    && center.z + box.size.z / 2 >= ray.origin.z && center.z - box.size.z / 2 <= ray.origin.z + maxDistance)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>Mass 1: each fixed step adds gravity and the forces, then moves by the velocity.</summary>
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float gravityScale = 1;
        Vector2 force;

        public void AddForce(Vector2 force)
        {
            this.force += force;
        }

        internal void Step(float dt)
        {
            velocity += (new Vector2(0, -9.81f * gravityScale) + force) * dt;
            force = new Vector2(0, 0);
            transform.position += (Vector3)(velocity * dt);
        }
    }

    public class Collider2D : Behaviour
    {
        public Bounds bounds => new Bounds(transform.position, Size());

        internal virtual Vector3 Size() => new Vector3(0, 0, 0);
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);

        internal override Vector3 Size() => size;
    }

    public class Collision2D
    {
        public readonly Collider2D collider;

        internal Collision2D(Collider2D collider)
        {
            this.collider = collider;
        }

        public GameObject gameObject => collider.gameObject;
        public Transform transform => collider.transform;
    }

    /// <summary>
    /// Moves the bodies, then sends OnCollisionEnter2D to both objects when two boxes, one of them
    /// with a Rigidbody2D, start to overlap.
    /// </summary>
    internal static class Physics2D
    {
        internal static readonly HashSet<(Collider2D, Collider2D)> contacts = new HashSet<(Collider2D, Collider2D)>();

        internal static void Step(float dt)
        {
            List<Collider2D> colliders = new List<Collider2D>();
            foreach (GameObject gameObject in new List<GameObject>(Scenes.objects))
            {
                if (gameObject.activeInHierarchy && !gameObject.isDestroyed)
                {
                    gameObject.GetComponent<Rigidbody2D>()?.Step(dt);
                    colliders.AddRange(gameObject.GetComponents<Collider2D>());
                }
            }
            HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < colliders.Count; i++)
            {
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider2D a = colliders[i], b = colliders[j];
                    if (!a.enabled || !b.enabled || a.GetComponent<Rigidbody2D>() == null && b.GetComponent<Rigidbody2D>() == null || !Overlap(a.bounds, b.bounds))
                    {
                        continue;
                    }
                    touching.Add((a, b));
                    if (!contacts.Contains((a, b)))
                    {
                        Collide(a.gameObject, b);
                        Collide(b.gameObject, a);
                    }
                }
            }
            contacts.Clear();
            contacts.UnionWith(touching);
        }

        static bool Overlap(Bounds a, Bounds b) =>
            Math.Abs(a.center.x - b.center.x) < (a.size.x + b.size.x) / 2 && Math.Abs(a.center.y - b.center.y) < (a.size.y + b.size.y) / 2;

        static void Collide(GameObject gameObject, Collider2D other)
        {
            foreach (MonoBehaviour behaviour in gameObject.GetComponents<MonoBehaviour>())
            {
                if (behaviour.enabled)
                {
                    Engine.Send(behaviour, "OnCollisionEnter2D", new Collision2D(other));
                }
            }
        }
    }

    /// <summary>No animations: only whether it is on.</summary>
    public class Animator : Behaviour
    {
    }

    /// <summary>Records what it plays and whether it is muted.</summary>
    public class AudioSource : Behaviour
    {
        public bool mute;
        public bool isPlaying { get; private set; }
        public AudioClip lastClip { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            lastClip = clip;
        }
    }

    /// <summary>A named placeholder: the sound itself is missing.</summary>
    public class AudioClip : Object
    {
    }

    /// <summary>A named placeholder: the art is missing and stays blank.</summary>
    public class Sprite : Object
    {
    }

    public class Canvas : Behaviour
    {
    }

    public class TextMesh : Component
    {
        public string text;
    }
}
