// Stand-in for the game engine's player: builds what an empty scene holds ("Main Camera"), adds the client's
// start behaviour (GameStart in the Assets assembly, when it exists), runs the frame loop at about 30 frames
// a second, and takes the input commands (click, type, key, screen, quit) in place of a screen and a mouse.
// Program.Main and the tests drive the client through this class.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using UnityEngine;

namespace Player
{
    public sealed class GamePlayer
    {
        public const int FramesPerSecond = 30;

        static readonly TimeSpan FrameTime = TimeSpan.FromSeconds(1.0 / FramesPerSecond);

        readonly Stopwatch clock = new Stopwatch();
        TimeSpan nextFrame;
        bool started;
        bool stopped;

        // persistentDataPath: where Application.persistentDataPath points (PlayerPrefs and the client's
        // saved files); null keeps the folder under the program's output.
        public GamePlayer(string persistentDataPath = null)
        {
            Application.SetPersistentDataPath(persistentDataPath);
        }

        // False once `quit` or Application.Quit() stopped the player.
        public bool Running { get { return started && !stopped; } }

        public int FrameCount { get { return Time.frameCount; } }

        // The scene of an empty project plus the start behaviour; the frames run with Step.
        public void Start()
        {
            if (started) return;
            started = true;
            Application.quitRequested = false;
            GameObject cam = new GameObject("Main Camera");
            cam.tag = "MainCamera";
            cam.transform.localPosition = new Vector3(0f, 1f, -10f);
            cam.AddComponent<Camera>();
            cam.AddComponent<AudioListener>();

            Type start = Type.GetType("GameStart, Assets");
            if (start != null && typeof(MonoBehaviour).IsAssignableFrom(start))
                new GameObject(start.Name).AddComponent(start);
            else
                UnityEngine.Debug.Log("No GameStart behaviour in Assets: running an empty scene.");
            clock.Start();
            nextFrame = clock.Elapsed;
        }

        // Runs frames at the frame rate; stops early when the player quits.
        public void Step(int frames = 1)
        {
            for (int i = 0; i < frames && Running; i++) Frame();
        }

        // Runs frames until the condition holds (checked before each frame) or the time is up; the condition's last value.
        public bool StepUntil(Func<bool> condition, double timeoutSeconds)
        {
            Stopwatch waited = Stopwatch.StartNew();
            while (Running)
            {
                if (condition()) return true;
                if (waited.Elapsed.TotalSeconds >= timeoutSeconds) return false;
                Frame();
            }
            return condition();
        }

        void Frame()
        {
            TimeSpan wait = nextFrame - clock.Elapsed;
            if (wait > TimeSpan.Zero) Thread.Sleep(wait);
            // A late frame does not try to catch up.
            nextFrame = Max(nextFrame, clock.Elapsed - FrameTime) + FrameTime;
            EngineLoop.Frame();
            if (Application.quitRequested) Stop();
        }

        static TimeSpan Max(TimeSpan a, TimeSpan b) { return a > b ? a : b; }

        // Ends the run as the engine does: OnApplicationQuit, then every object of the scene destroyed.
        public void Stop()
        {
            if (!started || stopped) return;
            stopped = true;
            EngineLoop.Shutdown();
        }

        // Runs one command line and returns what it printed (each line ends with a newline).
        public string Run(string commandLine)
        {
            StringBuilder output = new StringBuilder();
            string line = (commandLine ?? "").Trim();
            if (line.Length == 0) return "";
            int space = line.IndexOf(' ');
            string command = space < 0 ? line : line.Substring(0, space);
            string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
            try
            {
                switch (command)
                {
                    case "click": ClickCommand(rest, output); break;
                    case "type": TypeCommand(rest, output); break;
                    case "key": KeyCommand(rest, output); break;
                    case "screen": ScreenCommand(output); break;
                    case "quit": Stop(); break;
                    default:
                        output.Append("unknown command: ").Append(command).Append(" (click NAME [X Y], type NAME TEXT, key CODE, screen, quit)\n");
                        break;
                }
            }
            catch (Exception e)
            {
                output.Append("error: ").Append(e).Append('\n');
            }
            return output.ToString();
        }

        // The active objects of that name in scene order.
        static List<GameObject> ActiveNamed(string name)
        {
            List<GameObject> list = new List<GameObject>();
            foreach (GameObject go in EngineLoop.SceneObjects())
                if (go.name == name && go.activeInHierarchy) list.Add(go);
            return list;
        }

        // Presses and releases the object, then clicks it, as the UI kit does for a click: onPress(true),
        // onPress(false), onClick of its UIEventListener. An object whose colliders are all off takes no clicks.
        // When no object of that name takes clicks, NAME is what `screen` shows: a label's text or a sprite's
        // name; the click lands where a person would press it: on that widget when it takes clicks, else on
        // the last object in scene order whose box holds its middle (the last such widget is tried first).
        // `click NAME X Y` clicks at that screen pixel (from the bottom left): the mouse is put there first.
        static void ClickCommand(string name, StringBuilder output)
        {
            string[] words = name.Split(' ');
            if (words.Length >= 3 && float.TryParse(words[words.Length - 2], NumberStyles.Float, CultureInfo.InvariantCulture, out float x)
                && float.TryParse(words[words.Length - 1], NumberStyles.Float, CultureInfo.InvariantCulture, out float y))
            {
                Input.mousePosition = new Vector3(x, y, 0f);
                name = string.Join(" ", words, 0, words.Length - 2);
            }
            foreach (GameObject go in ActiveNamed(name))
            {
                UIEventListener listener = go.GetComponent<UIEventListener>();
                if (listener == null || !Clickable(go)) continue;
                Press(go);
                return;
            }
            GameObject under = Shown(name);
            if (under != null)
            {
                Press(under);
                return;
            }
            output.Append("no active object named ").Append(name).Append(" takes clicks\n");
        }

