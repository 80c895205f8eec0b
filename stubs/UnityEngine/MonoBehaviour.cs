// Stand-in for Unity's MonoBehaviour and Coroutine: the script base class, with coroutines and
// Invoke / InvokeRepeating by method name (private methods too), run by the Runtime's frames.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity's Coroutine, yielding one of these from another coroutine resumes that caller
    /// on the next frame instead of waiting for this one to end.
    /// </summary>
    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal string methodName;
        internal IEnumerator root;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done;
    }

    public class MonoBehaviour : Behaviour
    {
        internal readonly List<Coroutine> routines = new List<Coroutine>();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Start(routine, null);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return StartCoroutine(methodName, null);
        }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo method = Runtime.FindMethod(GetType(), methodName, value == null ? 0 : 1);
            if (method == null || !typeof(IEnumerator).IsAssignableFrom(method.ReturnType))
            {
                Output.Line("error log: Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            object[] args = value == null ? null : new[] { value };
            return Start((IEnumerator)method.Invoke(this, args), methodName);
        }

        Coroutine Start(IEnumerator routine, string methodName)
        {
            if (!gameObject.activeInHierarchy)
            {
                Output.Line("error log: Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine { owner = this, methodName = methodName, root = routine };
            c.stack.Push(routine);
            routines.Add(c);
            Runtime.Step(c);
            return c;
        }

        public void StopCoroutine(string methodName)
        {
            StopWhere(c => c.methodName == methodName);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            StopWhere(c => c.root == routine);
        }

        public void StopAllCoroutines()
        {
            StopWhere(c => true);
        }

        void StopWhere(System.Predicate<Coroutine> match)
        {
            foreach (Coroutine c in routines.FindAll(match))
            {
                c.done = true;
            }
            routines.RemoveAll(match);
        }

        public void Invoke(string methodName, float time)
        {
            Runtime.AddInvoke(this, methodName, time, -1f);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Runtime.AddInvoke(this, methodName, time, repeatRate);
        }

        public void CancelInvoke()
        {
            Runtime.CancelInvoke(this, null);
        }

        public void CancelInvoke(string methodName)
        {
            Runtime.CancelInvoke(this, methodName);
        }
    }
}
