// Stand-in for Unity's immediate-mode GUI: it records every control drawn in the frame and answers one click.
using System.Collections.Generic;

namespace UnityEngine
{
    public class GUIStyle
    {
        public string name = "";
    }

    public static class GUI
    {
        public class Control
        {
            public string kind, text, style;
            public Rect rect;
        }

        // the controls drawn in the last frame, in order
        public static readonly List<Control> controls = new List<Control>();

        // the point the host clicks in the next frame, in GUI coordinates
        public static Vector2? click;

        public static bool Button(Rect position, string text, GUIStyle style) { return Clicked(Draw("Button", text, position, style)); }

        public static bool Button(Rect position, Texture image, GUIStyle style) { return Clicked(Draw("Button", image == null ? "" : image.name, position, style)); }

        public static void Label(Rect position, string text, GUIStyle style) { Draw("Label", text, position, style); }

        public static void Box(Rect position, string text, GUIStyle style) { Draw("Box", text, position, style); }

        public static bool Toggle(Rect position, bool value, string text, GUIStyle style)
        {
            return Clicked(Draw(value ? "Toggle(on)" : "Toggle(off)", text, position, style)) ? !value : value;
        }

        static Control Draw(string kind, string text, Rect rect, GUIStyle style)
        {
            var control = new Control { kind = kind, text = text, rect = rect, style = style.name };
            controls.Add(control);
            return control;
        }

        // the first button or toggle that holds the click answers it, once
        static bool Clicked(Control control)
        {
            if (click == null || !control.rect.Contains(click.Value))
                return false;
            click = null;
            return true;
        }
    }
}
