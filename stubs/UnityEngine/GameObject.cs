// Plain stand-in for the Unity engine: GameObject. Find and FindWithTag see only the active objects
// of the loaded scene, never prefabs (objects made with Engine.Prefab).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public sealed class GameObject : Object
    {
        internal bool active = true;
        internal bool inScene;
        internal readonly List<Component> components = new List<Component>();

        /// <summary>
        /// Any string is accepted as a tag here; Unity throws when a tag is set that is not defined
        /// in the project.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        public Transform transform { get; }

        public GameObject(string name) : this(name, true) { }

        internal GameObject(string name, bool scene)
        {
            this.name = name;
            transform = Attach(new Transform());
            if (scene) Engine.Register(this);
        }

        public bool activeSelf => active;

        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (active == value) return;
            bool was = activeInHierarchy;
            active = value;
            // Only turning an object off reaches Engine here; turning it back on calls nothing,
            // while Unity sends OnEnable.
            if (was && !value && inScene) Engine.Disabled(this);
        }

        internal T Attach<T>(T component) where T : Component
        {
            component.go = this;
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : Component, new() => Attach(new T());
        public Component AddComponent(Type componentType) => Attach((Component)Activator.CreateInstance(componentType));

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T found) return found;
            return default;
        }

        /// <summary>Calls the named method, private ones too, on every script of this object.</summary>
        public void SendMessage(string methodName, SendMessageOptions options)
        {
            // options is ignored in this stub, so no error comes when no script has the method,
            // unlike Unity with RequireReceiver.
            foreach (Component c in components.ToArray())
                if (c is MonoBehaviour) Engine.Call(c, methodName);
        }

        public static GameObject Find(string name) => Engine.FindActive(g => g.name == name);

        public static GameObject FindWithTag(string tag) => Engine.FindActive(g => g.tag == tag);

        public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.FindAllActive(g => g.tag == tag);
    }

    public class Component : Object
    {
        [NonSerialized] internal GameObject go;

        public GameObject gameObject => go;
        public Transform transform => go.transform;
        public string tag { get => go.tag; set => go.tag = value; }
        public override string name { get => go.name; set => go.name = value; }

        public T GetComponent<T>() => go.GetComponent<T>();
        public void SendMessage(string methodName, SendMessageOptions options) => go.SendMessage(methodName, options);
    }

    public class Behaviour : Component
    {
        bool _enabled = true;

        public bool enabled
        {
            get => _enabled;
            set
            {
                bool was = _enabled && go != null && go.inScene && go.activeInHierarchy;
                _enabled = value;
                if (was && !value) Engine.Call(this, "OnDisable");
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal bool started;
    }
}
