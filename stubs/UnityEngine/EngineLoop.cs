// Stand-in for Unity's player loop (Unity engine, see README): the frame loop the host drives and
// the scene it runs. One frame (Step) does, in Unity's order: work posted from other threads, Start
// of new behaviours, FixedUpdate at the fixed step (then WaitForFixedUpdate coroutines), Update,
// Invoke timers, coroutines (yield null, WaitForSeconds, a Coroutine, an AsyncOperation, nested
// IEnumerators and CustomYieldInstructions), LateUpdate, WaitForEndOfFrame coroutines, then the
// destroys due. Step/RunFrames/RunFor/Run are called from one thread, the main thread; Post hands
// work to it from any thread. A failing callback is logged with Debug.LogException and the loop
// goes on.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class EngineLoop
    {
        const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        static readonly List<GameObject> s_Roots = new List<GameObject>();
        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, float>> s_PendingDestroy = new List<KeyValuePair<Object, float>>();
        static readonly ConcurrentQueue<Action> s_Posted = new ConcurrentQueue<Action>();
        static readonly Dictionary<Type, Callbacks> s_Callbacks = new Dictionary<Type, Callbacks>();
        static double s_LastFrameReal = -1;
        static int s_FixedStepCount;
        static volatile bool s_QuitRequested;
        internal static Action s_EndOfFrame;

        [ThreadStatic] internal static GameObject s_Constructing;

        // True once Application.Quit was called: Run, RunFor and RunFrames return.
        public static bool QuitRequested { get { return s_QuitRequested; } }

        // Frames per second Run/RunFor/RunFrames keep to: Application.targetFrameRate when set, else 30.
        public static int FrameRate { get { return Application.targetFrameRate > 0 ? Application.targetFrameRate : 30; } }

        // Hands an action to the main thread; it runs at the start of the next frame.
        public static void Post(Action action)
        {
            if (action != null) s_Posted.Enqueue(action);
        }

        // One frame; deltaTime is the real time since the previous frame (at most Time.maximumDeltaTime).
        public static void Step()
        {
            double now = Time.RealSeconds;
            double dt = s_LastFrameReal < 0 ? 0 : now - s_LastFrameReal;
            s_LastFrameReal = now;
            Frame((float)Math.Min(dt, Time.maximumDeltaTime));
        }

        // One frame with the given deltaTime (game time then runs apart from the real clock).
        public static void Step(float deltaTime)
        {
            s_LastFrameReal = Time.RealSeconds;
            Frame(deltaTime);
        }

        // n frames, paced at FrameRate.
        public static void RunFrames(int n)
        {
            for (int i = 0; i < n && !s_QuitRequested; i++) PacedStep();
        }

        // Frames, paced at FrameRate, for that many real seconds.
        public static void RunFor(float seconds)
        {
            Run(null, seconds);
        }

        // Frames, paced at FrameRate, until `until` returns true (checked before each frame and after
        // the last), the timeout (real seconds) passes or Application.Quit is called. True if `until` held.
        public static bool Run(Func<bool> until, float timeout)
        {
            double end = Time.RealSeconds + timeout;
            while (true)
            {
                if (until != null && until()) return true;
                if (s_QuitRequested || Time.RealSeconds >= end) return false;
                PacedStep();
            }
        }

        // Frames until Application.Quit is called.
        public static void Run() { Run(null, float.PositiveInfinity); }

        static void PacedStep()
        {
            double start = Time.RealSeconds;
            Step();
            double wait = 1.0 / FrameRate - (Time.RealSeconds - start);
            if (wait > 0) Thread.Sleep(TimeSpan.FromSeconds(wait));
        }

        internal static void RequestQuit()
        {
            if (s_QuitRequested) return;
            // Only OnApplicationQuit runs here; in Unity, quitting goes on to call OnDisable and
            // OnDestroy as the scene is torn down.
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                if (!mb.m_Destroyed) Call(mb, Methods(mb).OnApplicationQuit);
            s_QuitRequested = true;
        }

        static void Frame(float unscaledDelta)
        {
            Time.frameCount++;
            Time.unscaledDeltaTime = unscaledDelta;
            Time.unscaledTime += unscaledDelta;
            Time.s_DeltaTime = unscaledDelta * Time.timeScale;
            Time.time += Time.s_DeltaTime;

            for (int n = s_Posted.Count; n > 0 && s_Posted.TryDequeue(out Action action); n--)
            {
                try { action(); }
                catch (Exception e) { Debug.LogException(e); }
            }

            s_Behaviours.RemoveAll(mb => mb.m_Destroyed);
            MonoBehaviour[] all = s_Behaviours.ToArray();
            foreach (MonoBehaviour mb in all)
                if (mb.m_EnableCalled && !mb.m_Started && !mb.m_Destroyed)
                {
                    mb.m_Started = true;
                    if (Call(mb, Methods(mb).Start) is IEnumerator routine) StartCoroutine(mb, routine, "Start");
                }

            int steps = 0;
            while (Time.fixedTime + Time.fixedDeltaTime <= Time.time)
            {
                // Here at most eight fixed steps run per frame, and the rest of the backlog is
                // dropped by moving fixedTime up to time; Unity has no such step count and bounds
                // the catch-up through Time.maximumDeltaTime instead.
                if (++steps > 8) { Time.fixedTime = Time.time; break; }
                Time.fixedTime += Time.fixedDeltaTime;
                s_FixedStepCount++;
                Time.s_InFixedUpdate = true;
                try { Each(all, c => c.FixedUpdate); }
                finally { Time.s_InFixedUpdate = false; }
                // No physics simulation runs here between FixedUpdate and these resumes, where
                // Unity steps its physics.
                ResumeCoroutines(Wait.FixedUpdate);
            }

            Each(all, c => c.Update);
            RunInvokes();
            ResumeCoroutines(Wait.Frame);
            Each(all, c => c.LateUpdate);
            // Unity resumes these after the frame has been rendered; nothing renders here, so they
            // run straight after LateUpdate.
            ResumeCoroutines(Wait.EndOfFrame);
            s_EndOfFrame?.Invoke();
            ProcessDestroys();
        }

        static void Each(MonoBehaviour[] all, Func<Callbacks, MethodInfo> pick)
        {
            foreach (MonoBehaviour mb in all)
            {
                if (!mb.m_EnableCalled || !mb.m_Started || mb.m_Destroyed) continue;
                MethodInfo m = pick(Methods(mb));
                if (m != null) Call(mb, m);
            }
        }

        // ---- the scene ----

        internal static void AddRoot(GameObject go)
        {
            if (!s_Roots.Contains(go)) s_Roots.Add(go);
        }

        internal static void RemoveRoot(GameObject go) { s_Roots.Remove(go); }

        internal static int RootIndex(GameObject go) { return s_Roots.IndexOf(go); }

        internal static GameObject[] Roots { get { return s_Roots.ToArray(); } }

        // Every object of the scene, parents before children; inactive ones (and their children) only when asked.
        internal static IEnumerable<GameObject> SceneObjects(bool includeInactive)
        {
            Stack<Transform> stack = new Stack<Transform>();
            GameObject[] roots = s_Roots.ToArray();
            for (int i = roots.Length - 1; i >= 0; i--) stack.Push(roots[i].transform);
            while (stack.Count > 0)
            {
                Transform t = stack.Pop();
                GameObject go = t.m_GameObject;
                if (go.m_Destroyed || (!includeInactive && !go.m_ActiveSelf)) continue;
                yield return go;
                for (int i = t.m_Children.Count - 1; i >= 0; i--) stack.Push(t.m_Children[i]);
            }
        }

        // ---- lifecycle ----

        internal sealed class Callbacks
        {
            public MethodInfo Awake, OnEnable, Start, Update, LateUpdate, FixedUpdate, OnDisable, OnDestroy, OnApplicationQuit;
        }

        static Callbacks Methods(MonoBehaviour mb)
        {
            Type type = mb.GetType();
            if (!s_Callbacks.TryGetValue(type, out Callbacks c))
            {
                c = new Callbacks
                {
                    Awake = FindCallback(type, "Awake"),
                    OnEnable = FindCallback(type, "OnEnable"),
                    Start = FindCallback(type, "Start"),
                    Update = FindCallback(type, "Update"),
                    LateUpdate = FindCallback(type, "LateUpdate"),
                    FixedUpdate = FindCallback(type, "FixedUpdate"),
                    OnDisable = FindCallback(type, "OnDisable"),
                    OnDestroy = FindCallback(type, "OnDestroy"),
                    OnApplicationQuit = FindCallback(type, "OnApplicationQuit"),
                };
                s_Callbacks[type] = c;
            }
            return c;
        }

        // The most derived parameterless method of that name, at any access level.
        static MethodInfo FindCallback(Type type, string name)
        {
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, AnyInstance, null, Type.EmptyTypes, null);
                if (m != null) return m;
            }
            return null;
        }

        static object Call(MonoBehaviour target, MethodInfo method, object[] args = null)
        {
            if (method == null) return null;
            try { return method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null); }
            catch (Exception e)
            {
                Debug.LogException(e);
                return null;
            }
        }

        internal static Component AddComponent(GameObject go, Type type)
        {
            if (type == null || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
            {
                Debug.LogError("AddComponent asking for invalid type " + type);
                return null;
            }
            if (type == typeof(Transform)) return go.transform;
            // DisallowMultipleComponent is not checked here, while Unity refuses a second
            // component of a type that carries it.
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (Type t in new[] { req.m_Type0, req.m_Type1, req.m_Type2 })
                    if (t != null && (object)go.GetComponent(t) == null) AddComponent(go, t);
            Component c;
            GameObject previous = s_Constructing;
            s_Constructing = go;
            try { c = (Component)Activator.CreateInstance(type, true); }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
                return null;
            }
            finally { s_Constructing = previous; }
            c.m_GameObject = go;
            go.m_Components.Add(c);
            if (c is MonoBehaviour mb && go.activeInHierarchy) Awaken(mb);
            return c;
        }

        // Awake (once), then OnEnable when enabled, as Unity does when an object becomes active.
        static void Awaken(MonoBehaviour mb)
        {
            if (!mb.m_Awoken)
            {
                mb.m_Awoken = true;
                s_Behaviours.Add(mb);
                Call(mb, Methods(mb).Awake);
            }
            if (!mb.m_Destroyed && mb.enabled && !mb.m_EnableCalled && mb.m_GameObject.activeInHierarchy)
            {
                mb.m_EnableCalled = true;
                Call(mb, Methods(mb).OnEnable);
            }
        }

        static void Disable(MonoBehaviour mb, bool stopCoroutines)
        {
            if (!mb.m_EnableCalled) return;
            mb.m_EnableCalled = false;
            if (stopCoroutines) StopCoroutines(mb, c => true);
            Call(mb, Methods(mb).OnDisable);
        }

        internal static void ActiveChanged(GameObject go, bool active)
        {
            if (active) Activate(go);
            else Deactivate(go);
        }

        // Runs Awake/OnEnable over an object that became active in the hierarchy, parents first.
        internal static void Activate(GameObject go)
        {
            if (!go.activeInHierarchy) return;
            foreach (Component c in go.m_Components.ToArray())
            {
                if (c is MonoBehaviour mb && !mb.m_Destroyed) Awaken(mb);
                if (!go.activeInHierarchy) return;
            }
            foreach (Transform child in go.transform.m_Children.ToArray())
                if (child.m_GameObject.m_ActiveSelf) Activate(child.m_GameObject);
        }

        // Runs OnDisable over an object that left the active hierarchy; its coroutines stop.
        static void Deactivate(GameObject go)
        {
            foreach (Component c in go.m_Components.ToArray())
                if (c is MonoBehaviour mb) Disable(mb, true);
            foreach (Transform child in go.transform.m_Children.ToArray())
                Deactivate(child.m_GameObject);
        }

        internal static void EnabledChanged(MonoBehaviour mb)
        {
            if (!mb.m_Awoken || mb.m_Destroyed) return;
            if (mb.enabled) Awaken(mb);
            else Disable(mb, false);
        }

        // ---- destroy ----

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            s_PendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + Math.Max(0f, delay)));
        }

        static void ProcessDestroys()
        {
            if (s_PendingDestroy.Count == 0) return;
            KeyValuePair<Object, float>[] pending = s_PendingDestroy.ToArray();
            s_PendingDestroy.RemoveAll(p => p.Value <= Time.time);
            foreach (KeyValuePair<Object, float> p in pending)
                if (p.Value <= Time.time) DestroyNow(p.Key);
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.m_Destroyed) return;
            if (obj is GameObject go)
            {
                Deactivate(go);
                CallOnDestroy(go);
                MarkDestroyed(go);
                go.transform.Detach();
            }
            else if (obj is Transform t)
            {
                Debug.LogError("Can't destroy Transform component of '" + t.name + "'. If you want to destroy the game object, please call 'Destroy' on the game object instead.");
            }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour mb)
                {
                    Disable(mb, true);
                    if (mb.m_Awoken) Call(mb, Methods(mb).OnDestroy);
                    Forget(mb);
                }
                c.m_Destroyed = true;
                c.m_GameObject?.m_Components.Remove(c);
            }
            else obj.m_Destroyed = true;
        }

        static void CallOnDestroy(GameObject go)
        {
            foreach (Component c in go.m_Components.ToArray())
                if (c is MonoBehaviour mb && mb.m_Awoken && !mb.m_Destroyed) Call(mb, Methods(mb).OnDestroy);
            foreach (Transform child in go.transform.m_Children.ToArray())
                CallOnDestroy(child.m_GameObject);
        }

        static void MarkDestroyed(GameObject go)
        {
            go.m_Destroyed = true;
            foreach (Component c in go.m_Components)
            {
                c.m_Destroyed = true;
                if (c is MonoBehaviour mb) Forget(mb);
            }
            foreach (Transform child in go.transform.m_Children.ToArray())
                MarkDestroyed(child.m_GameObject);
        }

        static void Forget(MonoBehaviour mb)
        {
            mb.m_Destroyed = true;
            StopCoroutines(mb, c => true);
            CancelInvoke(mb, null);
        }

        // Destroys the scene's root objects that are not marked DontDestroyOnLoad (a level load).
        internal static void UnloadScene()
        {
            foreach (GameObject go in s_Roots.ToArray())
                if (!go.m_DontDestroyOnLoad) DestroyNow(go);
            Time.s_LevelLoadTime = Time.time;
        }

        // ---- coroutines ----

        internal enum Wait { Frame, Seconds, EndOfFrame, FixedUpdate, Coroutine, Async }

        internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine, string methodName)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!mb.m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + mb.name + "' is inactive!");
                return null;
            }
            Coroutine co = new Coroutine { m_Owner = mb, m_Routine = routine, m_MethodName = methodName };
            co.m_Stack.Push(routine);
            s_Coroutines.Add(co);
            Advance(co);
            return co;
        }

        // Runs the coroutine until it yields something to wait for or ends.
        static void Advance(Coroutine co)
        {
            while (!co.m_Done)
            {
                IEnumerator top = co.m_Stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Finish(co);
                    return;
                }
                if (co.m_Done) return;
                if (!moved)
                {
                    co.m_Stack.Pop();
                    if (co.m_Stack.Count == 0) Finish(co);
                    continue;
                }
                object yielded = top.Current;
                co.m_Frame = Time.frameCount;
                co.m_FixedStep = s_FixedStepCount;
                co.m_WaitOn = null;
                switch (yielded)
                {
                    case WaitForSeconds w:
                        co.m_Wait = Wait.Seconds;
                        co.m_Until = Time.time + w.m_Seconds;
                        return;
                    case WaitForEndOfFrame _:
                        co.m_Wait = Wait.EndOfFrame;
                        return;
                    case WaitForFixedUpdate _:
                        co.m_Wait = Wait.FixedUpdate;
                        return;
                    case Coroutine other:
                        if (other.m_Done) continue;
                        co.m_Wait = Wait.Coroutine;
                        co.m_WaitOn = other;
                        return;
                    case AsyncOperation op:
                        co.m_Wait = Wait.Async;
                        co.m_WaitOn = op;
                        return;
                    case IEnumerator nested:
                        co.m_Stack.Push(nested);
                        continue;
                    default:
                        co.m_Wait = Wait.Frame;
                        return;
                }
            }
        }

        static void Finish(Coroutine co)
        {
            co.m_Done = true;
            co.m_Stack.Clear();
        }

        static void ResumeCoroutines(Wait phase)
        {
            if (s_Coroutines.Count == 0) return;
            foreach (Coroutine co in s_Coroutines.ToArray())
            {
                if (co.m_Done) continue;
                if (co.m_Owner.m_Destroyed || !co.m_Owner.m_GameObject.activeInHierarchy) { Finish(co); continue; }
                bool ready;
                switch (phase)
                {
                    case Wait.FixedUpdate:
                        ready = co.m_Wait == Wait.FixedUpdate && co.m_FixedStep < s_FixedStepCount;
                        break;
                    case Wait.EndOfFrame:
                        ready = co.m_Wait == Wait.EndOfFrame;
                        break;
                    default:
                        switch (co.m_Wait)
                        {
                            case Wait.Frame: ready = co.m_Frame < Time.frameCount; break;
                            case Wait.Seconds: ready = co.m_Frame < Time.frameCount && Time.time >= co.m_Until; break;
                            case Wait.Coroutine: ready = ((Coroutine)co.m_WaitOn).m_Done; break;
                            case Wait.Async: ready = ((AsyncOperation)co.m_WaitOn).isDone; break;
                            default: ready = false; break;
                        }
                        break;
                }
                if (ready) Advance(co);
            }
            s_Coroutines.RemoveAll(c => c.m_Done);
        }

        internal static void StopCoroutines(MonoBehaviour mb, Predicate<Coroutine> match)
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
                if (ReferenceEquals(co.m_Owner, mb) && !co.m_Done && match(co)) Finish(co);
        }

        // ---- Invoke, SendMessage ----

        sealed class InvokeEntry
        {
            public MonoBehaviour Owner;
            public string Name;
            public float Due;
            public float Repeat;
            public int Frame;
            public bool Cancelled;
        }

        internal static void AddInvoke(MonoBehaviour mb, string methodName, float time, float repeatRate)
        {
            s_Invokes.Add(new InvokeEntry { Owner = mb, Name = methodName, Due = Time.time + time, Repeat = repeatRate, Frame = Time.frameCount });
        }

        internal static void CancelInvoke(MonoBehaviour mb, string methodName)
        {
            foreach (InvokeEntry e in s_Invokes)
                if (ReferenceEquals(e.Owner, mb) && (methodName == null || e.Name == methodName)) e.Cancelled = true;
            s_Invokes.RemoveAll(e => e.Cancelled);
        }

        internal static bool IsInvoking(MonoBehaviour mb, string methodName)
        {
            foreach (InvokeEntry e in s_Invokes)
                if (!e.Cancelled && ReferenceEquals(e.Owner, mb) && (methodName == null || e.Name == methodName)) return true;
            return false;
        }

        static void RunInvokes()
        {
            if (s_Invokes.Count == 0) return;
            foreach (InvokeEntry e in s_Invokes.ToArray())
            {
                if (e.Cancelled || e.Owner.m_Destroyed) { e.Cancelled = true; continue; }
                if (e.Due > Time.time || e.Frame >= Time.frameCount) continue;
                if (e.Repeat > 0f) e.Due += e.Repeat;
                else e.Cancelled = true;
                // Unity's Invoke calls only a parameterless method; CallMethod here also accepts a
                // method with one reference-type or optional parameter and calls it with null when
                // no parameterless method is found.
                CallMethod(e.Owner, e.Name, null, false, out bool found);
                if (!found)
                {
                    e.Cancelled = true;
                    Debug.LogError("Trying to Invoke method: " + e.Owner.GetType().Name + "." + e.Name + " couldn't be called.");
                }
            }
            s_Invokes.RemoveAll(e => e.Cancelled);
        }

        // Calls the behaviour's method of that name (at any access level) with the value when it
        // takes one parameter, without when it takes none, as SendMessage does.
        internal static object CallMethod(MonoBehaviour mb, string name, object value, bool passValue, out bool found)
        {
            MethodInfo best = null;
            for (Type t = mb.GetType(); t != null && best == null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(AnyInstance))
                {
                    if (m.Name != name || m.IsGenericMethodDefinition) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length == 1 && (value == null ? !ps[0].ParameterType.IsValueType || ps[0].IsOptional : ps[0].ParameterType.IsInstanceOfType(value)))
                    {
                        if (value != null || best == null) best = m;
                    }
                    else if (ps.Length == 0 && (best == null || value == null)) best = m;
                }
            }
            found = best != null;
            if (best == null) return null;
            object[] args = best.GetParameters().Length == 1 ? new[] { value } : null;
            return Call(mb, best, args);
        }

        internal static bool SendMessageTo(GameObject go, string methodName, object value)
        {
            if (!go.activeInHierarchy) return false;
            bool received = false;
            foreach (Component c in go.m_Components.ToArray())
            {
                if (!(c is MonoBehaviour mb) || mb.m_Destroyed) continue;
                CallMethod(mb, methodName, value, true, out bool found);
                received |= found;
            }
            return received;
        }
    }
}
