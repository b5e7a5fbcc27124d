// Part of the engine stand-in, not a Unity API: the player loop. It calls Awake and OnEnable when a
// component is added, Start before the first Update, then each frame Update, coroutines, LateUpdate,
// end-of-frame coroutines and the pending Destroy calls. The player program (stubs/UnityPlayer)
// and the tests drive it with RunFrame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        private class PendingDestroy
        {
            public Object target;
            public float time;
        }

        private class PendingInvoke
        {
            public MonoBehaviour owner;
            public string method;
            public float time;
            public float repeat;
        }

        private static readonly List<MonoBehaviour> s_behaviours = new List<MonoBehaviour>();
        private static readonly List<Coroutine> s_coroutines = new List<Coroutine>();
        private static readonly List<PendingDestroy> s_destroys = new List<PendingDestroy>();
        private static readonly List<PendingInvoke> s_invokes = new List<PendingInvoke>();
        private static readonly Dictionary<string, MethodInfo> s_methods = new Dictionary<string, MethodInfo>();
        private static readonly object s_mainLock = new object();
        private static readonly List<Action> s_mainThreadActions = new List<Action>();

        /// <summary>Set to stop the player's frame loop (Application.Quit sets it).</summary>
        public static bool QuitRequested { get; internal set; }

        /// <summary>Runs one frame that advances the clocks by deltaTime seconds.</summary>
        public static void RunFrame(float deltaTime)
        {
            Time.Advance(deltaTime);
            RunMainThreadActions();

            // Behaviours run in the order they were added here; Unity orders them by its script
            // execution order settings.
            foreach (MonoBehaviour b in s_behaviours.ToArray())
            {
                if (!b.m_started && IsRunning(b))
                {
                    b.m_started = true;
                    object result = Call(b, "Start");
                    IEnumerator routine = result as IEnumerator;
                    if (routine != null) StartCoroutine(b, routine);
                }
            }

            RunInvokes();
            // FixedUpdate runs exactly once per frame here, after due Invoke calls; Unity runs it
            // on a fixed timestep, zero or more times per frame, before Update.
            foreach (MonoBehaviour b in s_behaviours.ToArray())
            {
                if (b.m_started && IsRunning(b)) Call(b, "FixedUpdate");
            }
            foreach (MonoBehaviour b in s_behaviours.ToArray())
            {
                if (b.m_started && IsRunning(b)) Call(b, "Update");
            }

            StepCoroutines(false);

            foreach (MonoBehaviour b in s_behaviours.ToArray())
            {
                if (b.m_started && IsRunning(b)) Call(b, "LateUpdate");
            }

            StepCoroutines(true);
            // Pending destroys run after end-of-frame coroutines here; Unity destroys objects
            // before rendering, so before WaitForEndOfFrame resumes.
            RunDestroys();
        }

        /// <summary>Queues an action for the main thread; it runs at the start of the next frame.</summary>
        public static void RunOnMainThread(Action action)
        {
            lock (s_mainLock)
            {
                s_mainThreadActions.Add(action);
            }
        }

        private static void RunMainThreadActions()
        {
            Action[] actions;
            lock (s_mainLock)
            {
                actions = s_mainThreadActions.ToArray();
                s_mainThreadActions.Clear();
            }
            foreach (Action action in actions) Guard(action);
        }

        private static bool IsRunning(MonoBehaviour b)
        {
            return !b.m_destroyed && b.m_enabled && b.m_gameObject.activeInHierarchy;
        }

        internal static void OnComponentAdded(Component c)
        {
            MonoBehaviour b = c as MonoBehaviour;
            if (b == null) return;
            s_behaviours.Add(b);
            if (b.m_gameObject.activeInHierarchy) Activate(b);
        }

        private static void Activate(MonoBehaviour b)
        {
            if (!b.m_awoken)
            {
                b.m_awoken = true;
                Call(b, "Awake");
            }
            if (b.m_enabled && !b.m_onEnableCalled && !b.m_destroyed && b.m_gameObject.activeInHierarchy)
            {
                b.m_onEnableCalled = true;
                Call(b, "OnEnable");
            }
        }

        private static void Deactivate(MonoBehaviour b)
        {
            if (b.m_onEnableCalled)
            {
                b.m_onEnableCalled = false;
                Call(b, "OnDisable");
            }
            StopAllCoroutines(b);
        }

        internal static void OnEnabledChanged(MonoBehaviour b, bool enabled)
        {
            if (enabled) Activate(b);
            else if (b.m_onEnableCalled)
            {
                b.m_onEnableCalled = false;
                Call(b, "OnDisable");
            }
        }

        internal static void OnHierarchyActiveChanged(GameObject go, bool active)
        {
            foreach (MonoBehaviour b in go.GetComponentsInChildren<MonoBehaviour>(true))
            {
                bool running = b.m_gameObject.activeInHierarchy;
                if (active && running) Activate(b);
                else if (!active) Deactivate(b);
            }
        }

        internal static void OnBehaviourDestroyed(MonoBehaviour b, bool wasActive)
        {
            if (b.m_destroyed) return;
            if (wasActive && b.m_onEnableCalled)
            {
                b.m_onEnableCalled = false;
                Call(b, "OnDisable");
            }
            if (b.m_awoken) Call(b, "OnDestroy");
            StopAllCoroutines(b);
            CancelInvoke(b, null);
            s_behaviours.Remove(b);
        }

        internal static void ScheduleDestroy(Object obj, float t)
        {
            s_destroys.Add(new PendingDestroy { target = obj, time = Time.time + t });
        }

        private static void RunDestroys()
        {
            foreach (PendingDestroy d in s_destroys.ToArray())
            {
                if (d.time <= Time.time)
                {
                    s_destroys.Remove(d);
                    if (d.target) d.target.DestroyNow();
                }
            }
        }

        /// <summary>Destroys every root object not kept by DontDestroyOnLoad (a scene change).</summary>
        internal static void UnloadSceneObjects()
        {
            foreach (GameObject root in GameObject.s_roots.ToArray())
            {
                if (!root.m_dontDestroyOnLoad) root.DestroyNow();
            }
        }

        internal static object Call(MonoBehaviour b, string method)
        {
            MethodInfo mi = Find(b.GetType(), method, 0);
            if (mi == null) return null;
            try
            {
                return mi.Invoke(b, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
                return null;
            }
        }

        internal static object Invoke(MonoBehaviour b, string method, object value)
        {
            MethodInfo mi = Find(b.GetType(), method, 0) ?? Find(b.GetType(), method, 1);
            if (mi == null) return null;
            object[] args = mi.GetParameters().Length == 0 ? null : new object[] { value };
            try
            {
                return mi.Invoke(b, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
                return null;
            }
        }

        private static MethodInfo Find(Type type, string method, int argCount)
        {
            string key = type.AssemblyQualifiedName + ":" + method + ":" + argCount;
            MethodInfo mi;
            if (s_methods.TryGetValue(key, out mi)) return mi;
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == method && m.GetParameters().Length == argCount && !m.ContainsGenericParameters)
                    {
                        mi = m;
                        break;
                    }
                }
                if (mi != null) break;
            }
            s_methods[key] = mi;
            return mi;
        }

        private static void Guard(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            Coroutine co = new Coroutine(owner, routine);
            s_coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutine(MonoBehaviour owner, Coroutine co, IEnumerator routine)
        {
            foreach (Coroutine c in s_coroutines.ToArray())
            {
                if (c.m_owner == owner && (c == co || (routine != null && c.m_routine == routine))) Finish(c);
            }
        }

        internal static void StopAllCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine c in s_coroutines.ToArray())
            {
                if (ReferenceEquals(c.m_owner, owner)) Finish(c);
            }
        }

        private static void Finish(Coroutine co)
        {
            co.m_done = true;
            s_coroutines.Remove(co);
        }

        private static void StepCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in s_coroutines.ToArray())
            {
                if (co.m_done) continue;
                if (co.m_owner.m_destroyed || !co.m_owner.m_gameObject.activeInHierarchy)
                {
                    Finish(co);
                    continue;
                }
                object wait = co.m_waitFor;
                // Any yield not handled below, such as WaitForFixedUpdate, resumes after Update
                // like null here; Unity resumes WaitForFixedUpdate after the physics step.
                if (endOfFrame != (wait is WaitForEndOfFrame)) continue;
                if (wait is WaitForSeconds && Time.time < co.m_resumeTime) continue;
                if (wait is Coroutine && !((Coroutine)wait).m_done) continue;
                if (wait is AsyncOperation && !((AsyncOperation)wait).isDone) continue;
                Step(co);
            }
        }

        /// <summary>Runs the coroutine up to its next yield and records what it waits for.</summary>
        private static void Step(Coroutine co)
        {
            while (co.m_stack.Count > 0)
            {
                IEnumerator top = co.m_stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Finish(co);
                    return;
                }
                if (co.m_done) return;
                if (!more)
                {
                    co.m_stack.Pop();
                    continue;
                }
                object current = top.Current;
                IEnumerator nested = current as IEnumerator;
                if (nested != null)
                {
                    co.m_stack.Push(nested);
                    continue;
                }
                co.m_waitFor = current;
                WaitForSeconds seconds = current as WaitForSeconds;
                if (seconds != null) co.m_resumeTime = Time.time + seconds.m_Seconds;
                return;
            }
            Finish(co);
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat)
        {
            s_invokes.Add(new PendingInvoke { owner = owner, method = method, time = Time.time + time, repeat = repeat });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            s_invokes.RemoveAll(i => ReferenceEquals(i.owner, owner) && (method == null || i.method == method));
        }

        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            return s_invokes.Exists(i => ReferenceEquals(i.owner, owner) && i.method == method);
        }

        private static void RunInvokes()
        {
            foreach (PendingInvoke i in s_invokes.ToArray())
            {
                if (i.time > Time.time) continue;
                if (i.repeat > 0f) i.time += i.repeat;
                else s_invokes.Remove(i);
                if (IsRunning(i.owner)) Invoke(i.owner, i.method, null);
            }
        }
    }
}
