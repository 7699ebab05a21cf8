// Stand-in for the Unity engine (UnityEngine): a plain replacement so the client's scripts run without the engine. Not the engine's code.
// Component, Behaviour, MonoBehaviour and coroutines (yield null, WaitForSeconds, nested IEnumerator / Coroutine).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject m_GameObject;

        public GameObject gameObject => m_GameObject;
        public Transform transform => m_GameObject?.transform;
        public override string name { get => m_GameObject?.name; set => m_GameObject.name = value; }

        public T GetComponent<T>() => m_GameObject.GetComponent<T>();
        public Component GetComponent(Type type) => m_GameObject.GetComponent(type);
        public T GetComponentInChildren<T>(bool includeInactive = false) => m_GameObject.GetComponentInChildren<T>(includeInactive);
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => m_GameObject.GetComponentsInChildren<T>(includeInactive);
    }

    // A component that can be switched on and off; the engine calls its Awake/OnEnable/Start/Update/LateUpdate/OnDisable/OnDestroy.
    public class Behaviour : Component
    {
        [SerializeField] bool m_Enabled = true;
        internal bool awoken, enableCalled, started;

        public bool enabled
        {
            get => m_Enabled;
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                Engine.EnabledChanged(this);
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();

        // Runs the routine at once up to its first yield, then once per frame after Update (like Unity).
        public Coroutine StartCoroutine(IEnumerator routine) => Begin(routine, null);

        public Coroutine StartCoroutine(string methodName) => StartCoroutine(methodName, null);

        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo m = null;
            for (Type t = GetType(); t != null && m == null; t = t.BaseType)
                foreach (var cand in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (cand.Name == methodName && typeof(IEnumerator).IsAssignableFrom(cand.ReturnType) && cand.GetParameters().Length <= 1) { m = cand; break; }
            if (m == null)
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started: no such method on " + GetType().Name);
                return null;
            }
            var routine = (IEnumerator)m.Invoke(this, m.GetParameters().Length == 1 ? new[] { value } : null);
            return Begin(routine, methodName);
        }

        Coroutine Begin(IEnumerator routine, string methodName)
        {
            // A null routine throws ArgumentNullException in this stub, whereas Unity throws a
            // NullReferenceException with the message "routine is null".
            if (routine == null) throw new ArgumentNullException(nameof(routine));
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            var co = new Coroutine(this, routine, methodName);
            coroutines.Add(co);
            co.Run();
            return co;
        }

        public void StopCoroutine(IEnumerator routine)
        {
            // A null routine matches no entry here, so the call does nothing, whereas Unity throws
            // a NullReferenceException for a null routine.
            foreach (var co in coroutines.ToArray()) if (co.root == routine) co.Stop();
        }

        public void StopCoroutine(Coroutine routine)
        {
            // A null Coroutine is ignored here without any error, whereas Unity throws a
            // NullReferenceException for a null routine.
            if (routine != null && routine.owner == this) routine.Stop();
        }

        public void StopCoroutine(string methodName)
        {
            foreach (var co in coroutines.ToArray()) if (co.methodName == methodName) co.Stop();
        }

        public void StopAllCoroutines()
        {
            foreach (var co in coroutines.ToArray()) co.Stop();
        }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator root;
        internal readonly string methodName;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        double resumeAt = double.NegativeInfinity;
        Coroutine waitingFor;
        int lastFrame = -1;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            this.owner = owner;
            root = routine;
            this.methodName = methodName;
            stack.Push(routine);
        }

        internal void Stop()
        {
            done = true;
            owner.coroutines.Remove(this);
        }

        // Called once per frame by the engine; resumes when what it waits for is over.
        internal void Tick()
        {
            if (done || lastFrame == Engine.frameCount) return;
            if (Time.timeD < resumeAt - 1e-6) return;
            if (waitingFor != null && !waitingFor.done) return;
            Run();
        }

        internal void Run()
        {
            lastFrame = Engine.frameCount;
            waitingFor = null;
            resumeAt = double.NegativeInfinity;
            while (!done)
            {
                var top = stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Stop();
                    return;
                }
                if (done) return;
                if (!more)
                {
                    stack.Pop();
                    if (stack.Count == 0) { Stop(); return; }
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested) { stack.Push(nested); continue; }
                if (y is Coroutine c) { if (c.done) continue; waitingFor = c; return; }
                if (y is WaitForSeconds w) { resumeAt = Time.timeD + w.seconds; return; }
                return; // null or anything else: wait one frame
            }
        }
    }
}
