// Stand-in for the engine's player loop: scene objects, messages by name, coroutines, frames, destruction and scene loading.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine.StandIn
{
    public static class Engine
    {
        /// <summary>
        /// Each frame advances the clock by exactly this step. Unity measures deltaTime from the
        /// real time that has passed, so frame lengths vary there.
        /// </summary>
        public const float FrameTime = 1f / 60f;
        public const float FixedStep = 0.02f;

        static readonly List<GameObject> objects = new List<GameObject>();
        static long nextOrder;
        static readonly List<MonoBehaviour> awoken = new List<MonoBehaviour>();
        static readonly HashSet<MonoBehaviour> awakeDone = new HashSet<MonoBehaviour>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        static readonly List<MonoBehaviour> startQueue = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<string, Object> prefabs = new Dictionary<string, Object>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static float fixedAccumulator;
        static string pendingScene;

        /// <summary>Whether a scene is being built: no messages are sent until it is activated.</summary>
        public static bool Loading;
        public static long FrameCount;
        /// <summary>Names of the scenes in build order.</summary>
        public static string[] BuildScenes = new string[0];
        /// <summary>The host's scene builder: makes the named scene's objects.</summary>
        public static Action<string> SceneBuilder;
        /// <summary>Raised each frame after the frame's Start calls, before FixedUpdate and Update.</summary>
        public static event Action AfterStart;
        /// <summary>Every line the engine's log prints.</summary>
        public static event Action<string> Log;
        /// <summary>Raised after a scene is built, with its name.</summary>
        public static event Action<string> SceneLoaded;
        public static bool QuitRequested;

        public static void WriteLog(string line)
        {
            Log?.Invoke(line);
        }

        internal static void Register(GameObject go)
        {
            go.order = nextOrder++;
            objects.Add(go);
        }

        /// <summary>The scene objects in creation order (prefab templates and destroyed objects are not among them).</summary>
        public static IReadOnlyList<GameObject> SceneObjects()
        {
            return objects;
        }

        internal static bool PathMatches(GameObject go, string path)
        {
            string[] parts = path.Trim('/').Split('/');
            Transform t = go.transform;
            for (int i = parts.Length - 1; i >= 0; i--)
            {
                if (t == null || t.gameObject.name != parts[i])
                {
                    return false;
                }
                t = t.parent;
            }
            return !path.StartsWith("/") || t == null;
        }

        /// <summary>Makes an object a prefab template under a Resources path: no script of it runs and no Find sees it.</summary>
        public static void RegisterPrefab(string path, GameObject go)
        {
            MarkPrefab(go);
            prefabs[path] = go;
        }

        static void MarkPrefab(GameObject go)
        {
            go.isPrefab = true;
            objects.Remove(go);
            foreach (Transform child in go.transform.children)
            {
                MarkPrefab(child.gameObject);
            }
        }

        internal static Object Prefab(string path)
        {
            Object o;
            return prefabs.TryGetValue(path, out o) ? o : null;
        }

        /// <summary>Gives a new UI object a RectTransform in place of its Transform.</summary>
        public static RectTransform MakeRect(GameObject go)
        {
            Transform t = go.transform;
            RectTransform rt = new RectTransform();
            rt.gameObject = go;
            rt.name = go.name;
            rt.localPosition = t.localPosition;
            rt.children = t.children;
            rt.parentValue = t.parentValue;
            if (t.parentValue != null)
            {
                t.parentValue.children[t.parentValue.children.IndexOf(t)] = rt;
            }
            foreach (Transform child in rt.children)
            {
                child.parentValue = rt;
            }
            go.components[0] = rt;
            return rt;
        }

        // ---- messages

        static MethodInfo Method(Type type, string name)
        {
            MethodInfo m;
            if (!methods.TryGetValue((type, name), out m))
            {
                for (Type t = type; t != null && m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    m = t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(x => x.Name == name && !x.IsAbstract);
                }
                methods[(type, name)] = m;
            }
            return m;
        }

        /// <summary>Sends a message by name to one script, as the engine does; an exception is logged and play goes on.</summary>
        public static object Send(Component c, string message, params object[] args)
        {
            MethodInfo m = Method(c.GetType(), message);
            if (m == null)
            {
                return null;
            }
            // Arguments are passed only when the method declares parameters. A method with
            // parameters that get too few or mismatched arguments throws ArgumentException, and
            // the catch below logs it.
            object[] pass = m.GetParameters().Length == 0 ? null : args;
            try
            {
                object result = m.Invoke(c, pass);
                // Any message method that returns IEnumerator is run as a coroutine here. Unity
                // does this only for some messages, Start among them. It refuses a coroutine
                // Update.
                if (result is IEnumerator routine && c is MonoBehaviour mb)
                {
                    StartCoroutine(mb, routine);
                }
                return result;
            }
            catch (TargetInvocationException e)
            {
                LogException(e.InnerException);
            }
            catch (ArgumentException e)
            {
                LogException(e);
            }
            return null;
        }

        public static void LogException(Exception e)
        {
            // Only the first non-blank line of the stack trace is printed, on the same line as the
            // exception's type and message. Unity's console keeps the whole trace.
            string trace = e.StackTrace == null ? "" : e.StackTrace.Split('\n').Select(l => l.Trim()).FirstOrDefault(l => l.Length > 0) ?? "";
            WriteLog(e.GetType().Name + ": " + e.Message + (trace.Length > 0 ? " " + trace : ""));
        }

        /// <summary>Sends a message to every script of an object.</summary>
        public static void SendToObject(GameObject go, string message, params object[] args)
        {
            foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
            {
                if (!mb.destroyed)
                {
                    Send(mb, message, args);
                }
            }
        }

        static IEnumerable<MonoBehaviour> Scripts(GameObject go)
        {
            foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
            {
                yield return mb;
            }
            foreach (Transform child in go.transform.children.ToList())
            {
                foreach (MonoBehaviour mb in Scripts(child.gameObject))
                {
                    yield return mb;
                }
            }
        }

        static IEnumerable<MonoBehaviour> RunningScripts()
        {
            return objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
        }

        static void Wake(MonoBehaviour mb)
        {
            if (!awakeDone.Contains(mb))
            {
                awakeDone.Add(mb);
                awoken.Add(mb);
                Send(mb, "Awake");
            }
            if (mb.enabledValue && !mb.destroyed && mb.gameObject.activeInHierarchy)
            {
                Send(mb, "OnEnable");
                if (!started.Contains(mb) && !startQueue.Contains(mb))
                {
                    startQueue.Add(mb);
                }
            }
        }

        internal static void ComponentAdded(Component c)
        {
            if (!Loading && c is MonoBehaviour mb && !c.gameObject.isPrefab && c.gameObject.activeInHierarchy)
            {
                Wake(mb);
            }
        }

        internal static void ActiveChanged(GameObject go, bool was)
        {
            if (Loading || go.isPrefab || was == go.activeInHierarchy)
            {
                return;
            }
            foreach (MonoBehaviour mb in Scripts(go))
            {
                if (mb.destroyed || !ActiveUpTo(mb.gameObject, go))
                {
                    continue;
                }
                if (was)
                {
                    if (mb.enabledValue && awakeDone.Contains(mb))
                    {
                        Send(mb, "OnDisable");
                    }
                    StopCoroutines(mb);
                }
                else if (mb.gameObject.activeInHierarchy)
                {
                    Wake(mb);
                }
            }
        }

        /// <summary>Whether an object and its parents up to (not including) an ancestor are all active themselves.</summary>
        static bool ActiveUpTo(GameObject go, GameObject ancestor)
        {
            for (Transform t = go.transform; t != null && t.gameObject != ancestor; t = t.parent)
            {
                if (!t.gameObject.activeSelf)
                {
                    return false;
                }
            }
            return true;
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if (Loading || b.gameObject.isPrefab || !(b is MonoBehaviour mb) || !b.gameObject.activeInHierarchy)
            {
                return;
            }
            if (b.enabledValue)
            {
                Wake(mb);
            }
            else if (awakeDone.Contains(mb))
            {
                Send(mb, "OnDisable");
            }
        }

        /// <summary>Activates a freshly built scene or copy: Awake and OnEnable on its active scripts.</summary>
        public static void Activate(IEnumerable<GameObject> roots)
        {
            foreach (GameObject go in roots.ToList())
            {
                if (!go.activeInHierarchy)
                {
                    continue;
                }
                foreach (MonoBehaviour mb in Scripts(go))
                {
                    if (!mb.destroyed && mb.gameObject.activeInHierarchy)
                    {
                        Wake(mb);
                    }
                }
            }
        }

        // ---- coroutines

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine { owner = owner, routine = routine };
            if (!owner.gameObject.activeInHierarchy)
            {
                WriteLog("Coroutine couldn't be started because the the game object '" + owner.gameObject.name + "' is inactive!");
                co.done = true;
                return co;
            }
            coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutine(Coroutine co)
        {
            if (co != null)
            {
                co.done = true;
                coroutines.Remove(co);
            }
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in coroutines.Where(c => c.owner == (object)owner).ToList())
            {
                StopCoroutine(co);
            }
        }

        static void Step(Coroutine co)
        {
            bool more;
            try
            {
                more = co.routine.MoveNext();
            }
            catch (Exception e)
            {
                LogException(e);
                more = false;
            }
            if (!more)
            {
                StopCoroutine(co);
                return;
            }
            // A yielded null, or any value not handled below, resumes at the next frame's
            // coroutine pass after Update. Unity gives some of its own yield instructions, such as
            // WaitForEndOfFrame and WaitForFixedUpdate, other resume points.
            object y = co.routine.Current;
            co.waitingFor = null;
            co.resumeAt = 0;
            co.resumeFrame = FrameCount + 1;
            if (y is WaitForSeconds w)
            {
                co.resumeAt = Time.time + w.seconds;
            }
            else if (y is Coroutine other)
            {
                co.waitingFor = other;
            }
            else if (y is IEnumerator nested)
            {
                co.waitingFor = StartCoroutine(co.owner, nested);
            }
        }

        static void RunCoroutines()
        {
            foreach (Coroutine co in coroutines.ToList())
            {
                if (co.done || co.resumeFrame > FrameCount || Time.time < co.resumeAt
                    || co.waitingFor != null && !co.waitingFor.done)
                {
                    continue;
                }
                if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy)
                {
                    StopCoroutine(co);
                    continue;
                }
                Step(co);
            }
        }

        // ---- instantiate and destroy

        internal static Object Instantiate(Object original, Vector3? position, Quaternion? rotation, Transform parent)
        {
            GameObject source = original is Component oc ? oc.gameObject : original as GameObject;
            if (source == null)
            {
                Object copy = original.CloneShallow();
                copy.name = original.name + "(Clone)";
                return copy;
            }
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject clone = CloneTree(source, null, map);
            clone.name = source.name + "(Clone)";
            foreach (Object o in map.Values.ToList())
            {
                Remap(o, map);
            }
            if (parent != null)
            {
                clone.transform.SetParent(parent, false);
            }
            if (position.HasValue)
            {
                clone.transform.position = position.Value;
                clone.transform.rotation = rotation.Value;
            }
            if (!Loading)
            {
                Activate(new[] { clone });
            }
            return original is Component ? map[original] : clone;
        }

        static GameObject CloneTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject go = (GameObject)source.CloneShallow();
            go.components = new List<Component>();
            go.isPrefab = false;
            go.destroyed = false;
            go.dontDestroyOnLoad = false;
            Register(go);
            map[source] = go;
            foreach (Component c in source.components)
            {
                Component cc = (Component)c.CloneShallow();
                cc.gameObject = go;
                if (c is Behaviour)
                {
                    ((Behaviour)cc).enabledValue = ((Behaviour)c).enabledValue;
                }
                go.components.Add(cc);
                map[c] = cc;
            }
            Transform t = go.transform;
            t.children = new List<Transform>();
            t.parentValue = parent;
            if (parent != null)
            {
                parent.children.Add(t);
            }
            foreach (Transform child in source.transform.children)
            {
                CloneTree(child.gameObject, t, map);
            }
            return go;
        }

        static void Remap(Object o, Dictionary<Object, Object> map)
        {
            for (Type type = o.GetType(); type != null && type != typeof(Object); type = type.BaseType)
            {
                foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.Name == "parentValue" || f.Name == "children" || f.Name == "gameObjectValue" || f.Name == "components")
                    {
                        continue;
                    }
                    object v = f.GetValue(o);
                    // Only single references and arrays of engine objects are remapped into the
                    // copy. A List field keeps pointing at the original's objects, while Unity
                    // also remaps references held in serialized lists.
                    if (v is Object ov && map.TryGetValue(ov, out Object mapped))
                    {
                        f.SetValue(o, mapped);
                    }
                    else if (v is Array arr && typeof(Object).IsAssignableFrom(arr.GetType().GetElementType()))
                    {
                        Array copy = (Array)arr.Clone();
                        for (int i = 0; i < copy.Length; i++)
                        {
                            if (copy.GetValue(i) is Object e && map.TryGetValue(e, out Object me))
                            {
                                copy.SetValue(me, i);
                            }
                        }
                        f.SetValue(o, copy);
                    }
                }
            }
        }

        internal static void Destroy(Object obj, float t)
        {
            if (ReferenceEquals(obj, null))
            {
                return;
            }
            destroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
        }

        static void DestroyNow(Object obj)
        {
            if (obj.destroyed)
            {
                return;
            }
            if (obj is GameObject go)
            {
                if (go.activeInHierarchy)
                {
                    foreach (MonoBehaviour mb in Scripts(go))
                    {
                        if (mb.enabledValue && mb.gameObject.activeInHierarchy && awakeDone.Contains(mb))
                        {
                            Send(mb, "OnDisable");
                        }
                    }
                }
                foreach (MonoBehaviour mb in Scripts(go))
                {
                    if (awakeDone.Contains(mb))
                    {
                        Send(mb, "OnDestroy");
                    }
                }
                if (go.transform.parentValue != null)
                {
                    go.transform.parentValue.children.Remove(go.transform);
                }
                MarkDestroyed(go);
            }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour mb && awakeDone.Contains(mb))
                {
                    if (mb.isActiveAndEnabled)
                    {
                        Send(mb, "OnDisable");
                    }
                    Send(mb, "OnDestroy");
                }
                c.destroyed = true;
                c.gameObject.components.Remove(c);
                Forget(c);
            }
            else
            {
                obj.destroyed = true;
            }
        }

        static void MarkDestroyed(GameObject go)
        {
            foreach (Transform child in go.transform.children.ToList())
            {
                MarkDestroyed(child.gameObject);
            }
            go.destroyed = true;
            objects.Remove(go);
            foreach (Component c in go.components)
            {
                c.destroyed = true;
                Forget(c);
            }
        }

        static void Forget(Component c)
        {
            if (c is MonoBehaviour mb)
            {
                StopCoroutines(mb);
                awakeDone.Remove(mb);
                started.Remove(mb);
                startQueue.Remove(mb);
                awoken.Remove(mb);
            }
        }

        // ---- the frame

        /// <summary>Runs one frame of 1/60 s: a scene asked for between frames, Start, FixedUpdate, Update, coroutines, LateUpdate, OnGUI, then destruction and scene loads.</summary>
        public static void Frame()
        {
            LoadPending();
            FrameCount++;
            Time.Advance(FrameTime);
            RunStarts();
            AfterStart?.Invoke();
            fixedAccumulator += Time.deltaTime;
            while (Time.timeScale > 0 && fixedAccumulator >= FixedStep - 1e-6f)
            {
                fixedAccumulator -= FixedStep;
                Time.inFixedStep = true;
                foreach (MonoBehaviour mb in RunningScripts())
                {
                    if (mb.enabledValue && started.Contains(mb))
                    {
                        Send(mb, "FixedUpdate");
                    }
                }
                Time.inFixedStep = false;
            }
            RunStarts();
            foreach (MonoBehaviour mb in RunningScripts())
            {
                if (mb.enabledValue && !mb.destroyed && mb.gameObject.activeInHierarchy && started.Contains(mb))
                {
                    Send(mb, "Update");
                }
            }
            RunCoroutines();
            foreach (MonoBehaviour mb in RunningScripts())
            {
                if (mb.enabledValue && !mb.destroyed && mb.gameObject.activeInHierarchy && started.Contains(mb))
                {
                    Send(mb, "LateUpdate");
                }
            }
            GUI.BeginFrame();
            foreach (MonoBehaviour mb in RunningScripts())
            {
                if (mb.enabledValue && !mb.destroyed && mb.gameObject.activeInHierarchy)
                {
                    // OnGUI is sent once per frame here. Unity sends it several times a frame, at
                    // least once for layout and once for repaint, plus once per input event.
                    Send(mb, "OnGUI");
                }
            }
            GUI.EndFrame();
            // Queued destructions and scene loads happen only after OnGUI, so an object destroyed
            // in Update still gets LateUpdate and OnGUI this frame. Unity finishes such
            // destruction before rendering, and so ahead of OnGUI.
            EndOfFrame();
        }

        static void RunStarts()
        {
            while (startQueue.Count > 0)
            {
                MonoBehaviour mb = startQueue[0];
                startQueue.RemoveAt(0);
                if (mb.destroyed || started.Contains(mb) || !mb.isActiveAndEnabled)
                {
                    continue;
                }
                started.Add(mb);
                Send(mb, "Start");
            }
        }

        static void EndOfFrame()
        {
            foreach (KeyValuePair<Object, float> d in destroyQueue.ToList())
            {
                // The check runs only here at the end of a frame, so an object given a delay of
                // 0.05 s at time 1.0 is destroyed at the first frame end with time at least 1.05.
                if (d.Value <= Time.time + 1e-5f)
                {
                    destroyQueue.Remove(d);
                    DestroyNow(d.Key);
                }
            }
            LoadPending();
        }

        static void LoadPending()
        {
            if (pendingScene != null)
            {
                string scene = pendingScene;
                pendingScene = null;
                LoadNow(scene);
            }
        }

        internal static void RequestScene(string name)
        {
            pendingScene = name;
        }

        /// <summary>Builds a scene in place of the current one (the scene objects marked DontDestroyOnLoad stay).</summary>
        public static void LoadNow(string scene)
        {
            foreach (GameObject go in objects.Where(g => g.transform.parentValue == null && !g.dontDestroyOnLoad).ToList())
            {
                DestroyNow(go);
            }
            destroyQueue.RemoveAll(d => d.Key.destroyed);
            int first = objects.Count;
            Loading = true;
            try
            {
                SceneBuilder?.Invoke(scene);
            }
            finally
            {
                Loading = false;
            }
            SceneLoaded?.Invoke(scene);
            Activate(objects.Skip(first).Where(g => g.transform.parentValue == null).ToList());
        }

        /// <summary>Application.Quit: OnApplicationQuit on every running script, the scene torn down, then PlayerPrefs saved; prints `quit`.</summary>
        internal static void Quit()
        {
            if (QuitRequested)
            {
                return;
            }
            QuitRequested = true;
            foreach (MonoBehaviour mb in RunningScripts())
            {
                Send(mb, "OnApplicationQuit");
            }
            Application.RaiseQuitting();
            foreach (GameObject go in objects.Where(g => g.transform.parentValue == null).ToList())
            {
                DestroyNow(go);
            }
            PlayerPrefs.Save();
            WriteLog("quit");
        }
    }
}
