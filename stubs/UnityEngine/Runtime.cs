// Stand-in for Unity's player loop: the scene's objects, the frame (Start, Update, due invokes
// and coroutines, LateUpdate, then destroys) and script messages called by name. An exception
// thrown by a script is printed and the loop goes on, as in Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    internal static class Runtime
    {
        sealed class Delayed
        {
            public MonoBehaviour owner;
            public string invoke;
            public float repeat;
            public Coroutine routine;
            public double due;
            public long afterFrame;
            public long order;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static float frameSeconds = 0.05f;
        internal static double now;
        internal static long frame;
        internal static bool loading;
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Delayed> delayed = new List<Delayed>();
        static readonly List<Object> doomed = new List<Object>();
        static readonly List<Action> nextFrame = new List<Action>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        static long order;

        internal static void Reset(float step)
        {
            objects.Clear();
            behaviours.Clear();
            delayed.Clear();
            doomed.Clear();
            nextFrame.Clear();
            frameSeconds = step;
            now = 0;
            frame = order = 0;
            loading = false;
            Input.EndFrame();
        }

        internal static void Attach(GameObject go, Component c)
        {
            c.owner = go;
            go.components.Add(c);
            if (c is MonoBehaviour mb)
            {
                behaviours.Add(mb);
            }
            if (c is Behaviour b && !loading)
            {
                Wake(b);
            }
        }

        // Awake once, then OnEnable, for an enabled behaviour on an active object.
        internal static void Wake(Behaviour b)
        {
            if (b.destroyed || !b.gameObject.activeInHierarchy)
            {
                return;
            }
            if (!b.awoken)
            {
                b.awoken = true;
                Call(b, "Awake");
            }
            if (b.isEnabled && !b.onEnabled && !b.destroyed && b.gameObject.activeInHierarchy)
            {
                b.onEnabled = true;
                Call(b, "OnEnable");
            }
        }

        internal static void Disable(Behaviour b)
        {
            if (b.onEnabled)
            {
                b.onEnabled = false;
                Call(b, "OnDisable");
            }
        }

        // Wakes every behaviour of the loaded scene, object by object, in scene order.
        internal static void WakeAll()
        {
            loading = false;
            foreach (Behaviour b in objects.ToArray().SelectMany(go => go.components.OfType<Behaviour>().ToArray()))
            {
                Wake(b);
            }
        }

        internal static void ActivationChanged(GameObject go, bool was)
        {
            if (!loading && go.activeInHierarchy != was)
            {
                Propagate(go, !was);
            }
        }

        static void Propagate(GameObject go, bool nowActive)
        {
            foreach (Behaviour b in go.components.OfType<Behaviour>().ToArray())
            {
                if (nowActive)
                {
                    Wake(b);
                }
                else
                {
                    Disable(b);
                    (b as MonoBehaviour)?.StopAllCoroutines();
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                if (child.gameObject.activeSelf)
                {
                    Propagate(child.gameObject, nowActive);
                }
            }
        }

        internal static void Frame()
        {
            // Game time starts at 0 in frame 1 and then grows by a fixed frameSeconds each frame,
            // unlike Unity, where time follows the real clock.
            if (frame > 0)
            {
                now += frameSeconds;
            }
            frame++;
            Action[] queued = nextFrame.ToArray();
            nextFrame.Clear();
            foreach (Action a in queued)
            {
                try
                {
                    a();
                }
                catch (Exception e)
                {
                    Report(e);
                }
            }
            MonoBehaviour[] all = behaviours.ToArray();
            foreach (MonoBehaviour b in all)
            {
                if (b.onEnabled && !b.started && !b.destroyed)
                {
                    b.started = true;
                    Call(b, "Start");
                }
            }
            foreach (MonoBehaviour b in all)
            {
                if (b.onEnabled && b.started && !b.destroyed)
                {
                    Call(b, "Update");
                }
            }
            RunDelayed();
            foreach (MonoBehaviour b in all)
            {
                if (b.onEnabled && b.started && !b.destroyed)
                {
                    Call(b, "LateUpdate");
                }
            }
            DestroyDoomed();
            Input.EndFrame();
        }

        // Something a plugin reports back to the game on the next frame (e.g. an ad's result).
        internal static void NextFrame(Action a)
        {
            nextFrame.Add(a);
        }

        internal static MethodInfo FindMethod(Type type, string name, int argCount)
        {
            if (methods.TryGetValue((type, name, argCount), out MethodInfo found))
            {
                return found;
            }
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type k = type; k != null && k != typeof(MonoBehaviour) && k != typeof(Behaviour) && k != typeof(Component); k = k.BaseType)
            {
                found = k.GetMethods(all).FirstOrDefault(m => m.Name == name && m.GetParameters().Length == argCount);
                if (found != null)
                {
                    break;
                }
            }
            methods[(type, name, argCount)] = found;
            return found;
        }

        // Calls a script message if the component's class has it.
        internal static void Call(Component c, string name, params object[] args)
        {
            MethodInfo m = FindMethod(c.GetType(), name, args.Length);
            if (m != null && Run(c, m, args) is IEnumerator routine && c is MonoBehaviour mb)
            {
                mb.StartCoroutine(routine);
            }
        }

        internal static object Run(object target, MethodInfo m, object[] args)
        {
            try
            {
                return m.Invoke(target, args.Length == 0 ? null : args);
            }
            catch (TargetInvocationException e)
            {
                Report(e.InnerException);
                return null;
            }
        }

        // Prints `exception: Type: message at Class.Method`, naming the innermost game method.
        internal static void Report(Exception e)
        {
            string where = "";
            foreach (StackFrame f in new StackTrace(e, false).GetFrames())
            {
                MethodBase m = f.GetMethod();
                Type t = m?.DeclaringType;
                if (t == null || t.Assembly != typeof(Runtime).Assembly)
                {
                    continue;
                }
                string method = m.Name;
                if (t.IsNested && t.Name.StartsWith("<") && t.Name.IndexOf('>') > 1)
                {
                    method = t.Name.Substring(1, t.Name.IndexOf('>') - 1);
                    t = t.DeclaringType;
                }
                else if (method.StartsWith("<") && method.IndexOf('>') > 1)
                {
                    method = method.Substring(1, method.IndexOf('>') - 1);
                }
                where = " at " + t.Name + "." + method;
                break;
            }
            Output.Line("exception: " + e.GetType().Name + ": " + e.Message + where);
        }

        internal static void AddInvoke(MonoBehaviour owner, string name, float time, float repeat)
        {
            delayed.Add(new Delayed { owner = owner, invoke = name, repeat = repeat, due = now + time, afterFrame = -1, order = ++order });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string name)
        {
            delayed.RemoveAll(d => ReferenceEquals(d.owner, owner) && d.invoke != null && (name == null || d.invoke == name));
        }

        // Runs a coroutine up to its next yield and files it to resume: WaitForSeconds after that
        // much game time, anything else (null, a WWW) next frame; a yielded IEnumerator runs at once
        // as a sub-coroutine.
        internal static void Step(Coroutine c)
        {
            while (!c.done)
            {
                IEnumerator top = c.stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Report(e);
                    Finish(c);
                    return;
                }
                if (c.done)
                {
                    return;
                }
                if (!more)
                {
                    c.stack.Pop();
                    if (c.stack.Count == 0)
                    {
                        Finish(c);
                        return;
                    }
                    continue;
                }
                object yielded = top.Current;
                if (yielded is IEnumerator sub)
                {
                    c.stack.Push(sub);
                    continue;
                }
                Delayed d = new Delayed { owner = c.owner, routine = c, due = now, afterFrame = frame, order = ++order };
                if (yielded is WaitForSeconds wait)
                {
                    d.due = now + wait.seconds;
                }
                delayed.Add(d);
                return;
            }
        }

        static void Finish(Coroutine c)
        {
            c.done = true;
            c.owner.routines.Remove(c);
        }

        static void RunDelayed()
        {
            // A timed entry runs in the first frame whose time reaches its due time, within 1e-6
            // to absorb float sums. With frameSeconds 0.05 and a 0.12 s wait started at time 1.0,
            // due is 1.12: the frames at 1.05 and 1.10 miss it, and the frame at 1.15 meets it.
            // afterFrame keeps a coroutine that yields null from resuming in the same frame it
            // yielded.
            List<Delayed> due = delayed.Where(d => d.due <= now + 1e-6 && d.afterFrame < frame)
                .OrderBy(d => d.due).ThenBy(d => d.order).ToList();
            foreach (Delayed d in due)
            {
                if (!delayed.Remove(d))
                {
                    continue;
                }
                if (d.routine != null)
                {
                    Step(d.routine);
                }
                else if (!d.owner.destroyed)
                {
                    // The repeat is filed again before the call, so the called method can still
                    // cancel it; a repeat rate of zero or less runs just once.
                    if (d.repeat > 0f)
                    {
                        d.due += d.repeat;
                        d.order = ++order;
                        delayed.Add(d);
                    }
                    MethodInfo m = FindMethod(d.owner.GetType(), d.invoke, 0);
                    if (m == null)
                    {
                        Output.Line("error log: Trying to Invoke method: " + d.owner.GetType().Name + "." + d.invoke + " couldn't be called.");
                    }
                    else
                    {
                        Run(d.owner, m, new object[0]);
                    }
                }
            }
        }

        internal static void Destroy(Object obj)
        {
            if (obj && !doomed.Contains(obj))
            {
                doomed.Add(obj);
            }
        }

        static void DestroyDoomed()
        {
            while (doomed.Count > 0)
            {
                Object o = doomed[0];
                doomed.RemoveAt(0);
                if (o is GameObject go)
                {
                    DestroyObject(go);
                }
                else if (o is Component c && !(c is Transform))
                {
                    DestroyComponent(c);
                }
            }
        }

        static void DestroyObject(GameObject go)
        {
            if (go.destroyed)
            {
                return;
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                DestroyObject(child.gameObject);
            }
            foreach (Component c in go.components.ToArray())
            {
                if (!(c is Transform))
                {
                    DestroyComponent(c);
                }
            }
            go.transform.SetParentQuietly(null);
            go.transform.destroyed = true;
            go.destroyed = true;
            objects.Remove(go);
        }

        static void DestroyComponent(Component c)
        {
            if (c.destroyed)
            {
                return;
            }
            if (c is Behaviour b)
            {
                Disable(b);
                if (b.awoken)
                {
                    Call(b, "OnDestroy");
                }
            }
            if (c is MonoBehaviour mb)
            {
                mb.StopAllCoroutines();
                CancelInvoke(mb, null);
                behaviours.Remove(mb);
            }
            c.owner.components.Remove(c);
            c.destroyed = true;
        }

        // Instantiate: a copy of the object with its components' fields copied; the copy wakes
        // (Awake, OnEnable) once whole, and starts before its first Update.
        internal static GameObject Clone(GameObject original)
        {
            // Only the object's own components are copied. Its children are not, and the copy has
            // no parent, unlike Unity's Instantiate, which copies the whole hierarchy.
            GameObject copy = new GameObject(original.name + "(Clone)");
            copy.active = false;
            copy.transform.localPosition = original.transform.localPosition;
            copy.transform.localScale = original.transform.localScale;
            copy.transform.localEulerAngles = original.transform.localEulerAngles;
            foreach (Component c in original.components.Where(c => !(c is Transform)))
            {
                Component n = (Component)Activator.CreateInstance(c.GetType(), true);
                // Every field, private and unserialized ones included, is copied as is. The copy
                // therefore shares the original's lists and arrays and still refers to the
                // original's own components, whereas Unity copies serialized values and remaps
                // references within the cloned object.
                for (Type k = c.GetType(); k != typeof(MonoBehaviour) && k != typeof(Behaviour) && k != typeof(Component); k = k.BaseType)
                {
                    foreach (FieldInfo f in k.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        f.SetValue(n, f.GetValue(c));
                    }
                }
                if (c is Behaviour b)
                {
                    ((Behaviour)n).isEnabled = b.isEnabled;
                }
                Attach(copy, n);
            }
            // The copy stays inactive until all its components are filled in, so Awake and
            // OnEnable run here with the original's local position. Instantiate moves the copy
            // only afterwards, while in Unity Awake already sees the given position.
            copy.SetActive(original.activeSelf);
            return copy;
        }
    }
}
