// Stand-in for UnityEngine.Input and the immediate-mode GUI: the host's touch 0, and OnGUI buttons, labels and textures recorded for `show`.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        static Touch? touch;

        public static int touchCount
        {
            get { return touch.HasValue ? 1 : 0; }
        }

        public static Touch GetTouch(int index)
        {
            if (index < 0 || index >= touchCount)
            {
                throw new ArgumentException("Index out of bounds.");
            }
            return touch.Value;
        }

        /// <summary>The host's finger: touch 0 at a screen point in the given phase for the next frame.</summary>
        public static void SetTouch(Vector2 position, TouchPhase phase)
        {
            touch = new Touch { position = position, phase = phase };
        }

        /// <summary>After a frame, began and moved become stationary and ended lifts the finger.</summary>
        public static void AfterFrame()
        {
            if (!touch.HasValue)
            {
                return;
            }
            Touch t = touch.Value;
            if (t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled)
            {
                touch = null;
            }
            else
            {
                t.phase = TouchPhase.Stationary;
                touch = t;
            }
        }
    }

    public class GUIStyle
    {
        public int fontSize;
    }

    public class GUISkin
    {
        public GUIStyle button = new GUIStyle();
        public GUIStyle label = new GUIStyle();
        public GUIStyle box = new GUIStyle();
    }

    public static class GUIUtility
    {
        /// <summary>No GUI matrix is in use: the point stays as it is.</summary>
        public static Vector2 ScreenToGUIPoint(Vector2 screenPoint)
        {
            return screenPoint;
        }
    }

    public static class GUI
    {
        static Vector2? click;
        static bool clickThisFrame;
        static List<string> drawing = new List<string>();

        public static Color backgroundColor = Color.white;
        public static Color color = Color.white;
        public static GUISkin skin = new GUISkin();

        /// <summary>What OnGUI drew in the last frame, a line a call.</summary>
        public static List<string> LastFrame = new List<string>();

        /// <summary>The host's click at a GUI point (from the top left of the screen) for the next frame.</summary>
        public static void Click(float x, float y)
        {
            click = new Vector2(x, y);
        }

        internal static void BeginFrame()
        {
            drawing = new List<string>();
            clickThisFrame = click.HasValue;
        }

        internal static void EndFrame()
        {
            LastFrame = drawing;
            if (clickThisFrame)
            {
                click = null;
            }
        }

        static string Describe(Rect r)
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##}, {3:0.##})", r.x, r.y, r.width, r.height);
        }

        static bool Hit(Rect r)
        {
            return clickThisFrame && click.HasValue && r.Contains(click.Value);
        }

        public static bool Button(Rect position, string text)
        {
            drawing.Add("Button " + Describe(position) + " \"" + text + "\"");
            return Hit(position);
        }

        public static bool Button(Rect position, Texture image)
        {
            drawing.Add("Button " + Describe(position) + " texture " + (image == null ? "none" : image.name));
            return Hit(position);
        }

        public static void Label(Rect position, string text)
        {
            drawing.Add("Label " + Describe(position) + " \"" + text + "\"");
        }

        public static void Box(Rect position, string text)
        {
            drawing.Add("Box " + Describe(position) + " \"" + text + "\"");
        }

        public static void DrawTexture(Rect position, Texture image)
        {
            drawing.Add("DrawTexture " + Describe(position) + " " + (image == null ? "none" : image.name));
        }
    }
}
