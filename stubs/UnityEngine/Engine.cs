// Stand-in for the Unity player loop (Unity engine): the frame step that the player stand-in calls, and the engine's settings.
//
// Public entry points (nothing in the game calls these; the Unity-player stand-in and tests do):
//   Engine.Step(float dt)      runs one frame: advances Time by dt (scaled by Time.timeScale), calls Start on behaviours that
//                              have not started, Update, due Invokes, coroutines, LateUpdate, then the end-of-frame destroys
//                              (OnDisable/OnDestroy) and a pending Application.LoadLevel.
//   Engine.Reset()             forgets every object, coroutine, Invoke, loaded resource and the time (for tests).
//   Engine.ResourcesRoot       folder that Resources.Load reads view files from; default: the first
//                              Resources folder found upward from AppContext.BaseDirectory or the working folder.
//   Engine.PlayerPrefsPath     file that PlayerPrefs are kept in; default: $UNITY_PLAYERPREFS, else ./playerprefs.json.
//   Engine.GetRootObjects()    the live top-level objects, in creation order.
//   Engine.QuitRequested       set by Application.Quit.
//   Engine.ThrowExceptions     when true, an exception thrown by game code inside the step is rethrown instead of logged.
// A click is UICamera.Click(GameObject), a touch UICamera.Press/Drag/Release, in the NGUI stand-in; view files are described in ViewFile.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

