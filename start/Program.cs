// The host's part of the game (see README). Unity would load the boot scene, whose objects carry
// Launcher and Game; this creates them, Launcher's first (its Awake wires the network before
// Game's Awake registers the listeners), runs the engine stand-in's frame loop and takes plain
// commands on stdin, one a line, in place of a screen and touch:
//   click <path>          a touch on the object at that path (NGUI's click handlers fire); on an
//                         object of the scene (not under a UI root), a tap on the screen at its
//                         point as the main camera shows it (its collider's centre, else its
//                         position): the mouse is pressed and released there
//   type <path> <text>    puts the text in the UIInput at that path and submits it
//   show                  prints the active UI tree with each label's text
//   wait <seconds>        runs the frames for that long before the next command
//   quit                  ends the program (so does the end of stdin)
// A path is the object's names from a root, joined by '/', or the last names of such a path;
// "<path>#N" is the Nth active object at that path, in tree order (rows that share a name).
// Options, each also an environment variable (the option wins):
//   --sdk-url URL   CIVIL_SDK_URL    the SDK web service's address (the native SDK stand-in's)
//   --user ID       CIVIL_SDK_USER   the user id the SDK signs in with
//   --data DIR      CIVIL_DATA       the persistent data folder
//   --streaming DIR CIVIL_STREAMING  the streaming assets folder
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using UnityEngine;

namespace Start
{
    public static class Program
    {
        static readonly Dictionary<string, string> Options = new Dictionary<string, string>
        {
            { "--sdk-url", "CIVIL_SDK_URL" },
            { "--user", "CIVIL_SDK_USER" },
            { "--data", "CIVIL_DATA" },
            { "--streaming", "CIVIL_STREAMING" },
        };

        public static int Main(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                string setting;
                if (!Options.TryGetValue(args[i], out setting) || i + 1 >= args.Length)
                {
                    Console.Error.WriteLine("usage: Start [--sdk-url URL] [--user ID] [--data DIR] [--streaming DIR]");
                    return 2;
                }
                Environment.SetEnvironmentVariable(setting, args[++i]);
            }

            Boot();

            BlockingCollection<string> commands = new BlockingCollection<string>();
            Thread reader = new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                    commands.Add(line);
                commands.CompleteAdding();
            });
            reader.IsBackground = true;
            reader.Start();

            while (!EngineLoop.QuitRequested)
            {
                string line;
                if (commands.TryTake(out line))
                {
                    if (!Run(line))
                        break;
                }
                else if (commands.IsCompleted)
                {
                    break;
                }
                else
                {
                    EngineLoop.RunFrames(1);
                }
            }
            return 0;
        }

        /// <summary>
        /// The boot scene: Launcher's object, then Game's.
        /// </summary>
        public static void Boot()
        {
            new GameObject("Launcher").AddComponent<Launcher>();
            new GameObject("Game").AddComponent<Game>();
        }

        /// <summary>
        /// Runs one command line; false for quit.
        /// </summary>
        public static bool Run(string line)
        {
            string[] words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return true;
            switch (words[0])
            {
                case "quit":
                    return false;
                case "wait":
                    float seconds;
                    if (words.Length == 2 && float.TryParse(words[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out seconds))
                        EngineLoop.RunFor(seconds);
                    else
                        Console.WriteLine("wait <seconds>");
                    return true;
                case "show":
                    Console.Write(Show());
                    return true;
                case "click":
                    GameObject target = Resolve(words, 1, words.Length);
                    if (target == null)
                        Console.WriteLine("no active object at " + string.Join(" ", words, 1, words.Length - 1));
                    else
                        Click(target);
                    return true;
                case "type":
                    // The longest leading words that name an active object are the path.
                    for (int end = words.Length - 1; end > 1; end--)
                    {
                        GameObject field = Resolve(words, 1, end);
                        if (field != null)
                        {
                            Type(field, string.Join(" ", words, end, words.Length - end));
                            return true;
                        }
                    }
                    Console.WriteLine("type <path> <text>: no active object at the path");
                    return true;
                default:
                    Console.WriteLine("commands: click <path>, type <path> <text>, show, wait <seconds>, quit");
                    return true;
            }
        }

        /// <summary>
        /// A touch on the object: NGUI's press, release and click reach its handlers; on an object
        /// of the scene, a tap on the screen at its point.
        /// </summary>
        public static void Click(GameObject target)
        {
            if (NGUITools.FindInParents<UIRoot>(target) == null && Camera.main != null)
            {
                Collider col = target.GetComponent<Collider>();
                UICamera.Tap(Camera.main.WorldToScreenPoint(col != null ? col.bounds.center : target.transform.position));
            }
            else if (!UICamera.Click(target))
                Console.WriteLine(target.name + " can't be touched (inactive or its collider is off)");
        }

        /// <summary>
        /// Typing into the object's UIInput and pressing Enter.
        /// </summary>
        public static void Type(GameObject target, string text)
        {
            if (target.GetComponent<UIInput>() == null)
                Console.WriteLine(target.name + " has no UIInput");
            else
                UICamera.Type(target, text);
        }

        /// <summary>
        /// The active object at words[from..to) joined by spaces: a full path from a root, or the
        /// last names of one.
        /// </summary>
        public static GameObject Resolve(string[] words, int from, int to)
        {
            if (to <= from)
                return null;
            string path = string.Join(" ", words, from, to - from).Trim('/');
            return Find(path);
        }

        public static GameObject Find(string path)
        {
            int nth;
            int hash = path.LastIndexOf('#');
            if (hash > 0 && int.TryParse(path.Substring(hash + 1), out nth) && nth > 0)
                path = path.Substring(0, hash);
            else
                nth = 0;
            GameObject found = nth == 0 ? GameObject.Find(path) : null;
            if (found != null)
                return found;
            nth = Math.Max(nth, 1);
            foreach (GameObject root in UnityEngine.SceneManagement.SceneManager.GetActiveScene().GetRootGameObjects())
            {
                found = FindUnder(root.transform, root.name, path, ref nth);
                if (found != null)
                    return found;
            }
            return null;
        }

        static GameObject FindUnder(Transform t, string fullPath, string path, ref int nth)
        {
            if (!t.gameObject.activeInHierarchy)
                return null;
            if ((fullPath == path || fullPath.EndsWith("/" + path)) && --nth == 0)
                return t.gameObject;
            for (int i = 0; i < t.childCount; i++)
            {
                Transform child = t.GetChild(i);
                GameObject found = FindUnder(child, fullPath + "/" + child.name, path, ref nth);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// The active UI tree (under "UI Root"), one object a line, indented by depth, with each
        /// label's text.
        /// </summary>
        public static string Show()
        {
            StringBuilder sb = new StringBuilder();
            GameObject root = GameObject.Find("UI Root");
            if (root == null)
                sb.AppendLine("(no UI Root)");
            else
                Show(sb, root.transform, 0);
            return sb.ToString();
        }

        static void Show(StringBuilder sb, Transform t, int depth)
        {
            if (!t.gameObject.activeInHierarchy)
                return;
            sb.Append(' ', depth * 2).Append(t.name);
            UILabel label = t.GetComponent<UILabel>();
            if (label != null)
                sb.Append(": \"").Append(label.text).Append('"');
            sb.AppendLine();
            for (int i = 0; i < t.childCount; i++)
                Show(sb, t.GetChild(i), depth + 1);
        }
    }
}
