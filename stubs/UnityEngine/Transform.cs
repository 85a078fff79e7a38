// Plain stand-in for the Unity engine: Transform, with a parent and children. Setting parent keeps
// the local values.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        Vector3 localPos;
        Quaternion localRot = Quaternion.identity;
        [NonSerialized] Transform _parent;
        [NonSerialized] internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localScale { get; set; } = Vector3.one;
        public Vector3 localEulerAngles { get => localRot.eulerAngles; set => localRot = Quaternion.Euler(value); }
        public IEnumerable<Transform> Children => children;

        public Transform parent
        {
            get => _parent;
            set
            {
                _parent?.children.Remove(this);
                _parent = value;
                value?.children.Add(this);
                if (value != null && !value.gameObject.inScene) Engine.Unregister(gameObject);
            }
        }

        public Vector3 position
        {
            // Parent scale plays no part in this stub; in Unity, a parent's scale also scales the
            // child's local position.
            get => _parent == null ? localPos : _parent.position + _parent.rotation * localPos;
            set => localPos = _parent == null ? value : Quaternion.Inverse(_parent.rotation) * (value - _parent.position);
        }

        public Quaternion rotation
        {
            get => _parent == null ? localRot : _parent.rotation * localRot;
            set => localRot = _parent == null ? value : Quaternion.Inverse(_parent.rotation) * value;
        }

        public Vector3 right => rotation * Vector3.right;
        public Vector3 forward => rotation * Vector3.forward;

        public void Rotate(float xAngle, float yAngle, float zAngle) => localRot = localRot * Quaternion.Euler(xAngle, yAngle, zAngle);

        public void Translate(float x, float y, float z) => position = position + rotation * new Vector3(x, y, z);
    }
}
