// The Unity player's part on the phone: it runs frames, turns typed commands into touches, keys and clicks,
// and prints the screen.
using System;
using System.Text;
using UnityEngine;

/// <summary>
/// Each command sets Input or GUI state, runs frames and returns the screen text; look and
/// malformed commands return without running a frame.
/// </summary>
public static class Host
{
    // frames let pass after each command
    public const int FEW = 5;

    public static void Frames(int count)
    {
        // Stops once the game quits, skipping any frames left.
        for (int i = 0; i < count && !Player.quit; i++)
            Player.Frame();
    }

    /// <summary>
    /// Rounds seconds / Player.FRAME to a frame count; zero or negative seconds run none.
    /// </summary>
    public static void Seconds(float seconds) { Frames((int)Math.Round(seconds / Player.FRAME)); }

    // runs one command and answers with what the screen shows then
    public static string Run(string line)
    {
        // Splits at the first space only: "click ABOUT FISH" gives the command click and the
        // argument ABOUT FISH; an empty line falls to the help text.
        var words = line.Trim().Split(' ', 2);
        var argument = words.Length > 1 ? words[1].Trim() : "";
        switch (words[0])
        {
            case "click":
                // Caption matches win over style matches, so a button can also be reached by its
                // style name, as in click BTN_NEXT; labels and boxes never take a click.
                var control = GUI.controls.Find(c => c.kind != "Label" && c.kind != "Box" && c.text == argument)
                    ?? GUI.controls.Find(c => c.kind != "Label" && c.kind != "Box" && c.style == argument);
                if (control == null)
                    return "no button " + argument + "\n";
                // The centre point is answered in the next frame by the first button or toggle
                // whose rect holds it.
                GUI.click = new Vector2(control.rect.x + control.rect.width / 2, control.rect.y + control.rect.height / 2);
                break;
            case "swipe":
                // On the 800 by 480 screen the swipe starts at (400, 240); up ends at (400, 360),
                // left at (200, 240).
                var from = new Vector2(Screen.width / 2f, Screen.height / 2f);
                var to = from;
                if (argument == "up") to.y += Screen.height / 4f;
                else if (argument == "down") to.y -= Screen.height / 4f;
                else if (argument == "left") to.x -= Screen.width / 4f;
                else if (argument == "right") to.x += Screen.width / 4f;
                else return "swipe up, down, left or right\n";
                // Start and end come in consecutive frames, then clearing the touches lets the
                // game see the finger lift.
                Touch(from);
                Frames(1);
                Touch(to);
                Frames(1);
                Input.touches = new Touch[0];
                break;
            case "hold":
                if (!float.TryParse(argument, out var held))
                    return "hold S: S seconds\n";
                Touch(new Vector2(Screen.width / 2f, Screen.height / 2f));
                Seconds(held);
                Input.touches = new Touch[0];
                break;
            case "wait":
                if (!float.TryParse(argument, out var waited))
                    return "wait S: S seconds\n";
                Seconds(waited);
                break;
            case "tilt":
                if (!float.TryParse(argument, out var z))
                    return "tilt Z: Z a number\n";
                // Sets only z, zeroing x and y; it lasts until the next tilt.
                Input.acceleration = new Vector3(0, 0, z);
                break;
            case "back":
                // Escape is down for one frame; its release is then seen through GetKeyUp.
                Input.SetKey(KeyCode.Escape, true);
                Frames(1);
                Input.SetKey(KeyCode.Escape, false);
                break;
            case "look":
                return Look();
            default:
                return "commands: click X, swipe up|down|left|right, hold S, wait S, tilt Z, back, look\n";
        }
        // FEW more frames let the effect reach the screen before it is printed.
        Frames(FEW);
        return Player.quit ? "(the game has quit)\n" : Screen_();
    }

    static void Touch(Vector2 position) { Input.touches = new[] { new Touch { position = position } }; }

    // the level, then every control drawn in the last frame
    public static string Screen_()
    {
        var screen = new StringBuilder("== " + Player.level + "\n");
        foreach (var control in GUI.controls)
            screen.Append(control.kind + " \"" + control.text.Replace("\n", "\\n") + "\" " + control.style + "\n");
        return screen.ToString();
    }

    // the scene's objects: name, position, shown or hidden, animation clip, sound playing
    public static string Look()
    {
        var look = new StringBuilder("== " + Player.level + " objects\n");
        foreach (var go in Player.Objects)
        {
            look.Append(go.name + " " + go.transform.position);
            var texture = go.GetComponent<GUITexture>();
            var text = go.GetComponent<GUIText>();
            if (texture != null || text != null || go.renderer != null)
                look.Append((texture != null ? texture.enabled : text != null ? text.enabled : go.renderer.enabled) ? " shown" : " hidden");
            if (texture != null && texture.texture != null && texture.texture.name != go.name)
                look.Append(" texture=" + texture.texture.name);
            if (text != null)
                look.Append(" \"" + text.text + "\"");
            if (go.animation != null)
                look.Append(" clip=" + go.animation.clip);
            if (go.GetComponent<ParticleSystem>()?.isPlaying == true)
                look.Append(" splashing");
            if (go.audio != null && go.audio.isPlaying)
                look.Append(" playing");
            // Rotation appears only when z is not exactly 0.
            if (go.transform.eulerAngles.z != 0)
                look.Append(" turned " + go.transform.eulerAngles.z.ToString("0.00"));
            look.Append("\n");
        }
        return look.ToString();
    }
}
