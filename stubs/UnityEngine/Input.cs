// Stand-in for Unity's screen and input: the host sets the touches, keys and accelerometer.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Screen
    {
        public static int width = 800;
        public static int height = 480;
    }

    public enum KeyCode
    {
        Escape
    }

    public struct Touch
    {
        public Vector2 position;
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> HELD = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> RELEASED = new HashSet<KeyCode>();

        public static Touch[] touches = new Touch[0];
        public static Vector3 acceleration;

        // as on a phone, the first touch is the mouse
        public static bool GetMouseButton(int button) { return button == 0 && touches.Length > 0; }

        public static Vector3 mousePosition { get { return touches.Length > 0 ? touches[0].position : Vector2.zero; } }

        public static bool GetKey(KeyCode key) { return HELD.Contains(key); }

        public static bool GetKeyUp(KeyCode key) { return RELEASED.Contains(key); }

        // the host presses or releases a key; a release is seen for one frame
        public static void SetKey(KeyCode key, bool down)
        {
            if (down)
                HELD.Add(key);
            else if (HELD.Remove(key))
                RELEASED.Add(key);
        }

        internal static void EndFrame() { RELEASED.Clear(); }
    }
}
