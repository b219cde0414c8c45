// Stand-in for the game engine's input: UnityEngine.Input, KeyCode, Touch, TouchPhase and Event. The player
// feeds it from its command lines (a key held for one frame); there is no mouse or touch screen.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        Escape = 27,
        Space = 32,
        Alpha1 = 49,
        Alpha2 = 50,
        Alpha3 = 51,
        Alpha4 = 52,
        Alpha5 = 53,
        A = 97,
        D = 100,
        S = 115,
        W = 119,
        UpArrow = 273,
        DownArrow = 274,
        RightArrow = 275,
        LeftArrow = 276,
        F10 = 291,
        F11 = 292,
        F12 = 293,
        Menu = 319,
    }

    public enum TouchPhase
    {
        Began = 0,
        Moved = 1,
        Stationary = 2,
        Ended = 3,
        Canceled = 4,
    }

    public struct Touch
    {
        internal int m_FingerId;
        internal Vector2 m_Position;
        internal TouchPhase m_Phase;

        public int fingerId { get { return m_FingerId; } }
        public Vector2 position { get { return m_Position; } }
        public TouchPhase phase { get { return m_Phase; } }
    }

    public class Input
    {
        // Keys pressed for the coming frame: held and down during it, released at its end.
        static readonly List<KeyCode> s_Down = new List<KeyCode>();
        static readonly List<Touch> s_Touches = new List<Touch>();
        static Vector3 s_MousePosition;

        internal static void PressForOneFrame(KeyCode key)
        {
            lock (s_Down) if (!s_Down.Contains(key)) s_Down.Add(key);
        }

        internal static KeyCode[] keysDown
        {
            get { lock (s_Down) return s_Down.ToArray(); }
        }

        internal static void EndFrame()
        {
            lock (s_Down) s_Down.Clear();
        }

        public static bool GetKey(KeyCode key) { lock (s_Down) return s_Down.Contains(key); }

        public static bool GetKeyDown(KeyCode key) { lock (s_Down) return s_Down.Contains(key); }

        public static bool anyKeyDown { get { lock (s_Down) return s_Down.Count > 0; } }

        public static Vector3 mousePosition
        {
            get { return s_MousePosition; }
            internal set { s_MousePosition = value; }
        }

        public static int touchCount { get { return s_Touches.Count; } }

        public static Touch GetTouch(int index)
        {
            if (index < 0 || index >= s_Touches.Count) throw new ArgumentException("Index out of bounds.");
            return s_Touches[index];
        }
    }

    public sealed class Event
    {
        static Event s_Current;

        bool m_IsKey;
        KeyCode m_KeyCode;

        // The event OnGUI is handling; null outside OnGUI.
        public static Event current { get { return s_Current; } }

        public bool isKey { get { return m_IsKey; } }

        public KeyCode keyCode { get { return m_KeyCode; } }

        // The events of this frame's OnGUI passes: one key-down event a key pressed, else one repaint.
        internal static List<Event> FrameEvents()
        {
            List<Event> list = new List<Event>();
            foreach (KeyCode k in Input.keysDown) list.Add(new Event { m_IsKey = true, m_KeyCode = k });
            if (list.Count == 0) list.Add(new Event());
            return list;
        }

        internal static void SetCurrent(Event e) { s_Current = e; }
    }
}
