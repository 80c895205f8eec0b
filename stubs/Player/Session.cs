// The player's session: does Unity's part for the game. It builds the scene (one object per game
// script, placeholders for what the scripts' fields reference), runs frames, carries out command
// lines (button presses, taps, typing, keys, waiting, pause, quit) and returns what each printed
// followed by what changed: label texts, objects shown or hidden, saved values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace GamePlayer
{
    public sealed class Session : IDisposable
    {
        readonly Dictionary<string, string> settings = new Dictionary<string, string>();
        readonly string prefsPath;
        readonly HashSet<string> shownNames;
        readonly HashSet<string> prefabNames;
        GameObject prefabHolder;
        readonly ILookup<string, string> componentsOf;
        readonly Dictionary<string, GameObject> hosts = new Dictionary<string, GameObject>();
        readonly int arrayLength;
        readonly float frameSeconds;
        readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        readonly Dictionary<Type, MonoBehaviour> scriptOfType = new Dictionary<Type, MonoBehaviour>();
        Dictionary<UILabel, string> labelsBefore = new Dictionary<UILabel, string>();
        Dictionary<GameObject, bool> shownBefore = new Dictionary<GameObject, bool>();
        Dictionary<string, string> prefsBefore = new Dictionary<string, string>();
        bool serverStarted;

        public Session(string prefsPath)
        {
            string dir = AppContext.BaseDirectory;
            foreach (string raw in File.ReadAllLines(Path.Combine(dir, "player.settings")))
            {
                string line = raw.Trim();
                int eq = line.IndexOf('=');
                if (line.Length > 0 && !line.StartsWith("#") && eq > 0)
                {
                    settings[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
            if (string.IsNullOrEmpty(prefsPath))
            {
                prefsPath = Setting("prefs", "saves/playerprefs.txt");
            }
            this.prefsPath = Path.Combine(dir, prefsPath);
            arrayLength = int.Parse(Setting("arrayLength", "61"), CultureInfo.InvariantCulture);
            frameSeconds = float.Parse(Setting("frameSeconds", "0.05"), CultureInfo.InvariantCulture);
            shownNames = new HashSet<string>(File.ReadAllLines(Path.Combine(dir, "shown.txt"))
                .Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")));
            prefabNames = new HashSet<string>(Setting("prefabs", "").Split(' ', StringSplitOptions.RemoveEmptyEntries));
            componentsOf = File.ReadAllLines(Path.Combine(dir, "components.txt"))
                .Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#"))
                .Select(l => l.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries)).ToLookup(p => p[0], p => p[1].Trim());
        }

        public bool Ended { get; private set; }

        string Setting(string key, string fallback)
        {
            return settings.TryGetValue(key, out string value) && value.Length > 0 ? value : fallback;
        }

        public string Start()
        {
            return Capture(null, () =>
            {
                Runtime.Reset(frameSeconds);
                Application.quitRequested = false;
                PlayerPrefs.Load(prefsPath);
                string seed = Setting("randomSeed", "");
                if (seed.Length > 0)
                {
                    UnityEngine.Random.InitState(int.Parse(seed, CultureInfo.InvariantCulture));
                }
                int port = StubServer.Start(int.Parse(Setting("serverPort", "0"), CultureInfo.InvariantCulture));
                serverStarted = true;
                foreach (KeyValuePair<string, string> s in settings.Where(s => s.Key.StartsWith("host.")))
                {
                    WWW.HostMap[s.Key.Substring(5)] = s.Value + ":" + port;
                }
                prefsBefore = new Dictionary<string, string>(PlayerPrefs.Snapshot());
                BuildScene();
                Runtime.WakeAll();
                Runtime.Frame();
                // The app launched has the focus: the scripts are told so, as on a phone.
                Broadcast("OnApplicationFocus", true);
            });
        }

        public string Run(string line)
        {
            line = line.Trim();
            return Capture(line, () => Execute(line));
        }

        public void Dispose()
        {
            if (serverStarted)
            {
                StubServer.Stop();
                serverStarted = false;
            }
        }

        string Capture(string echo, Action action)
        {
            StringWriter text = new StringWriter();
            TextWriter old = Output.Writer;
            Output.Writer = text;
            try
            {
                if (echo != null)
                {
                    Output.Line("> " + echo);
                }
                action();
                if (Application.quitRequested && !Ended)
                {
                    Quit();
                }
                PrintChanges();
            }
            catch (Exception e)
            {
                Runtime.Report(e);
            }
            finally
            {
                Output.Writer = old;
            }
            return text.ToString();
        }

        void Execute(string line)
        {
            string[] parts = line.Split(' ', 2);
            string rest = parts.Length > 1 ? parts[1].Trim() : null;
            switch (parts[0])
            {
                case "tap":
                    Input.Tap(FindObject(rest, o => true) ?? new GameObject(rest));
                    Runtime.Frame();
                    break;
                case "type":
                    string[] field = (rest ?? "").Split(' ', 2);
                    GameObject holder = FindObject(field[0], o => o.GetComponent<UIInput>() != null);
                    if (holder == null)
                    {
                        Output.Line("error: no input " + field[0]);
                        break;
                    }
                    holder.GetComponent<UIInput>().value = field.Length > 1 ? field[1] : "";
                    break;
                case "key":
                    if (!Enum.TryParse(rest, out KeyCode key))
                    {
                        Output.Line("error: no key " + rest);
                        break;
                    }
                    Input.Press(key);
                    Runtime.Frame();
                    break;
                case "wait":
                    int frames = (int)Math.Ceiling(double.Parse(rest, CultureInfo.InvariantCulture) / frameSeconds - 1e-6);
                    for (int i = 0; i < frames && !Application.quitRequested; i++)
                    {
                        Runtime.Frame();
                    }
                    break;
                case "pause":
                    Broadcast("OnApplicationFocus", false);
                    Broadcast("OnApplicationPause", true);
                    break;
                case "resume":
                    Broadcast("OnApplicationPause", false);
                    Broadcast("OnApplicationFocus", true);
                    break;
                case "quit":
                    Quit();
                    break;
                default:
                    Press(parts[0], rest);
                    break;
            }
        }

        // A button press: the method of that name on the first scene script that has it.
        void Press(string name, string arg)
        {
            foreach (MonoBehaviour script in scripts)
            {
                MethodInfo method = Runtime.FindMethod(script.GetType(), name, arg == null ? 0 : 1);
                if (script.destroyed || method == null)
                {
                    continue;
                }
                object[] args = new object[0];
                if (arg != null)
                {
                    Type type = method.GetParameters()[0].ParameterType;
                    try
                    {
                        args = new[] { type.IsEnum ? Enum.Parse(type, arg, true) : Convert.ChangeType(arg, type, CultureInfo.InvariantCulture) };
                    }
                    catch (Exception)
                    {
                        Output.Line("error: bad argument " + arg + " for " + name);
                        return;
                    }
                }
                if (Runtime.Run(script, method, args) is IEnumerator routine)
                {
                    script.StartCoroutine(routine);
                }
                Runtime.Frame();
                return;
            }
            Output.Line("error: no method " + name);
        }

        void Quit()
        {
            Broadcast("OnApplicationQuit");
            PlayerPrefs.Save();
            Ended = true;
        }

        static void Broadcast(string message, params object[] args)
        {
            foreach (GameObject go in Runtime.objects.ToArray())
            {
                if (!go.activeInHierarchy)
                {
                    continue;
                }
                foreach (Component c in go.components.ToArray())
                {
                    if (c is MonoBehaviour b && b.awoken)
                    {
                        Runtime.Call(b, message, args);
                    }
                }
            }
        }

        static GameObject FindObject(string name, Func<GameObject, bool> fits)
        {
            return Runtime.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy && fits(o))
                ?? Runtime.objects.FirstOrDefault(o => o.name == name && fits(o));
        }

        // Prints, since the last print: label texts that changed, objects shown or hidden, and
        // saved values that changed.
        void PrintChanges()
        {
            Dictionary<UILabel, string> labels = new Dictionary<UILabel, string>();
            Dictionary<GameObject, bool> shown = new Dictionary<GameObject, bool>();
            foreach (GameObject go in Runtime.objects)
            {
                shown[go] = go.activeSelf;
                foreach (Component c in go.components)
                {
                    if (c is UILabel label)
                    {
                        labels[label] = label.text ?? "";
                    }
                }
            }
            foreach (KeyValuePair<UILabel, string> l in labels)
            {
                if (l.Value != (labelsBefore.TryGetValue(l.Key, out string was) ? was : ""))
                {
                    Output.Line(l.Key.name + " = " + l.Value.Replace("\n", "\\n"));
                }
            }
            foreach (KeyValuePair<GameObject, bool> o in shown)
            {
                if (o.Value != (shownBefore.TryGetValue(o.Key, out bool was) && was))
                {
                    Output.Line((o.Value ? "shown " : "hidden ") + o.Key.name);
                }
            }
            foreach (KeyValuePair<GameObject, bool> o in shownBefore)
            {
                if (o.Value && !shown.ContainsKey(o.Key))
                {
                    Output.Line("hidden " + o.Key.name);
                }
            }
            Dictionary<string, string> prefs = new Dictionary<string, string>(PlayerPrefs.Snapshot());
            foreach (string key in prefs.Keys.Union(prefsBefore.Keys).OrderBy(k => k, StringComparer.Ordinal))
            {
                bool has = prefs.TryGetValue(key, out string value);
                if (!has)
                {
                    Output.Line("pref " + key + " deleted");
                }
                else if (!prefsBefore.TryGetValue(key, out string was) || was != value)
                {
                    Output.Line("pref " + key + " = " + value.Replace("\n", "\\n"));
                }
            }
            labelsBefore = labels;
            shownBefore = shown;
            prefsBefore = prefs;
        }

        // One active object per game script (GameManager first), then every serialized field of
        // each script filled as the editor scene would hold it.
        void BuildScene()
        {
            Runtime.loading = true;
            IEnumerable<Type> types = typeof(Session).Assembly.GetTypes()
                .Where(t => t.Namespace == null && !t.IsNested && !t.IsAbstract && !t.ContainsGenericParameters
                    && typeof(MonoBehaviour).IsAssignableFrom(t) && !IsStandIn(t))
                .OrderBy(t => t.Name == "GameManager" ? 0 : 1).ThenBy(t => t.Name, StringComparer.Ordinal);
            foreach (Type type in types)
            {
                // A script that components.txt puts on a named object sits there, not on an object of its own.
                string host = componentsOf.FirstOrDefault(g => g.Contains(type.Name))?.Key;
                GameObject go = host == null ? new GameObject(type.Name) : Placeholder(host);
                MonoBehaviour script = (MonoBehaviour)(go.components.FirstOrDefault(c => c.GetType() == type) ?? go.AddComponent(type));
                scripts.Add(script);
                scriptOfType[type] = script;
            }
            MonoBehaviour manager = scripts.FirstOrDefault(s => s.GetType().Name == "GameManager");
            foreach (MonoBehaviour script in scripts)
            {
                foreach (FieldInfo field in SerializedFields(script.GetType()))
                {
                    if (field.GetValue(script) != null)
                    {
                        continue;
                    }
                    // A single object named and typed as one of GameManager's is that same object; an
                    // array of the same name is the script's own set (DotAnimation's dots).
                    FieldInfo twin = manager == null || script == manager ? null
                        : SerializedFields(manager.GetType()).FirstOrDefault(f => f.Name == field.Name && f.FieldType == field.FieldType && !f.FieldType.IsArray);
                    if (twin != null)
                    {
                        field.SetValue(script, twin.GetValue(manager));
                        continue;
                    }
                    string prefix = script == manager ? "" : script.GetType().Name + ".";
                    field.SetValue(script, Make(field.FieldType, prefix + field.Name));
                }
            }
        }

        // NGUI widgets are stand-ins, not game scripts.
        static bool IsStandIn(Type t)
        {
            return typeof(UIWidget).IsAssignableFrom(t) || t == typeof(UIPanel) || t == typeof(UIInput)
                || t == typeof(UI2DSpriteAnimation) || t == typeof(TweenAlpha) || t == typeof(UICenterOnChild);
        }

        static IEnumerable<FieldInfo> SerializedFields(Type type)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type k = type; k != typeof(MonoBehaviour); k = k.BaseType)
            {
                foreach (FieldInfo f in k.GetFields(flags))
                {
                    bool marked = f.IsDefined(typeof(SerializeField), false);
                    // A public field marked System.NonSerialized is still filled here, unlike
                    // Unity, which leaves such fields out of serialization; static fields are left
                    // out by the Instance flag, as in Unity.
                    if ((f.IsPublic && !f.IsInitOnly) || marked)
                    {
                        yield return f;
                    }
                }
            }
        }

        object Make(Type type, string name)
        {
            if (type == typeof(string))
            {
                return "";
            }
            if (type.IsArray)
            {
                // Every serialized array gets arrayLength elements (61 unless player.settings sets
                // another count), whereas Unity gives each array the length the scene saved for
                // it.
                Array array = Array.CreateInstance(type.GetElementType(), arrayLength);
                for (int i = 0; i < arrayLength; i++)
                {
                    object element = Make(type.GetElementType(), name + "[" + i + "]");
                    if (element != null)
                    {
                        array.SetValue(element, i);
                    }
                }
                return array;
            }
            if (type == typeof(GameObject))
            {
                return Placeholder(name);
            }
            if (type == typeof(AudioClip))
            {
                return new AudioClip { name = name };
            }
            if (scriptOfType.TryGetValue(type, out MonoBehaviour own))
            {
                return own;
            }
            if (typeof(Component).IsAssignableFrom(type) && !type.IsAbstract)
            {
                GameObject go = Placeholder(name);
                if (type == typeof(Transform))
                {
                    return go.transform;
                }
                if (type == typeof(Camera))
                {
                    // The scene's camera carries the background music: the game switches
                    // mycamera's AudioSource on and off with the sound setting.
                    go.AddComponent<AudioSource>();
                }
                return go.AddComponent(type);
            }
            // Any other reference type, such as a List<T> or a plain serializable class, stays
            // null here, while Unity deserializes a List<T> field as a list and a serializable
            // class field as a new instance.
            return null;
        }

        GameObject Placeholder(string name)
        {
            if (hosts.TryGetValue(name, out GameObject host))
            {
                return host;
            }
            GameObject go = new GameObject(name);
            if (componentsOf.Contains(name))
            {
                hosts[name] = go;
            }
            if (prefabNames.Contains(name))
            {
                // A prefab: active as an asset is, so that its copies are, but outside the scene
                // (under a holder that stays hidden), so that its own scripts never run.
                if (prefabHolder == null)
                {
                    prefabHolder = new GameObject("(prefabs)");
                    prefabHolder.SetActive(false);
                }
                go.transform.SetParentQuietly(prefabHolder.transform);
            }
            else
            {
                go.SetActive(shownNames.Contains(name));
            }
            foreach (string component in componentsOf[name])
            {
                go.AddComponent(typeof(Session).Assembly.GetType(component, true));
            }
            return go;
        }
    }
}
