// Plain stand-in for the Unity engine: the base of every engine object. A destroyed object compares
// equal to null, as in Unity. Instantiate copies a GameObject with its children and components.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
#pragma warning disable CS0660, CS0661
    public class Object
    {
        [NonSerialized] internal bool destroyed;
        string _name;

        public virtual string name { get => _name; set => _name = value; }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        /// <summary>
        /// Only the name is returned here; Unity's ToString also adds the type in parentheses.
        /// </summary>
        public override string ToString() => name;

        public static GameObject Instantiate(GameObject original) => Copy(original, original.transform.position, original.transform.rotation);

        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) => Copy(original, position, rotation);

        /// <summary>Destroys the object at the end of the frame, or t seconds from now.</summary>
        public static void Destroy(Object obj, float t = 0f)
        {
            // In this stub, destroying a component destroys its whole GameObject; Unity removes
            // only that component and leaves the object.
            if (obj is GameObject go) Engine.Destroy(go, t);
            else if (obj is Component c) Engine.Destroy(c.gameObject, t);
        }

        static GameObject Copy(GameObject original, Vector3 position, Quaternion rotation)
        {
            var map = new Dictionary<Object, Object>();
            var pairs = new List<(Component from, Component to)>();
            GameObject root = CopyTree(original, null, map, pairs);
            root.name = original.name + "(Clone)";
            foreach (var (from, to) in pairs)
                for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (Serialized(f)) f.SetValue(to, Remap(f.GetValue(from), map));
            root.transform.position = position;
            root.transform.rotation = rotation;
            return root;
        }

        static GameObject CopyTree(GameObject original, Transform parent, Dictionary<Object, Object> map, List<(Component, Component)> pairs)
        {
            var copy = new GameObject(original.name) { tag = original.tag };
            copy.active = original.active;
            map[original] = copy;
            if (parent != null) copy.transform.parent = parent;
            foreach (Component c in original.components)
            {
                Component to = c is Transform ? copy.transform : copy.Attach((Component)Activator.CreateInstance(c.GetType(), true));
                map[c] = to;
                pairs.Add((c, to));
            }
            foreach (Transform child in original.transform.children)
                CopyTree(child.gameObject, copy.transform, map, pairs);
            return copy;
        }

        // Unity copies what it serializes: the engine's own state, and a script's public and
        // [SerializeField] fields. Other private fields keep the values a new script starts with.
        static bool Serialized(FieldInfo f)
        {
            if (f.IsDefined(typeof(NonSerializedAttribute)) || f.IsInitOnly) return false;
            if (f.DeclaringType.Assembly == typeof(Object).Assembly) return true;
            return f.IsPublic || f.IsDefined(typeof(SerializeField));
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o) return map.TryGetValue(o, out Object inCopy) ? inCopy : o;
            if (value is Array array)
            {
                var copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                var copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list) copy.Add(Remap(item, map));
                return copy;
            }
            // Objects of plain classes are shared with the original here; Unity deep-copies fields
            // of [Serializable] classes.
            return value;
        }
    }
#pragma warning restore CS0660, CS0661
}
