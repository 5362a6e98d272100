// Stand-in for the Unity player: creates the start object as the boot scene would, runs frames through the engine
// stand-in, and reads commands from standard input, one a line:
//   wait <seconds>        runs frames of 1/30 s for that long
//   click <object path>   clicks the active object at that path (as GameObject.Find takes it), then runs one frame
//   type <object path> = <text>
//                         types the text into the input label at that path, as NGUI's input writes into its label
//   press <x> <y>         puts a finger down at that screen point (pixels of the 1280x720 screen, from the bottom left)
//   press <object path>   puts it down on that object: on a widget under "UI Root" where the widget sits, on a scene
//                         object where the main camera sees it
//   drag <x> <y> | drag <object path>
//                         moves the held finger there
//   release               lifts the finger (a press and release without a drag is a tap)
//                         each of these runs one frame after it
//   show                  prints every active object, indented under its parent, with its label text, sprite,
//                         bar value, button state, for a camera the way it faces (degrees of turn), and for a drawn scene object
//                         the screen point where the main camera sees it
//   quit                  ends the run (so does the end of the input)
using System;
using System.Globalization;
using System.Text;
using UnityEngine;

internal static class Program
{
    private const float FrameTime = 1f / 30f;

    private static void Main()
    {
        new GameObject("App").AddComponent<LittleEmpire2.App>();
        Engine.Step(FrameTime);
        string line;
        while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
        {
            string[] words = line.Trim().Split(new char[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            string command = words.Length > 0 ? words[0] : "";
            string arg = words.Length > 1 ? words[1].Trim() : null;
            float seconds;
            if (command == "")
            {
                continue;
            }
            else if (command == "quit" && arg == null)
            {
                break;
            }
            else if (command == "show" && arg == null)
            {
                Show();
            }
            else if (command == "wait" && float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds) && seconds >= 0f)
            {
                for (float t = 0f; t < seconds && !Engine.QuitRequested; t += FrameTime)
                {
                    Engine.Step(FrameTime);
                }
            }
            else if (command == "click" && arg != null)
            {
                GameObject go = GameObject.Find(arg);
                Console.WriteLine(go == null ? "no active object at " + arg : UICamera.Click(go) ? "clicked " + arg : arg + " takes no click (its button or collider is disabled)");
                Engine.Step(FrameTime);
            }
            else if (command == "type" && arg != null && arg.Contains(" = "))
            {
                string path = arg.Substring(0, arg.IndexOf(" = "));
                GameObject go = GameObject.Find(path);
                UILabel label = go == null ? null : go.GetComponent<UILabel>();
                if (label != null)
                {
                    label.text = arg.Substring(arg.IndexOf(" = ") + 3);
                }
                Console.WriteLine(label == null ? "no active input label at " + path : "typed into " + path);
                Engine.Step(FrameTime);
            }
            else if ((command == "press" || command == "drag") && arg != null)
            {
                GameObject widget;
                Vector2? point = Point(arg, out widget);
                if (point == null)
                {
                    Console.WriteLine("no active object at " + arg);
                }
                else if (command == "drag")
                {
                    UICamera.Drag(point.Value);
                }
                else if (!UICamera.Press(widget, point.Value))
                {
                    Console.WriteLine(arg + " takes no touch (its button or collider is disabled)");
                }
                Engine.Step(FrameTime);
            }
            else if (command == "release" && arg == null)
            {
                UICamera.Release();
                Engine.Step(FrameTime);
            }
            else
            {
                Console.WriteLine("not understood: '" + line.Trim() + "' (commands: wait <seconds>, click <object path>, type <object path> = <text>, press <x> <y> | <object path>, drag <x> <y> | <object path>, release, show, quit)");
            }
        }
    }

    // The screen point of "x y", or of the object at the path (then widget is set when it is a widget under "UI Root"); null
    // when there is no such object.
    private static Vector2? Point(string arg, out GameObject widget)
    {
        widget = null;
        string[] xy = arg.Split(' ');
        float x, y;
        if (xy.Length == 2 && float.TryParse(xy[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
            && float.TryParse(xy[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
        {
            return new Vector2(x, y);
        }
        GameObject go = GameObject.Find(arg);
        if (go == null)
        {
            return null;
        }
        Transform root = go.transform.root;
        if (root.name == "UI Root")
        {
            widget = go;
            Vector3 p = go.transform.position - root.position;
            return new Vector2(Screen.width * 0.5f + p.x, Screen.height * 0.5f + p.y);
        }
        Vector3 s = Camera.main.WorldToScreenPoint(go.transform.position);
        return new Vector2(s.x, s.y);
    }

    private static void Show()
    {
        foreach (GameObject root in Engine.GetRootObjects())
        {
            foreach (Transform t in root.GetComponentsInChildren<Transform>(false))
            {
                StringBuilder sb = new StringBuilder();
                for (Transform p = t.parent; p != null; p = p.parent)
                {
                    sb.Append("  ");
                }
                sb.Append(t.name);
                UILabel label = t.GetComponent<UILabel>();
                if (label != null)
                {
                    sb.Append(" label \"").Append(label.text).Append('"');
                }
                UISprite sprite = t.GetComponent<UISprite>();
                if (sprite != null)
                {
                    sb.Append(" sprite ").Append(sprite.spriteName);
                }
                UIProgressBar bar = t.GetComponent<UIProgressBar>();
                if (bar != null)
                {
                    sb.Append(string.Format(CultureInfo.InvariantCulture, " bar {0:0.00}", bar.value));
                }
                Camera main = Camera.main;
                if (t.GetComponent<Renderer>() != null && main != null && root.name != "UI Root")
                {
                    Vector3 seen = main.WorldToScreenPoint(t.position);
                    sb.Append(string.Format(CultureInfo.InvariantCulture, " seen at {0:0} {1:0}", seen.x, seen.y));
                }
                Camera camera = t.GetComponent<Camera>();
                if (camera != null && camera.enabled)
                {
                    sb.Append(string.Format(CultureInfo.InvariantCulture, " camera facing {0:0}", t.rotation.eulerAngles.y));
                }
                UIButton button = t.GetComponent<UIButton>();
                if (button != null)
                {
                    sb.Append(button.isEnabled ? " button enabled" : " button disabled");
                }
                Console.WriteLine(sb.ToString());
            }
        }
    }
}
