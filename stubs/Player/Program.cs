// Stand-in for the host engine's player: loads the scene's root objects the way the engine loads the
// start scene, runs the frame loop at Application.targetFrameRate, and is the screen and the fingers
// through a text console (show, open, click, type, toggle, select, key, lua, wait, quit).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Player
{
    public static class Program
    {
        /// <summary>Game seconds per real second (1 = real time; tests run faster).</summary>
        public static float Speed = 1f;

        static volatile bool ended;

        public static int Main(string[] args)
        {
            Console.OutputEncoding = Encoding.UTF8;
            Boot();
            Run(Console.In, Console.Out);
            return 0;
        }

        /// <summary>Starts the engine and creates the start scene's root objects.</summary>
        public static void Boot()
        {
            string persistent = Environment.GetEnvironmentVariable("GAME_PERSISTENT");
            if (string.IsNullOrEmpty(persistent)) persistent = Path.Combine(AppContext.BaseDirectory, "persistent");
            Directory.CreateDirectory(persistent);
            Application.SetRoot(Path.Combine(AppContext.BaseDirectory, "Assets"), persistent);
            Engine.Start();
            // The scene objects with serialized fields come from their views, the others are plain.
            SceneObject("UpdateTips", typeof(UpdateTips));
            SceneObject("LanchSystem", typeof(LanchSystem));
            SceneObject("UIManager", typeof(Weiqi.UI.UIManager));
            SceneObject("TeltaTroSystem", typeof(TeltaTroSystem));
            SceneObject("KeyboardEvent", typeof(KeyboardEvent));
            SceneObject("GameApp", typeof(GameApp));
        }

        static void SceneObject(string name, Type type)
        {
            var view = Resources.Load<GameObject>(name);
            GameObject go = view != null ? UnityEngine.Object.Instantiate(view) : new GameObject(name);
            go.name = name;
            if (go.GetComponent(type) == null) go.AddComponent(type);
        }

        /// <summary>
        /// Runs frames and the console until quit, the app quits, or input ends and every read
        /// command has run. Input is read on its own thread so frames keep running.
        /// </summary>
        public static void Run(TextReader input, TextWriter output)
        {
            var queue = new ConcurrentQueue<string>();
            ended = false;
            var reader = new Thread(() =>
            {
                string line;
                while ((line = input.ReadLine()) != null) queue.Enqueue(line);
                ended = true;
            });
            reader.IsBackground = true;
            reader.Start();

            float waitUntil = 0f;
            var clock = System.Diagnostics.Stopwatch.StartNew();
            double next = 0;
            while (!Engine.QuitRequested)
            {
                // Each frame advances by a fixed step rather than measured time: at a target of 60
                // the step is 1/60 s, and at -1 or 0 it is 1/30 s, whereas Unity's deltaTime is
                // the measured frame time.
                float dt = 1f / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 30);
                Engine.Tick(dt);
                // Speed only scales the real-time pacing, so at Speed 2 frames of 1/30 s are
                // spaced about 1/60 s apart; falling more than half a second behind resets the
                // schedule instead of catching up.
                next += dt / Speed;
                double sleep = next - clock.Elapsed.TotalSeconds;
                if (sleep > 0) Thread.Sleep(TimeSpan.FromSeconds(sleep));
                else if (sleep < -0.5) next = clock.Elapsed.TotalSeconds;
                if (Time.time < waitUntil) continue;
                if (queue.TryDequeue(out string cmd))
                {
                    if (!Execute(cmd, output, ref waitUntil)) break;
                }
                else if (ended && queue.IsEmpty) break;
            }
            // The app leaves the foreground, then closes.
            foreach (var go in SceneObjects())
                if (go.activeInHierarchy) go.SendMessage("OnApplicationFocus", false, SendMessageOptions.DontRequireReceiver);
            Engine.Shutdown();
            output.Flush();
        }

        /// <summary>Runs one console line; false means quit.</summary>
        public static bool Execute(string line, TextWriter output, ref float waitUntil)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) return true;
            string[] p = line.Split(new[] { ' ' }, 2);
            string arg = p.Length > 1 ? p[1].Trim() : string.Empty;
            try
            {
                switch (p[0])
                {
                    case "quit":
                        return false;
                    case "wait":
                        waitUntil = Time.time + float.Parse(arg, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "show":
                        Show(output);
                        break;
                    case "open":
                        // The screens the absent Lua main screen opened (top-up, share, ...).
                        Weiqi.UI.UIManager.Instance.ShowUI(arg);
                        break;
                    case "key":
                        Engine.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), arg, true));
                        break;
                    case "lua":
                        var r = LuaFramework.LuaManager.Instance.DoString(arg);
                        if (r != null) foreach (var o in r) output.WriteLine(o);
                        break;
                    case "click":
                        {
                            // A tap goes through the event system: none while it is off, none on a widget that is not interactable.
                            var es = (EventSystem)UnityEngine.Object.FindObjectOfType(typeof(EventSystem));
                            string[] q = arg.Split(' ');
                            var t = Find(q[0]);
                            var handler = t.GetComponent<IPointerClickHandler>();
                            var widget = t.GetComponent<Selectable>();
                            if (handler == null) output.WriteLine("nothing to click: " + arg);
                            else if (es != null && !es.enabled) output.WriteLine("input is off: " + arg);
                            else if (widget != null && !widget.IsInteractable()) output.WriteLine("not interactable: " + arg);
                            else
                            {
                                // "click PATH X Y" taps at that point of the object (e.g. a board point).
                                var e = new PointerEventData(es);
                                if (q.Length > 2) e.position = new Vector2(float.Parse(q[1], System.Globalization.CultureInfo.InvariantCulture), float.Parse(q[2], System.Globalization.CultureInfo.InvariantCulture));
                                // The handler on the found object is called directly, with no
                                // raycast, and it does not bubble to a parent handler as Unity's
                                // event system would; without X and Y the position stays at zero.
                                handler.OnPointerClick(e);
                            }
                            break;
                        }
                    case "type":
                        {
                            string[] q = arg.Split(new[] { ' ' }, 2);
                            var f = Find(q[0]).GetComponent<InputField>();
                            f.text = q.Length > 1 ? q[1] : string.Empty;
                            f.onEndEdit.Invoke(f.text);
                            break;
                        }
                    case "toggle":
                        {
                            string[] q = arg.Split(' ');
                            Find(q[0]).GetComponent<Toggle>().isOn = q[1] == "on";
                            break;
                        }
                    case "select":
                        {
                            string[] q = arg.Split(' ');
                            Find(q[0]).GetComponent<Dropdown>().value = int.Parse(q[1]);
                            break;
                        }
                    default:
                        output.WriteLine("commands: show, open SCREEN, click PATH [X Y], type PATH TEXT, toggle PATH on|off, select PATH N, key KEYCODE, lua CODE, wait SECONDS, quit");
                        break;
                }
            }
            catch (Exception e)
            {
                output.WriteLine(p[0] + ": " + e.Message);
            }
            return true;
        }

        /// <summary>The active screens: the scene's active root objects that hold any widget.</summary>
        static List<Transform> Screens()
        {
            var list = new List<Transform>();
            foreach (var go in SceneObjects())
                if (go.activeInHierarchy && go.GetComponentInChildren<Graphic>() != null) list.Add(go.transform);
            return list;
        }

        static GameObject[] SceneObjects()
        {
            return UnityEngine.SceneManagement.SceneManager.GetActiveScene().GetRootGameObjects();
        }

        /// <summary>PATH is the object path from a screen's root, e.g. ui_chessroom/m_BackBtn.</summary>
        static Transform Find(string path)
        {
            string[] p = path.Split(new[] { '/' }, 2);
            foreach (var s in Screens())
            {
                Transform t = FindNamed(s, p[0]);
                if (t == null) continue;
                t = p.Length > 1 ? t.Find(p[1]) : t;
                if (t != null && t.gameObject.activeInHierarchy) return t;
            }
            throw new ArgumentException("no active object " + path);
        }

        static Transform FindNamed(Transform t, string name)
        {
            if (t.name == name || t.name == name + "(Clone)") return t;
            foreach (Transform c in t)
            {
                var f = c.gameObject.activeInHierarchy ? FindNamed(c, name) : null;
                if (f != null) return f;
            }
            return null;
        }

        static void Show(TextWriter output)
        {
            foreach (var s in Screens())
            {
                // The screens live under the UI manager's object: each is shown as its own tree.
                if (s.GetComponent<Weiqi.UI.UIManager>() == null) Print(s, 0, output);
                else foreach (Transform c in s) if (c.gameObject.activeSelf) Print(c, 0, output);
            }
        }

        static void Print(Transform t, int depth, TextWriter output)
        {
            var sb = new StringBuilder(new string(' ', depth * 2)).Append(t.name);
            var input = t.GetComponent<InputField>();
            var text = t.GetComponent<Text>();
            var toggle = t.GetComponent<Toggle>();
            var dropdown = t.GetComponent<Dropdown>();
            var button = t.GetComponent<Button>();
            if (input != null) sb.Append(" [input \"").Append(input.text).Append("\"]");
            else if (text != null && !string.IsNullOrEmpty(text.text)) sb.Append(" \"").Append(text.text.Replace("\n", "\\n")).Append('"');
            if (toggle != null) sb.Append(toggle.isOn ? " [on]" : " [off]");
            if (dropdown != null)
            {
                sb.Append(" [select ").Append(dropdown.value);
                if (dropdown.value >= 0 && dropdown.value < dropdown.options.Count) sb.Append(" \"").Append(dropdown.options[dropdown.value].text).Append('"');
                sb.Append(" of ").Append(dropdown.options.Count).Append(']');
            }
            if (button != null) sb.Append(button.IsInteractable() ? " [button]" : " [button, off]");
            output.WriteLine(sb.ToString());
            if (input != null || dropdown != null) return;
            foreach (Transform c in t)
                if (c.gameObject.activeSelf) Print(c, depth + 1, output);
        }
    }
}