[assembly: InternalsVisibleTo("NGUI")]

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<(MonoBehaviour, string, float)> invokes = new List<(MonoBehaviour, string, float)>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<Object> destroyQueue = new List<Object>();
        private static readonly Dictionary<(Type, string), MethodInfo[]> methods = new Dictionary<(Type, string), MethodInfo[]>();
        private static string resourcesRoot;
        private static string playerPrefsPath;
        internal static string pendingLevel;

        public static bool QuitRequested { get; internal set; }

        public static bool ThrowExceptions { get; set; }

        public static string ResourcesRoot
        {
            get { return resourcesRoot ?? (resourcesRoot = FindResourcesRoot()); }
            set
            {
                resourcesRoot = value;
                Resources.ClearCache();
            }
        }

        public static string PlayerPrefsPath
        {
            get
            {
                return playerPrefsPath ?? (playerPrefsPath = Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS")
                    ?? Path.Combine(Directory.GetCurrentDirectory(), "playerprefs.json"));
            }
            set
            {
                playerPrefsPath = value;
                PlayerPrefs.Reload();
            }
        }

        public static GameObject[] GetRootObjects()
        {
            return objects.FindAll(go => !go.destroyed && go.transform.parent == null).ToArray();
        }

        /// <summary>
        /// One frame here calls only Start, Update, due Invokes, coroutines and LateUpdate, so
        /// FixedUpdate and OnGUI, which a Unity frame also runs, are never called.
        /// </summary>
        public static void Step(float dt)
        {
            Time.Advance(dt);
            List<MonoBehaviour> running = Running();
            foreach (MonoBehaviour mb in running)
            {
                if (!mb.started && Runs(mb))
                {
                    mb.started = true;
                    Call(mb, "Start");
                }
            }
            foreach (MonoBehaviour mb in running)
            {
                if (mb.started && Runs(mb))
                {
                    Call(mb, "Update");
                }
            }
            foreach ((MonoBehaviour, string, float) inv in invokes.ToArray())
            {
                if (inv.Item3 <= Time.time && invokes.Remove(inv) && !inv.Item1.destroyed)
                {
                    Call(inv.Item1, inv.Item2);
                }
            }
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (!c.done && c.lastFrame != Time.frameCount)
                {
                    Advance(c);
                }
            }
            coroutines.RemoveAll(c => c.done);
            foreach (MonoBehaviour mb in Running())
            {
                if (mb.started && Runs(mb))
                {
                    Call(mb, "LateUpdate");
                }
            }
            EndFrame();
        }

        public static void Reset()
        {
            foreach (GameObject go in objects)
            {
                go.destroyed = true;
                foreach (Component c in go.components)
                {
                    c.destroyed = true;
                }
            }
            objects.Clear();
            invokes.Clear();
            coroutines.Clear();
            destroyQueue.Clear();
            pendingLevel = null;
            QuitRequested = false;
            Time.Reset();
            Resources.ClearCache();
            PlayerPrefs.Reload();
        }

        private static string FindResourcesRoot()
        {
            foreach (string start in new string[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory() })
            {
                for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                {
                    if (Directory.Exists(Path.Combine(d.FullName, "Resources")))
                    {
                        return Path.Combine(d.FullName, "Resources");
                    }
                }
            }
            return Path.Combine(AppContext.BaseDirectory, "Resources");
        }

        private static List<MonoBehaviour> Running()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject go in objects)
            {
                if (!go.destroyed && go.activeInHierarchy)
                {
                    foreach (Component c in go.components)
                    {
                        if (c is MonoBehaviour mb)
                        {
                            list.Add(mb);
                        }
                    }
                }
            }
            return list;
        }

        private static bool Runs(MonoBehaviour mb)
        {
            return !mb.destroyed && mb.enabled && mb.awoken && mb.gameObject.live && mb.gameObject.activeInHierarchy;
        }

        private static void EndFrame()
        {
            while (destroyQueue.Count > 0)
            {
                Object[] batch = destroyQueue.ToArray();
                destroyQueue.Clear();
                foreach (Object o in batch)
                {
                    DestroyNow(o);
                }
            }
            if (pendingLevel != null)
            {
                string level = pendingLevel;
                pendingLevel = null;
                foreach (GameObject go in GetRootObjects())
                {
                    if (!go.keepOnLoad)
                    {
                        DestroyNow(go);
                    }
                }
                // The level is read from a JSON file in a Scenes folder beside the resources
                // folder. If that file is missing, the old objects have already been destroyed and
                // nothing is loaded. Unity instead logs an error for a level that is not in the
                // build and keeps the current scene.
                string scene = Path.Combine(ResourcesRoot, "..", "Scenes", level + ".json");
                if (File.Exists(scene))
                {
                    foreach (Transform t in ViewFile.Load(scene).transform.children.ToArray())
                    {
                        Cloner.Clone(t.gameObject, null, null, null, true);
                    }
                }
            }
        }

        internal static void QueueDestroy(Object o)
        {
            if (!destroyQueue.Contains(o))
            {
                destroyQueue.Add(o);
            }
        }

        internal static void DestroyNow(Object o)
        {
            if (Object.IsNull(o))
            {
                return;
            }
            if (o is GameObject go)
            {
                go.transform.Detach();
                DestroyTree(go);
            }
            else if (o is Transform)
            {
                Debug.LogError("Can't destroy Transform component of '" + o.name + "'.");
            }
            else if (o is Component c)
            {
                Retire(c);
                c.gameObject.components.Remove(c);
            }
            else
            {
                o.destroyed = true;
            }
        }

        private static void DestroyTree(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
            {
                Retire(c);
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                DestroyTree(child.gameObject);
            }
            go.destroyed = true;
            objects.Remove(go);
        }

        private static void Retire(Component c)
        {
            if (c is MonoBehaviour mb && !c.destroyed && c.gameObject.live)
            {
                mb.Sleep(true);
                if (mb.awoken)
                {
                    Call(mb, "OnDestroy");
                }
                invokes.RemoveAll(i => i.Item1 == mb);
            }
            c.destroyed = true;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine c = new Coroutine(owner, routine);
            coroutines.Add(c);
            Advance(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine c in coroutines)
            {
                if (c.owner == (object)owner)
                {
                    c.done = true;
                }
            }
        }

        private static void Advance(Coroutine c)
        {
            try
            {
                c.Advance();
            }
            catch (Exception e)
            {
                c.done = true;
                Report(e);
            }
        }

        // The message methods named 'name' declared by the most derived class of t that declares one (0 or 1 parameter).
        internal static MethodInfo[] FindMethods(Type t, string name)
        {
            if (!methods.TryGetValue((t, name), out MethodInfo[] found))
            {
                found = new MethodInfo[0];
                for (Type k = t; k != null && k != typeof(MonoBehaviour) && found.Length == 0; k = k.BaseType)
                {
                    found = Array.FindAll(k.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
                        m => m.Name == name && m.GetParameters().Length <= 1 && !m.ContainsGenericParameters);
                }
                methods[(t, name)] = found;
            }
            return found;
        }

        internal static void Call(MonoBehaviour mb, string name)
        {
            foreach (MethodInfo m in FindMethods(mb.GetType(), name))
            {
                if (m.GetParameters().Length == 0)
                {
                    Invoke(mb, m, null);
                    return;
                }
            }
        }

        internal static bool Deliver(GameObject go, string name, object value)
        {
            if (Object.IsNull(go) || !go.activeInHierarchy)
            {
                return false;
            }
            bool received = false;
            foreach (Component c in go.components.ToArray())
            {
                if (c is MonoBehaviour mb && !c.destroyed)
                {
                    MethodInfo[] found = FindMethods(c.GetType(), name);
                    if (found.Length == 0)
                    {
                        continue;
                    }
                    MethodInfo m = Array.Find(found, f => f.GetParameters().Length == (value == null ? 0 : 1)) ?? found[0];
                    ParameterInfo[] ps = m.GetParameters();
                    Invoke(mb, m, ps.Length == 0 ? null : new object[] { Convert(value, ps[0].ParameterType) });
                    received = true;
                }
            }
            return received;
        }

        internal static object Convert(object v, Type t)
        {
            if (v == null || t.IsInstanceOfType(v))
            {
                return v == null && t.IsValueType ? Activator.CreateInstance(t) : v;
            }
            try
            {
                return t.IsEnum ? Enum.ToObject(t, v) : System.Convert.ChangeType(v, t, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return v;
            }
        }

        private static void Invoke(MonoBehaviour mb, MethodInfo m, object[] args)
        {
            object result = null;
            try
            {
                result = m.Invoke(mb, args);
            }
            catch (TargetInvocationException e)
            {
                Report(e.InnerException);
            }
            if (result is IEnumerator routine)
            {
                mb.StartCoroutine(routine);
            }
        }

        internal static void Report(Exception e)
        {
            if (ThrowExceptions)
            {
                ExceptionDispatchInfo.Capture(e).Throw();
            }
            Debug.LogException(e);
        }
    }
}
