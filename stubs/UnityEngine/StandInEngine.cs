// The stand-in engine's player loop (stands in for the Unity engine's native loop and object registry).
//
// Use: StandInEngine.RunFrame() / RunFrames(n) / RunUntil(cond, maxFrames) from the thread that drives the game.
// Each frame, with a fixed frame time (StandInEngine.FrameTime, default 1/30 s; Time.captureDeltaTime is the same value):
//   1. Time advances (frameCount, time, unscaledTime ...)
//   2. Start on behaviours that are enabled and have not started yet (Start returning IEnumerator runs as a coroutine)
//   3. FixedUpdate steps (Time.fixedDeltaTime) and coroutines waiting on WaitForFixedUpdate
//   4. Update, then the animators step (a playing clip's events are sent)
//   5. coroutines: yield null, WaitForSeconds (game time), CustomYieldInstruction (WaitUntil, WaitWhile,
//      WaitForSecondsRealtime ...), nested IEnumerator, Coroutine, AsyncOperation
//   6. Invoke / InvokeRepeating, then AsyncOperations are stepped
//   7. callbacks posted to the SynchronizationContext (async methods continue here)
//   8. LateUpdate, then each enabled camera renders (nothing is drawn): OnRenderImage on its behaviours
//   9. coroutines waiting on WaitForEndOfFrame
//  10. Destroy(obj[, t]) done (OnDisable, OnDestroy); DestroyImmediate acts at once.
// Message methods (Awake, OnEnable, Start, Update, ...) are found by reflection, public or not, cached per type.
// Coroutines stop when their behaviour is destroyed or its GameObject is deactivated (disabling the behaviour
// alone does not stop them, as in Unity). The first RunFrame installs a StandInSynchronizationContext as
// SynchronizationContext.Current on the calling thread, which is the main thread from then on.
// CreateAssetObject makes a GameObject outside any scene (a prefab-like asset: no Awake/Update; Instantiate it).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class StandInEngine
    {
        static float s_FrameTime = 1f / 30f;

        // Seconds per frame (Time.unscaledDeltaTime); Time.deltaTime is this times Time.timeScale.
        public static float FrameTime
        {
            get => s_FrameTime;
            set => s_FrameTime = value > 0 ? value : 1f / 30f;
        }

        // Scene names by build index, for SceneManager.LoadScene(int) (empty: "Scene<index>").
        public static readonly List<string> BuildScenes = new List<string>();

        public static Thread MainThread { get; private set; }
        public static bool IsMainThread => MainThread == null || Thread.CurrentThread == MainThread;
        public static bool InFrame { get; private set; }
        public static bool QuitRequested { get; private set; }

        static readonly StandInSynchronizationContext s_Context = new StandInSynchronizationContext();
        public static StandInSynchronizationContext SynchronizationContext => s_Context;

        // ---- project root ----

        static string s_ProjectRoot;
        // GAME_ROOT if set, else the folder holding Game.csproj above AppContext.BaseDirectory (else the current directory).
        public static string ProjectRoot
        {
            get
            {
                if (s_ProjectRoot != null) return s_ProjectRoot;
                string env = Environment.GetEnvironmentVariable("GAME_ROOT");
                if (!string.IsNullOrEmpty(env)) return s_ProjectRoot = Path.GetFullPath(env);
                for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
                    if (File.Exists(Path.Combine(d.FullName, "Game.csproj"))) return s_ProjectRoot = d.FullName;
                return s_ProjectRoot = Directory.GetCurrentDirectory();
            }
            set => s_ProjectRoot = value;
        }

        // ---- registries ----

        static readonly List<GameObject> s_GameObjects = new List<GameObject>();
        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<ScriptableObject> s_ScriptableObjects = new List<ScriptableObject>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
        static readonly List<(AsyncOperation op, int frame)> s_Operations = new List<(AsyncOperation, int)>();
        static readonly List<Object> s_PendingDestroy = new List<Object>();
        static readonly List<(Object obj, double due)> s_DelayedDestroy = new List<(Object, double)>();

        sealed class InvokeEntry
        {
            public MonoBehaviour owner;
            public string method;
            public double due;
            public float rate;
        }

        internal static void RegisterGameObject(GameObject go) => s_GameObjects.Add(go);
        internal static void UnregisterGameObject(GameObject go) => s_GameObjects.Remove(go);
        internal static List<GameObject> AllGameObjects() => new List<GameObject>(s_GameObjects);

        internal static void RegisterComponent(Component c)
        {
            if (c is MonoBehaviour mb)
            {
                DefaultExecutionOrder order = mb.GetType().GetCustomAttribute<DefaultExecutionOrder>(true);
                mb.m_Order = order != null ? order.order : 0;
                s_Behaviours.Add(mb);
            }
        }

        internal static void ScriptableObjectReady(ScriptableObject so)
        {
            s_ScriptableObjects.Add(so);
            CallMessage(so, "Awake");
            CallMessage(so, "OnEnable");
        }

        internal static int RootSiblingIndex(Transform t)
        {
            int handle = t.m_GameObject.m_SceneHandle, i = 0;
            foreach (GameObject go in s_GameObjects)
            {
                if (go.m_Transform.m_Parent != null || go.m_SceneHandle != handle) continue;
                if (go == t.m_GameObject) return i;
                i++;
            }
            return 0;
        }

        internal static IEnumerable<Object> FindObjects(Type type, bool includeInactive)
        {
            if (type == null) yield break;
            foreach (GameObject go in AllGameObjects())
            {
                if (go.m_Destroyed || go.RootHandle == 0) continue;
                if (!includeInactive && !go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) yield return go;
                foreach (Component c in go.m_Components.ToArray())
                    if (!c.m_Destroyed && type.IsInstanceOfType(c)) yield return c;
            }
            foreach (ScriptableObject so in s_ScriptableObjects.ToArray())
                if (!so.m_Destroyed && type.IsInstanceOfType(so)) yield return so;
        }

        // A GameObject outside every scene: a prefab-like asset that gets no Awake/OnEnable/Update until instantiated.
        public static GameObject CreateAssetObject(string name, Transform parent = null)
        {
            var go = new GameObject(name, 0);
            if (parent != null) go.m_Transform.SetParent(parent, false);
            return go;
        }

        // ---- components and messages ----

        internal static Component CreateComponent(Type type, GameObject go)
        {
            ConstructorInfo ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (ctor == null) throw new MissingMethodException(type.FullName + " has no parameterless constructor");
            var comp = (Component)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
            comp.m_GameObject = go;
            try { ctor.Invoke(comp, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            return comp;
        }

        internal static Transform ReplaceTransform(GameObject go, Type transformType)
        {
            Transform old = go.m_Transform;
            var t = (Transform)CreateComponent(transformType, go);
            t.m_LocalPosition = old.m_LocalPosition;
            t.m_LocalRotation = old.m_LocalRotation;
            t.m_LocalScale = old.m_LocalScale;
            t.m_Parent = old.m_Parent;
            if (old.m_Parent != null) old.m_Parent.m_Children[old.m_Parent.m_Children.IndexOf(old)] = t;
            t.m_Children.AddRange(old.m_Children);
            foreach (Transform child in t.m_Children) child.m_Parent = t;
            old.m_Children.Clear();
            go.m_Components[go.m_Components.IndexOf(old)] = t;
            go.m_Transform = t;
            old.m_Destroyed = true;
            return t;
        }

        static readonly Dictionary<(Type, string), MethodInfo> s_Messages = new Dictionary<(Type, string), MethodInfo>();

        internal static MethodInfo FindMessage(Type type, string name)
        {
            lock (s_Messages)
            {
                if (s_Messages.TryGetValue((type, name), out MethodInfo m)) return m;
                for (Type t = type; t != null && m == null; t = t.BaseType)
                    m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                s_Messages[(type, name)] = m;
                return m;
            }
        }

        internal static MethodInfo FindMethod(Type type, string name, int paramCount)
        {
            for (Type t = type; t != null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && m.GetParameters().Length == paramCount) return m;
            return null;
        }

        // Calls a message method (no parameters) if the object's type has one; exceptions are logged.
        internal static object CallMessage(Object target, string message)
        {
            MethodInfo m = FindMessage(target.GetType(), message);
            if (m == null) return null;
            try { return m.Invoke(target, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e, target); }
            return null;
        }

        internal static bool SendMessageTo(GameObject go, string methodName, object value)
        {
            if (!go.activeInHierarchy) return false;
            bool any = false;
            foreach (Component c in go.m_Components.ToArray())
            {
                if (!(c is MonoBehaviour) || c.m_Destroyed) continue;
                MethodInfo m = null;
                if (value != null)
                {
                    m = FindMethod(c.GetType(), methodName, 1);
                    if (m != null && !m.GetParameters()[0].ParameterType.IsInstanceOfType(value)) m = null;
                }
                m ??= FindMethod(c.GetType(), methodName, 0) ?? FindMethod(c.GetType(), methodName, 1);
                if (m == null) continue;
                any = true;
                try { m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value }); }
                catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e, c); }
            }
            return any;
        }

        // ---- lifecycle ----

        internal static void ActivateComponent(Component comp)
        {
            if (!(comp is MonoBehaviour mb) || mb.m_Destroyed) return;
            if (!mb.m_Awoken)
            {
                mb.m_Awoken = true;
                CallMessage(mb, "Awake");
            }
            if (mb.m_Enabled && !mb.m_Destroyed && !mb.m_EnableCalled && mb.m_GameObject.activeInHierarchy)
            {
                mb.m_EnableCalled = true;
                CallMessage(mb, "OnEnable");
            }
        }

        static void DisableBehaviour(MonoBehaviour mb)
        {
            if (!mb.m_EnableCalled) return;
            mb.m_EnableCalled = false;
            CallMessage(mb, "OnDisable");
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if (!(b is MonoBehaviour mb) || mb.m_GameObject == null || !mb.m_GameObject.activeInHierarchy) return;
            if (mb.m_Enabled) ActivateComponent(mb);
            else DisableBehaviour(mb);
        }

        static void CollectTree(Transform t, List<GameObject> list)
        {
            list.Add(t.m_GameObject);
            foreach (Transform child in t.m_Children) CollectTree(child, list);
        }

        // Runs a change to the hierarchy (activation, parenting) and then sends OnDisable / Awake+OnEnable
        // to the objects whose activeInHierarchy it changed.
        internal static void ChangeHierarchy(GameObject go, Action change)
        {
            var list = new List<GameObject>();
            CollectTree(go.m_Transform, list);
            var before = new bool[list.Count];
            for (int i = 0; i < list.Count; i++) before[i] = list[i].activeInHierarchy;
            change();
            for (int i = 0; i < list.Count; i++)
                if (before[i] && !list[i].activeInHierarchy) Deactivated(list[i]);
            for (int i = 0; i < list.Count; i++)
                if (!before[i] && list[i].activeInHierarchy) Activated(list[i]);
        }

        static void Deactivated(GameObject go)
        {
            foreach (Component c in go.m_Components.ToArray())
            {
                if (!(c is MonoBehaviour mb)) continue;
                DisableBehaviour(mb);
                StopCoroutines(mb, x => true);
            }
        }

        static void Activated(GameObject go)
        {
            foreach (Component c in go.m_Components.ToArray())
            {
                if (!go.activeInHierarchy) break;
                ActivateComponent(c);
            }
        }

        // ---- destroying ----

        internal static void ScheduleDestroy(Object obj, float t)
        {
            if (t > 0)
            {
                lock (s_DelayedDestroy) s_DelayedDestroy.Add((obj, Time.s_Time + t));
                return;
            }
            if (obj.m_DestroyPending) return;
            obj.m_DestroyPending = true;
            lock (s_PendingDestroy) s_PendingDestroy.Add(obj);
        }

        internal static void DestroyNow(Object obj)
        {
            if ((object)obj == null || obj.m_Destroyed) return;
            switch (obj)
            {
                case GameObject go:
                    DestroyGameObject(go);
                    break;
                case Component c:
                    DestroyComponent(c, true);
                    break;
                case ScriptableObject so:
                    CallMessage(so, "OnDisable");
                    CallMessage(so, "OnDestroy");
                    s_ScriptableObjects.Remove(so);
                    so.DestroyInternal();
                    break;
                default:
                    obj.DestroyInternal();
                    break;
            }
        }

        static void DestroyGameObject(GameObject go)
        {
            var list = new List<GameObject>();
            CollectTree(go.m_Transform, list);
            foreach (GameObject g in list)
                if (g.activeInHierarchy) Deactivated(g);
            foreach (GameObject g in list)
            {
                foreach (Component c in g.m_Components.ToArray())
                    if (!(c is Transform)) DestroyComponent(c, false);
            }
            Transform t = go.m_Transform;
            if (t.m_Parent != null) t.m_Parent.m_Children.Remove(t);
            t.m_Parent = null;
            foreach (GameObject g in list)
            {
                g.m_Transform.m_Destroyed = true;
                g.DestroyInternal();
            }
        }

        static void DestroyComponent(Component c, bool single)
        {
            if (c.m_Destroyed) return;
            if (c is MonoBehaviour mb)
            {
                if (single) DisableBehaviour(mb);
                StopCoroutines(mb, x => true);
                CancelInvoke(mb, null);
                if (mb.m_Awoken) CallMessage(mb, "OnDestroy");
                s_Behaviours.Remove(mb);
            }
            c.m_GameObject?.m_Components.Remove(c);
            c.DestroyInternal();
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var c = new Coroutine { m_Owner = owner, m_Routine = routine };
            c.m_Stack.Push(routine);
            s_Coroutines.Add(c);
            Step(c);
            return c;
        }

        // A coroutine that belongs to no behaviour (used by the awaiters); onDone runs when it ends.
        internal static Coroutine StartEngineCoroutine(IEnumerator routine, Action onDone)
        {
            var c = new Coroutine { m_Routine = routine, m_OnDone = onDone };
            c.m_Stack.Push(routine);
            s_Coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            foreach (Coroutine c in s_Coroutines.ToArray())
                if (c.m_Owner == (object)owner && !c.m_Done && match(c)) c.Finish();
            s_Coroutines.RemoveAll(c => c.m_Done);
        }

        static void Step(Coroutine c)
        {
            c.m_Wait = Coroutine.Wait.None;
            while (!c.m_Done)
            {
                if (c.m_Stack.Count == 0) { c.Finish(); return; }
                IEnumerator top = c.m_Stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e)
                {
                    c.m_Error = e;
                    if (c.m_Owner != null || c.m_OnDone == null) Debug.LogException(e, c.m_Owner);
                    c.Finish();
                    return;
                }
                if (c.m_Done) return;
                if (!moved) { c.m_Stack.Pop(); continue; }
                if (SetWait(c, top.Current)) return;
            }
        }

        static bool SetWait(Coroutine c, object y)
        {
            switch (y)
            {
                case null:
                    c.m_Wait = Coroutine.Wait.NextFrame;
                    break;
                case WaitForSeconds ws:
                    c.m_Wait = Coroutine.Wait.Seconds;
                    c.m_ResumeAt = Time.s_Time + ws.m_Seconds;
                    break;
                case WaitForEndOfFrame _:
                    c.m_Wait = Coroutine.Wait.EndOfFrame;
                    break;
                case WaitForFixedUpdate _:
                    c.m_Wait = Coroutine.Wait.FixedUpdate;
                    break;
                case Coroutine inner:
                    if (inner.m_Done || inner == c) return false;
                    c.m_Wait = Coroutine.Wait.Coroutine;
                    c.m_WaitObject = inner;
                    break;
                case AsyncOperation op:
                    if (op.isDone) return false;
                    c.m_Wait = Coroutine.Wait.AsyncOperation;
                    c.m_WaitObject = op;
                    break;
                case IEnumerator e:
                    if (c.m_Stack.Contains(e)) goto default;
                    c.m_Stack.Push(e);
                    return false;
                default:
                    c.m_Wait = Coroutine.Wait.NextFrame;
                    break;
            }
            c.m_WaitFrame = Time.frameCount;
            return true;
        }

        static bool OwnerGone(Coroutine c)
            => c.m_Owner != null && (c.m_Owner.m_Destroyed || c.m_Owner.m_GameObject == null || !c.m_Owner.m_GameObject.activeInHierarchy);

        static void ResumeCoroutines(Coroutine.Wait phase)
        {
            foreach (Coroutine c in s_Coroutines.ToArray())
            {
                if (c.m_Done) continue;
                if (OwnerGone(c)) { c.Finish(); continue; }
                bool resume = false;
                switch (c.m_Wait)
                {
                    case Coroutine.Wait.NextFrame:
                        resume = phase == Coroutine.Wait.NextFrame && Time.frameCount > c.m_WaitFrame;
                        break;
                    case Coroutine.Wait.Seconds:
                        resume = phase == Coroutine.Wait.NextFrame && Time.frameCount > c.m_WaitFrame && Time.s_Time >= c.m_ResumeAt - 1e-5;
                        break;
                    case Coroutine.Wait.Coroutine:
                        resume = phase == Coroutine.Wait.NextFrame && ((Coroutine)c.m_WaitObject).m_Done;
                        break;
                    case Coroutine.Wait.AsyncOperation:
                        resume = phase == Coroutine.Wait.NextFrame && ((AsyncOperation)c.m_WaitObject).isDone;
                        break;
                    case Coroutine.Wait.EndOfFrame:
                        resume = phase == Coroutine.Wait.EndOfFrame;
                        break;
                    case Coroutine.Wait.FixedUpdate:
                        resume = phase == Coroutine.Wait.FixedUpdate;
                        break;
                }
                if (resume)
                {
                    c.m_WaitObject = null;
                    Step(c);
                    if (c.m_Done) ResumeWaitersOf(c);
                }
            }
            s_Coroutines.RemoveAll(c => c.m_Done);
        }

        // A coroutine that yielded another one goes on as soon as that one ends.
        static void ResumeWaitersOf(Coroutine finished)
        {
            foreach (Coroutine w in s_Coroutines.ToArray())
            {
                if (w.m_Done || w.m_Wait != Coroutine.Wait.Coroutine || w.m_WaitObject != finished || OwnerGone(w)) continue;
                w.m_WaitObject = null;
                Step(w);
                if (w.m_Done) ResumeWaitersOf(w);
            }
        }

        // ---- Invoke ----

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float rate)
        {
            s_Invokes.Add(new InvokeEntry { owner = owner, method = method, due = Time.s_Time + Math.Max(0f, time), rate = rate });
        }
        internal static void CancelInvoke(MonoBehaviour owner, string method)
            => s_Invokes.RemoveAll(e => e.owner == (object)owner && (method == null || e.method == method));
        internal static bool IsInvoking(MonoBehaviour owner, string method)
            => s_Invokes.Exists(e => e.owner == (object)owner && (method == null || e.method == method));

        static void RunInvokes()
        {
            foreach (InvokeEntry e in s_Invokes.ToArray())
            {
                if (!s_Invokes.Contains(e)) continue;
                if (e.owner.m_Destroyed) { s_Invokes.Remove(e); continue; }
                if (Time.s_Time < e.due - 1e-5) continue;
                if (e.rate > 0) e.due += e.rate;
                else s_Invokes.Remove(e);
                MethodInfo m = FindMethod(e.owner.GetType(), e.method, 0);
                if (m == null)
                {
                    Debug.LogError("Trying to Invoke method: " + e.owner.GetType().Name + "." + e.method + " couldn't be called.");
                    continue;
                }
                try { m.Invoke(e.owner, null); }
                catch (TargetInvocationException x) { Debug.LogException(x.InnerException ?? x, e.owner); }
            }
        }

        // ---- asynchronous operations ----

        internal static void AddOperation(AsyncOperation op)
        {
            lock (s_Operations) s_Operations.Add((op, Time.frameCount));
        }

        static void StepOperations()
        {
            (AsyncOperation op, int frame)[] ops;
            lock (s_Operations) ops = s_Operations.ToArray();
            foreach (var (op, frame) in ops)
            {
                if (op.isDone || Time.frameCount <= frame) continue;
                bool done;
                try { done = op.Step(); }
                catch (Exception e) { Debug.LogException(e); done = true; }
                if (done) op.Complete();
            }
            lock (s_Operations) s_Operations.RemoveAll(x => x.op.isDone);
        }

        // ---- the frame ----

        static void EnsureMainThread()
        {
            if (MainThread == null) MainThread = Thread.CurrentThread;
            if (System.Threading.SynchronizationContext.Current != s_Context)
                System.Threading.SynchronizationContext.SetSynchronizationContext(s_Context);
        }

        // Makes the calling thread the main thread and installs the SynchronizationContext, without running a frame.
        public static void Init() => EnsureMainThread();

        static List<MonoBehaviour> OrderedBehaviours()
        {
            var list = new List<MonoBehaviour>(s_Behaviours);
            // stable sort by DefaultExecutionOrder
            var keyed = new List<(int order, int index, MonoBehaviour mb)>(list.Count);
            for (int i = 0; i < list.Count; i++) keyed.Add((list[i].m_Order, i, list[i]));
            keyed.Sort((a, b) => a.order != b.order ? a.order.CompareTo(b.order) : a.index.CompareTo(b.index));
            for (int i = 0; i < list.Count; i++) list[i] = keyed[i].mb;
            return list;
        }

        static void RunMessage(List<MonoBehaviour> behaviours, string message)
        {
            foreach (MonoBehaviour mb in behaviours)
                if (!mb.m_Destroyed && mb.m_EnableCalled && mb.m_Started) CallMessage(mb, message);
        }

        public static void RunFrame()
        {
            EnsureMainThread();
            if (InFrame) throw new InvalidOperationException("RunFrame called from inside a frame");
            InFrame = true;
            try
            {
                Time.BeginFrame(s_FrameTime);

                List<MonoBehaviour> behaviours = OrderedBehaviours();
                foreach (MonoBehaviour mb in behaviours)
                {
                    if (mb.m_Destroyed || !mb.m_EnableCalled || mb.m_Started) continue;
                    mb.m_Started = true;
                    if (CallMessage(mb, "Start") is IEnumerator routine && !mb.m_Destroyed && mb.gameObject.activeInHierarchy)
                        StartCoroutine(mb, routine);
                }

                Time.s_FixedAccumulator += Time.deltaTime;
                int steps = 0;
                // At most 8 fixed steps run per frame, and the time left over is then dropped,
                // while Unity limits catch-up through Time.maximumDeltaTime instead. For example,
                // with a fixedDeltaTime of 0.02 and a frame of 0.05, two steps run and 0.01
                // carries over.
                while (Time.s_FixedAccumulator >= Time.fixedDeltaTime - 1e-6 && steps < 8)
                {
                    Time.s_FixedAccumulator -= Time.fixedDeltaTime;
                    steps++;
                    Time.s_InFixedTimeStep = true;
                    try { RunMessage(behaviours, "FixedUpdate"); }
                    finally { Time.s_InFixedTimeStep = false; }
                    ResumeCoroutines(Coroutine.Wait.FixedUpdate);
                }
                if (steps == 8) Time.s_FixedAccumulator = 0;

                RunMessage(behaviours, "Update");
                foreach (Animator animator in Object.FindObjectsOfType<Animator>())
                    animator.Step(Time.deltaTime);
                ResumeCoroutines(Coroutine.Wait.NextFrame);
                RunInvokes();
                StepOperations();
                s_Context.Exec();
                RunMessage(OrderedBehaviours(), "LateUpdate");
                foreach (Camera camera in Camera.allCameras)
                    foreach (MonoBehaviour mb in camera.GetComponents<MonoBehaviour>())
                        if (mb.isActiveAndEnabled && FindMethod(mb.GetType(), "OnRenderImage", 2) is MethodInfo render)
                            try { render.Invoke(mb, new object[] { new RenderTexture(camera.pixelWidth, camera.pixelHeight, 24), camera.targetTexture }); }
                            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e, mb); }
                ResumeCoroutines(Coroutine.Wait.EndOfFrame);
                EndOfFrameDestroys();
                if (QuitRequested) DoQuit();
            }
            finally
            {
                InFrame = false;
            }
        }

        public static void RunFrames(int n)
        {
            for (int i = 0; i < n; i++) RunFrame();
        }

        // Runs frames until the condition holds (checked before each frame) or maxFrames ran; true if it holds.
        public static bool RunUntil(Func<bool> condition, int maxFrames)
        {
            for (int i = 0; i < maxFrames; i++)
            {
                if (condition()) return true;
                RunFrame();
            }
            return condition();
        }

        static void EndOfFrameDestroys()
        {
            lock (s_DelayedDestroy)
            {
                foreach (var (obj, due) in s_DelayedDestroy.ToArray())
                {
                    if (Time.s_Time < due - 1e-5) continue;
                    s_DelayedDestroy.Remove((obj, due));
                    ScheduleDestroy(obj, 0);
                }
            }
            Object[] pending;
            lock (s_PendingDestroy)
            {
                pending = s_PendingDestroy.ToArray();
                s_PendingDestroy.Clear();
            }
            foreach (Object o in pending) DestroyNow(o);
        }

        // ---- quitting ----

        internal static void RequestQuit()
        {
            QuitRequested = true;
            if (!InFrame && IsMainThread) DoQuit();
        }

        static bool s_QuitDone;
        /// <summary>
        /// This runs once: it sends OnApplicationQuit, raises Application.quitting and saves
        /// PlayerPrefs. Objects are neither disabled nor destroyed, and later RunFrame calls still
        /// run frames, while Unity's player shuts down and sends OnDisable and OnDestroy.
        /// </summary>
        static void DoQuit()
        {
            if (s_QuitDone) return;
            s_QuitDone = true;
            foreach (MonoBehaviour mb in OrderedBehaviours())
                if (!mb.m_Destroyed) CallMessage(mb, "OnApplicationQuit");
            Application.RaiseQuitting();
            PlayerPrefs.Save();
        }

        // ---- going to the background ----

        /// <summary>Host side: the application goes to the background for the given seconds and comes back,
        /// as the player reports it: OnApplicationPause(true), the time away passes on the real-time clock
        /// (no frame runs), then OnApplicationPause(false) and OnApplicationFocus(true).</summary>
        public static void PauseApplication(float seconds)
        {
            SendToBehaviours("OnApplicationPause", true);
            Time.s_TimeAway += Math.Max(0f, seconds);
            SendToBehaviours("OnApplicationPause", false);
            SendToBehaviours("OnApplicationFocus", true);
        }

        static void SendToBehaviours(string message, bool value)
        {
            foreach (MonoBehaviour mb in OrderedBehaviours())
            {
                MethodInfo m = mb.m_Destroyed ? null : FindMethod(mb.GetType(), message, 1);
                if (m == null || m.GetParameters()[0].ParameterType != typeof(bool)) continue;
                try { m.Invoke(mb, new object[] { value }); }
                catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e, mb); }
            }
        }

        // ---- helpers for other parts ----

        internal static Type FindTypeByName(string name)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = a.GetType(name, false);
                if (t != null) return t;
            }
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = a.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = Array.FindAll(e.Types, x => x != null); }
                foreach (Type t in types)
                    if (t.Name == name) return t;
            }
            return null;
        }

        internal static Object Instantiate(Object original, Transform parent, bool worldSpace, Vector3? position, Quaternion? rotation)
            => ObjectCloner.Instantiate(original, parent, worldSpace, position, rotation);
    }
}