        static void Press(GameObject go)
        {
            UIEventListener listener = go.GetComponent<UIEventListener>();
            listener.onPress?.Invoke(go, true);
            listener.onPress?.Invoke(go, false);
            listener.onClick?.Invoke(go);
        }

        static bool TakesClicks(GameObject go)
        {
            return go.activeInHierarchy && go.GetComponent<UIEventListener>() != null && Clickable(go);
        }

        // The object that takes a click on the active label or sprite showing that text, or null.
        static GameObject Shown(string text)
        {
            List<GameObject> scene = EngineLoop.SceneObjects();
            for (int i = scene.Count - 1; i >= 0; i--)
            {
                GameObject wgo = scene[i];
                if (!wgo.activeInHierarchy) continue;
                UIWidget shown = null;
                foreach (UIWidget w in wgo.GetComponents<UIWidget>())
                    if (w.enabled && ((w is UILabel l && OneLine(l.text).Trim() == text) || (w is UISprite sp && sp.spriteName == text))) shown = w;
                if (shown == null) continue;
                if (TakesClicks(wgo)) return wgo;
                Bounds b = shown.CalculateBounds();
                Vector3 middle = wgo.transform.TransformPoint((b.min + b.max) * 0.5f);
                GameObject hit = null;
                foreach (GameObject go in scene)
                {
                    BoxCollider box = TakesClicks(go) ? go.GetComponent<BoxCollider>() : null;
                    if (box == null || !box.enabled) continue;
                    Vector3 p = go.transform.InverseTransformPoint(middle);
                    if (Math.Abs(p.x - box.center.x) <= box.size.x / 2 && Math.Abs(p.y - box.center.y) <= box.size.y / 2) hit = go;
                }
                if (hit != null) return hit;
            }
            return null;
        }

        static bool Clickable(GameObject go)
        {
            Collider[] colliders = go.GetComponentsInChildren<Collider>(true);
            bool any = false;
            foreach (Collider c in colliders)
                if (c.gameObject == go)
                {
                    if (c.enabled) return true;
                    any = true;
                }
            return !any;
        }

        static void TypeCommand(string rest, StringBuilder output)
        {
            int space = rest.IndexOf(' ');
            string name = space < 0 ? rest : rest.Substring(0, space);
            string text = space < 0 ? "" : rest.Substring(space + 1);
            foreach (GameObject go in ActiveNamed(name))
            {
                UIInput input = go.GetComponent<UIInput>();
                if (input == null) continue;
                input.value = text;
                return;
            }
            output.Append("no active input named ").Append(name).Append('\n');
        }

        // The key is held during the next frame.
        static void KeyCommand(string code, StringBuilder output)
        {
            if (Enum.TryParse(code, true, out KeyCode key) && Enum.IsDefined(typeof(KeyCode), key) && !int.TryParse(code, out _))
                Input.PressForOneFrame(key);
            else
                output.Append("unknown key: ").Append(code).Append(" (").Append(string.Join(", ", Enum.GetNames(typeof(KeyCode)))).Append(")\n");
        }

        // The text stand-in for the renderer: each active label's text and each active sprite's name, in scene order.
        static void ScreenCommand(StringBuilder output)
        {
            foreach (GameObject go in EngineLoop.SceneObjects())
            {
                if (!go.activeInHierarchy) continue;
                foreach (UIWidget w in go.GetComponents<UIWidget>())
                {
                    if (!w.enabled) continue;
                    if (w is UILabel label)
                        output.Append("label ").Append(go.name).Append(": ").Append(OneLine(label.text)).Append('\n');
                    else if (w is UISprite sprite)
                        output.Append("sprite ").Append(go.name).Append(": ").Append(sprite.spriteName).Append('\n');
                }
            }
        }

        static string OneLine(string text)
        {
            return (text ?? "").Replace("\r", "").Replace("\n", "\\n");
        }

        // The console: commands from the reader (one a line, one each frame) until `quit`, the end of the
        // input or Application.Quit(); what they print goes to the writer.
        public void RunConsole(TextReader input, TextWriter output)
        {
            ConcurrentQueue<string> commands = new ConcurrentQueue<string>();
            Thread reader = new Thread(() =>
            {
                string line;
                while ((line = input.ReadLine()) != null) commands.Enqueue(line);
                commands.Enqueue("quit");
            });
            reader.IsBackground = true;
            Start();
            reader.Start();
            while (Running)
            {
                Frame();
                if (Running && commands.TryDequeue(out string command))
                {
                    string printed = Run(command);
                    lock (output)
                    {
                        output.Write(printed);
                        output.Flush();
                    }
                }
            }
        }
    }
}
