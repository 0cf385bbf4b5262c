// Stand-in for Unity's UI components (UnityEngine.UI: Image, Text, Button, ScrollRect, CanvasScaler).
// A plain stand-in written for this project: they hold what the scripts set, and draw nothing.
using UnityEngine;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class Image : Behaviour
    {
        float fill = 1;

        public Sprite sprite;
        public Color32 color = new Color32(255, 255, 255, 255);

        /// <summary>Clamped to 0..1.</summary>
        public float fillAmount
        {
            get => fill;
            set => fill = value < 0 ? 0 : value > 1 ? 1 : value;
        }
    }

    [RequireComponent(typeof(RectTransform))]
    public class Text : Behaviour
    {
        public string text = "";
    }

    [RequireComponent(typeof(RectTransform))]
    public class Button : Behaviour
    {
    }

    [RequireComponent(typeof(RectTransform))]
    public class ScrollRect : Behaviour
    {
    }

    public class CanvasScaler : Behaviour
    {
        public Vector2 referenceResolution = new Vector2(800, 600);
    }
}
