// Plain stand-in for the Unity engine: the components the scripts touch. Nothing is drawn or
// simulated: a camera looks straight down, so screen (x, y) is a vertical ray through world
// (x, z), and a ray only meets the box colliders the host placed.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    [AttributeUsage(AttributeTargets.Class)] public sealed class RequireComponent : Attribute { public RequireComponent(Type type) { } }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;

        /// <summary>The first enabled camera, on an active object, tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject go in Engine.SceneObjects)
                    if (go.tag == "MainCamera" && !go.destroyed && go.activeInHierarchy && go.GetComponent<Camera>() is Camera c && c.enabled) return c;
                return null;
            }
        }

        public Ray ScreenPointToRay(Vector3 pos) => new Ray(new Vector3(pos.x, 1000f, pos.y), Vector3.down);
    }

    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; internal set; }
        public Transform transform { get; internal set; }
    }

    public class BoxCollider : Component
    {
        public Vector3 center = Vector3.zero;
        public Vector3 size = Vector3.one;
    }

    public static class Physics
    {
        /// <summary>The first box of an active object that the ray enters within maxDistance.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default;
            float nearest = maxDistance;
            bool found = false;
            foreach (GameObject go in Engine.SceneObjects)
            {
                if (go.destroyed || !go.activeInHierarchy || go.GetComponent<BoxCollider>() is not BoxCollider box) continue;
                Vector3 c = go.transform.position + box.center, half = box.size / 2f;
                if (Enter(ray, c - half, c + half) is float t && t <= maxDistance && (!found || t < nearest))
                {
                    nearest = t;
                    found = true;
                    hitInfo = new RaycastHit { point = ray.origin + ray.direction * t, transform = go.transform };
                }
            }
            return found;
        }

        // Slab test: the distance at which the ray enters the box, or null if it misses it.
        static float? Enter(Ray ray, Vector3 min, Vector3 max)
        {
            float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
            float[] lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
            float enter = 0f, exit = float.PositiveInfinity;
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-6f)
                {
                    if (o[i] < lo[i] || o[i] > hi[i]) return null;
                    continue;
                }
                float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
                enter = Math.Max(enter, Math.Min(t1, t2));
                exit = Math.Min(exit, Math.Max(t1, t2));
            }
            return enter <= exit ? enter : null;
        }
    }

    public class Material : Object
    {
        public Material(string name) { this.name = name; }
    }

    public class Renderer : Component
    {
        public Material material;
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public class LineRenderer : Component
    {
        readonly Vector3[] positions = new Vector3[2];
        public void SetPosition(int index, Vector3 position) => positions[index] = position;
    }

    public class Rigidbody : Component
    {
        public Vector3 position => transform.position;
        public void MovePosition(Vector3 position) => transform.position = position;
    }
}
