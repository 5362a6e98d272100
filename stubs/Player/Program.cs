// Stand-in for the Unity player: creates the start object as the boot scene would, runs frames through the engine
// stand-in, and reads commands from standard input, one a line:
//   wait <seconds>        runs frames of 1/30 s for that long
//   click <object path>   clicks the active object at that path (as GameObject.Find takes it), then runs one frame
//   type <object path> = <text>
//                         types the text into the input label at that path, as NGUI's input writes into its label
//   show                  prints every active object, indented under its parent, with its label text, sprite and
//                         button state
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
            else
            {
                Console.WriteLine("not understood: '" + line.Trim() + "' (commands: wait <seconds>, click <object path>, type <object path> = <text>, show, quit)");
            }
        }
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
