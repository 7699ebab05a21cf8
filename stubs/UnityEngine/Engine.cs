// Stand-in for the Unity engine (UnityEngine): a plain replacement so the client's scripts run without the engine. Not the engine's code.
// Engine: the frame driver the program's start calls (Step), plus object bookkeeping, Time and Debug.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Object> pendingDestroy = new List<Object>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static int frameCount;

        // One frame: advance Time, run pending Start, then Update, coroutines and LateUpdate on every
        // active and enabled behaviour of every live object; objects passed to Destroy go at the end.
        public static void Step(float deltaTime)
        {
            FlushDestroyed();
            // Time.deltaTime is whatever the caller passes to Step, with no cap, whereas Unity
            // limits deltaTime to Time.maximumDeltaTime.
            Time.deltaTime = deltaTime;
            Time.timeD += deltaTime;
            frameCount++;

            var list = new List<Behaviour>();
            foreach (var go in objects.ToArray())
                foreach (var c in go.components)
                    if (c is Behaviour b) list.Add(b);

            foreach (var b in list)
                if (!b.destroyed && b.enableCalled && !b.started)
                {
                    b.started = true;
                    Call(b, "Start");
                }
            foreach (var b in list)
                if (!b.destroyed && b.enableCalled && b.started) Call(b, "Update");
            foreach (var b in list)
                if (b is MonoBehaviour mb && !mb.destroyed && mb.gameObject.activeInHierarchy)
                    foreach (var co in mb.coroutines.ToArray()) co.Tick();
            foreach (var b in list)
                if (!b.destroyed && b.enableCalled && b.started) Call(b, "LateUpdate");

            FlushDestroyed();
        }

        // Destroys every object (running OnDisable/OnDestroy), forgets loaded view files and resets Time.
        // PlayerPrefs are left as they are (point PlayerPrefs.Path at a fresh file for a clean slate).
        public static void Reset()
        {
            pendingDestroy.Clear();
            foreach (var go in objects.ToArray())
                if (!go.destroyed && (object)go.transform.m_Parent == null) DestroyNow(go);
            objects.Clear();
            Resources.ClearCache();
            Time.deltaTime = 0f;
            Time.timeD = 0;
            frameCount = 0;
        }

        internal static void Register(GameObject go) => objects.Add(go);

        // Awake (once) and OnEnable on each behaviour of every object in the tree that is now active.
        internal static void ActivateTree(GameObject root)
        {
            var list = new List<GameObject>();
            root.CollectSubtree(list, true);
            foreach (var go in list)
            {
                if (!go.activeInHierarchy) continue;
                foreach (var c in go.components.ToArray())
                    if (c is Behaviour b && !b.destroyed && go.activeInHierarchy) EnableBehaviour(b);
            }
        }

        // OnDisable on each enabled behaviour of every object in the tree that is now inactive; their coroutines stop.
        internal static void DeactivateTree(GameObject root)
        {
            var list = new List<GameObject>();
            root.CollectSubtree(list, true);
            foreach (var go in list)
            {
                if (go.activeInHierarchy) continue;
                foreach (var c in go.components.ToArray())
                {
                    if (!(c is Behaviour b)) continue;
                    DisableBehaviour(b);
                    if (b is MonoBehaviour mb) mb.StopAllCoroutines();
                }
            }
        }

        internal static void EnableBehaviour(Behaviour b)
        {
            if (!b.awoken)
            {
                b.awoken = true;
                Call(b, "Awake");
            }
            if (b.enabled && !b.enableCalled && !b.destroyed && b.gameObject.activeInHierarchy)
            {
                b.enableCalled = true;
                Call(b, "OnEnable");
            }
        }

        static void DisableBehaviour(Behaviour b)
        {
            if (!b.enableCalled) return;
            b.enableCalled = false;
            Call(b, "OnDisable");
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if (b.enabled) { if (b.awoken && b.gameObject.activeInHierarchy) EnableBehaviour(b); }
            else DisableBehaviour(b);
        }

        internal static void DestroyLater(Object obj)
        {
            if ((object)obj == null || obj.destroyed || pendingDestroy.Contains(obj)) return;
            pendingDestroy.Add(obj);
        }

        static void FlushDestroyed()
        {
            while (pendingDestroy.Count > 0)
            {
                var obj = pendingDestroy[0];
                pendingDestroy.RemoveAt(0);
                DestroyNow(obj);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if ((object)obj == null || obj.destroyed) return;
            if (obj is GameObject go)
            {
                var list = new List<GameObject>();
                go.CollectSubtree(list, true);
                foreach (var g in list)
                    foreach (var c in g.components.ToArray())
                        if (c is Behaviour b)
                        {
                            DisableBehaviour(b);
                            if (b is MonoBehaviour mb) mb.StopAllCoroutines();
                        }
                foreach (var g in list)
                    foreach (var c in g.components.ToArray())
                        if (c is Behaviour b && b.awoken) Call(b, "OnDestroy");
                go.transform.m_Parent?.children.Remove(go.transform);
                go.transform.m_Parent = null;
                foreach (var g in list)
                {
                    g.destroyed = true;
                    foreach (var c in g.components) c.destroyed = true;
                    objects.Remove(g);
                }
            }
            else if (obj is Component comp)
            {
                if (comp is Transform)
                {
                    Debug.LogError("Can't destroy Transform component of '" + comp.name + "'. Destroy the GameObject instead.");
                    return;
                }
                if (comp is Behaviour b)
                {
                    DisableBehaviour(b);
                    if (b is MonoBehaviour mb) mb.StopAllCoroutines();
                    if (b.awoken) Call(b, "OnDestroy");
                }
                comp.gameObject?.components.Remove(comp);
                comp.destroyed = true;
            }
            else obj.destroyed = true;
        }

        // Calls a parameterless message method (any visibility, declared on the script or a base class).
        // Like Unity, an exception is logged and the frame goes on.
        static void Call(Behaviour b, string message)
        {
            var m = FindMethod(b.GetType(), message);
            if (m == null) return;
            try
            {
                var result = m.Invoke(b, null);
                // Any message that returns an IEnumerator is started as a coroutine here, Update
                // and LateUpdate included, while Unity allows this only for messages that may be
                // coroutines, such as Start, and reports an Update coroutine as a script error.
                if (result is IEnumerator routine && b is MonoBehaviour mb) mb.StartCoroutine(routine);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
        }

        static MethodInfo FindMethod(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out var found)) return found;
            MethodInfo m = null;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && m == null; t = t.BaseType)
                m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            methods[(type, name)] = m;
            return m;
        }
    }

    public static class Time
    {
        internal static double timeD;
        public static float deltaTime { get; internal set; }
        public static float time => (float)timeD;
    }

    public static class Debug
    {
        /// <summary>
        /// Messages go to standard output or standard error with a text prefix, and there is no
        /// overload taking a context Object as Unity's Debug methods have.
        /// </summary>
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogWarning(object message) => Console.Error.WriteLine("Warning: " + message);
        public static void LogError(object message) => Console.Error.WriteLine("Error: " + message);
        /// <summary>
        /// LogException is internal here, while Unity's Debug.LogException is public.
        /// </summary>
        internal static void LogException(Exception e) => Console.Error.WriteLine("Exception: " + e);
    }
}
