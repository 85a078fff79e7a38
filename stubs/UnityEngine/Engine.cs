// Plain stand-in for the Unity engine: the player loop that the host drives, one frame per call.
// Start runs once before a script's first Update (objects made during a frame start next frame),
// then FixedUpdate at the fixed step, then Update, both in the project's Script Execution Order;
// Destroy and scene loads take effect at the end of the frame. Methods are found by name, private
// ones too.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<(GameObject go, float at)> destroys = new List<(GameObject, float)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static bool inFrame;

        /// <summary>
        /// The project's Script Execution Order, as the host sets it: in FixedUpdate and Update, scripts
        /// of a type with a lower number run first; others run at 0, in the order their objects were made.
        /// </summary>
        public static readonly Dictionary<Type, int> ExecutionOrder = new Dictionary<Type, int>();

        /// <summary>The loaded scene's objects, children included, in the order they were made.</summary>
        public static IReadOnlyList<GameObject> SceneObjects => objects;

        /// <summary>Makes an object outside the scene, as a prefab is: only Instantiate brings it in.</summary>
        public static GameObject Prefab(string name) => new GameObject(name, false);

        /// <summary>Empties the world: scene, prefabs' spawned copies, input, clock and network.</summary>
        public static void Reset()
        {
            objects.Clear();
            destroys.Clear();
            Input.ResetInputAxes();
            Application.ClearListeners();
            Time.time = 0f;
            Cursor.lockState = CursorLockMode.None;
            Cursor.visible = true;
            SceneManagement.SceneManager.pending = null;
            Networking.NetworkServer.Reset();
        }

        public static void Frame()
        {
            inFrame = true;
            GameObject[] snapshot = objects.ToArray();
            foreach (MonoBehaviour mb in Scripts(snapshot, false))
            {
                mb.started = true;
                Call(mb, "Start");
            }
            Time.deltaTime = Time.fixedDeltaTime;
            foreach (MonoBehaviour mb in Ordered(Scripts(snapshot, true))) Run(mb, "FixedUpdate");
            foreach (MonoBehaviour mb in Ordered(Scripts(snapshot, true))) Run(mb, "Update");
            Time.time += Time.deltaTime;
            inFrame = false;
            foreach (var d in destroys.Where(d => d.at <= Time.time).ToList())
            {
                destroys.Remove(d);
                Remove(d.go);
            }
            SceneManagement.SceneManager.LoadPending();
            Input.ResetInputAxes();
        }

        // Scripts of live, active objects, enabled, that have started or not.
        static IEnumerable<MonoBehaviour> Scripts(GameObject[] snapshot, bool started)
        {
            foreach (GameObject go in snapshot)
                foreach (Component c in go.components.ToArray())
                    if (c is MonoBehaviour mb && mb.started == started && mb.enabled && !go.destroyed && go.activeInHierarchy)
                        yield return mb;
        }

        static MonoBehaviour[] Ordered(IEnumerable<MonoBehaviour> scripts) =>
            scripts.OrderBy(mb => ExecutionOrder.TryGetValue(mb.GetType(), out int order) ? order : 0).ToArray();

        static void Run(MonoBehaviour mb, string method)
        {
            if (mb.enabled && !mb.gameObject.destroyed && mb.gameObject.activeInHierarchy) Call(mb, method);
        }

        internal static void Call(Component c, string name)
        {
            var key = (c.GetType(), name);
            if (!methods.TryGetValue(key, out MethodInfo m))
            {
                for (Type t = c.GetType(); m == null && t != null; t = t.BaseType)
                    m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                methods[key] = m;
            }
            if (m == null) return;
            try
            {
                m.Invoke(c, null);
            }
            catch (TargetInvocationException e)
            {
                // As in Unity, a script's exception is logged and the frame goes on.
                Debug.LogError(e.InnerException.GetType().Name + ": " + e.InnerException.Message + "\n" + e.InnerException.StackTrace);
            }
        }

        internal static void Register(GameObject go)
        {
            go.inScene = true;
            objects.Add(go);
        }

        internal static void Unregister(GameObject go)
        {
            go.inScene = false;
            objects.Remove(go);
            foreach (Transform child in go.transform.children) Unregister(child.gameObject);
        }

        internal static GameObject FindActive(Func<GameObject, bool> match) =>
            objects.FirstOrDefault(g => !g.destroyed && g.activeInHierarchy && match(g));

        internal static GameObject[] FindAllActive(Func<GameObject, bool> match) =>
            objects.Where(g => !g.destroyed && g.activeInHierarchy && match(g)).ToArray();

        // OnDisable for every enabled script of an object that has just stopped being active.
        internal static void Disabled(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
                if (c is Behaviour b && b.enabled) Call(b, "OnDisable");
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.active) Disabled(child.gameObject);
        }

        internal static void Destroy(GameObject go, float t)
        {
            if (go.destroyed) return;
            if (!inFrame && t <= 0f) Remove(go);
            else destroys.Add((go, Time.time + t));
        }

        /// <summary>Removes the scene's objects, as a Single scene load and quitting do.</summary>
        internal static void RemoveScene()
        {
            foreach (GameObject go in objects.ToArray())
                if (go.transform.parent is null) Remove(go);
        }

        internal static void Remove(GameObject go)
        {
            if (go.destroyed) return;
            if (go.inScene && go.activeInHierarchy) Disabled(go);
            go.transform.parent = null;
            Unregister(go);
            MarkDestroyed(go);
        }

        static void MarkDestroyed(GameObject go)
        {
            go.destroyed = true;
            foreach (Component c in go.components) c.destroyed = true;
            foreach (Transform child in go.transform.children) MarkDestroyed(child.gameObject);
        }
    }
}
