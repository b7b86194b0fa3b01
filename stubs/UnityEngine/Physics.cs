// Stand-in for Unity's physics (Unity engine, see README): colliders are components keeping their
// values; nothing is simulated. A raycast is plain geometry against the enabled colliders of the
// active objects on the mask's layers (triggers too, as Unity's default): a box, a sphere, a mesh as
// its bounds (the mesh of its MeshFilter when it has none of its own), each in its transform. As in
// Unity, a collider the ray starts inside is not hit.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Ray
    {
        Vector3 m_Origin, m_Direction;

        public Ray(Vector3 origin, Vector3 direction) { m_Origin = origin; m_Direction = direction.normalized; }

        public Vector3 origin { get { return m_Origin; } set { m_Origin = value; } }
        public Vector3 direction { get { return m_Direction; } set { m_Direction = value.normalized; } }
        public Vector3 GetPoint(float distance) { return m_Origin + m_Direction * distance; }
        public override string ToString() { return "Origin: " + m_Origin + ", Dir: " + m_Direction; }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Collider collider { get; set; }
        public Transform transform { get { return (object)collider == null ? null : collider.transform; } }
        public Rigidbody rigidbody { get { return (object)collider == null ? null : collider.attachedRigidbody; } }
    }

    public static class Physics
    {
        public const int DefaultRaycastLayers = -5;
        public const int IgnoreRaycastLayer = 4;
        public const int AllLayers = -1;

        public static bool Raycast(Ray ray) { return Raycast(ray, out _, float.PositiveInfinity, DefaultRaycastLayers); }
        public static bool Raycast(Ray ray, float maxDistance) { return Raycast(ray, out _, maxDistance, DefaultRaycastLayers); }
        public static bool Raycast(Ray ray, float maxDistance, int layerMask) { return Raycast(ray, out _, maxDistance, layerMask); }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, float.PositiveInfinity, DefaultRaycastLayers); }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { return Raycast(ray, out hitInfo, maxDistance, DefaultRaycastLayers); }
        public static bool Raycast(Vector3 origin, Vector3 direction) { return Raycast(new Ray(origin, direction)); }
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance) { return Raycast(new Ray(origin, direction), maxDistance); }
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance, int layerMask) { return Raycast(new Ray(origin, direction), maxDistance, layerMask); }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo) { return Raycast(new Ray(origin, direction), out hitInfo); }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) { return Raycast(new Ray(origin, direction), out hitInfo, maxDistance); }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask) { return Raycast(new Ray(origin, direction), out hitInfo, maxDistance, layerMask); }
        public static RaycastHit[] RaycastAll(Ray ray) { return RaycastAll(ray, float.PositiveInfinity, DefaultRaycastLayers); }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance) { return RaycastAll(ray, maxDistance, DefaultRaycastLayers); }

        // The nearest hit.
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            RaycastHit[] all = RaycastAll(ray, maxDistance, layerMask);
            hitInfo = all.Length > 0 ? all[0] : default(RaycastHit);
            return all.Length > 0;
        }

        // Every hit, nearest first.
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance, int layerMask)
        {
            List<RaycastHit> hits = new List<RaycastHit>();
            foreach (Collider c in Object.FindObjectsOfType<Collider>())
            {
                RaycastHit hit;
                if (c.enabled && (layerMask & (1 << c.gameObject.layer)) != 0 && c.Intersect(ray, out hit) && hit.distance <= maxDistance)
                    hits.Add(hit);
            }
            // Unity's RaycastAll gives its hits in no set order; this sort puts the nearest first,
            // so callers may come to rely on an order that Unity does not keep.
            hits.Sort((a, b) => a.distance.CompareTo(b.distance));
            return hits.ToArray();
        }

        // Where the ray enters the box min..max of the transform's space, if it does.
        internal static bool IntersectBox(Ray ray, Transform t, Vector3 min, Vector3 max, Collider c, out RaycastHit hit)
        {
            hit = default(RaycastHit);
            Vector3 o = t.InverseTransformPoint(ray.origin), d = t.InverseTransformVector(ray.direction);
            float near = 0f, far = float.PositiveInfinity;
            int axis = -1;
            float side = 0f;
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-9f)
                {
                    if (o[i] < min[i] || o[i] > max[i]) return false;
                    continue;
                }
                float t1 = (min[i] - o[i]) / d[i], t2 = (max[i] - o[i]) / d[i];
                float enter = Math.Min(t1, t2), exit = Math.Max(t1, t2);
                if (enter > near) { near = enter; axis = i; side = d[i] > 0 ? -1f : 1f; }
                far = Math.Min(far, exit);
                if (near > far) return false;
            }
            if (axis < 0) return false;
            Vector3 n = Vector3.zero;
            n[axis] = side;
            hit = new RaycastHit { point = ray.GetPoint(near), normal = (t.rotation * n).normalized, distance = near, collider = c };
            return true;
        }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public Rigidbody attachedRigidbody { get { return GetComponentInParent<Rigidbody>(); } }
        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
        internal virtual bool Intersect(Ray ray, out RaycastHit hit) { hit = default(RaycastHit); return false; }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
        /// <summary>
        /// Scaling by lossyScale ignores rotation, so a rotated box gets the bounds of an unrotated
        /// one, whereas Unity's bounds enclose the rotated box.
        /// </summary>
        public override Bounds bounds { get { return new Bounds(transform.TransformPoint(center), Vector3.Scale(size, transform.lossyScale)); } }
        internal override bool Intersect(Ray ray, out RaycastHit hit) { return Physics.IntersectBox(ray, transform, center - size * 0.5f, center + size * 0.5f, this, out hit); }
    }

    /// <summary>
    /// SphereCollider keeps the base bounds, a zero-size box at the transform's position, whereas
    /// Unity's bounds enclose the sphere.
    /// </summary>
    public class SphereCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;

        internal override bool Intersect(Ray ray, out RaycastHit hit)
        {
            hit = default(RaycastHit);
            Vector3 s = transform.lossyScale, c = transform.TransformPoint(center), oc = ray.origin - c;
            float r = radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z)));
            float b = Vector3.Dot(oc, ray.direction), q = Vector3.Dot(oc, oc) - r * r, disc = b * b - q;
            float d = -b - (float)Math.Sqrt(Math.Max(disc, 0f));
            if (disc < 0f || q <= 0f || d < 0f) return false;
            Vector3 p = ray.GetPoint(d);
            hit = new RaycastHit { point = p, normal = (p - c).normalized, distance = d, collider = this };
            return true;
        }
    }

    /// <summary>
    /// CapsuleCollider does not override Intersect, so raycasts never hit it in this stub, unlike
    /// Unity; its bounds are also the base zero-size box at the transform's position.
    /// </summary>
    public class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
    }

    /// <summary>
    /// MeshCollider keeps the base bounds, a zero-size box at the transform's position, whereas
    /// Unity gives the world box around the mesh.
    /// </summary>
    public class MeshCollider : Collider
    {
        public Mesh sharedMesh { get; set; }

        internal override bool Intersect(Ray ray, out RaycastHit hit)
        {
            hit = default(RaycastHit);
            MeshFilter filter = GetComponent<MeshFilter>();
            Mesh mesh = sharedMesh ?? (filter != null ? filter.sharedMesh : null);
            return mesh != null && Physics.IntersectBox(ray, transform, mesh.bounds.min, mesh.bounds.max, this, out hit);
        }
    }

    public class Rigidbody : Component
    {
        public bool isKinematic { get; set; }
        public bool useGravity { get; set; } = true;
        public Vector3 velocity { get; set; }
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger { get; set; }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = Vector2.one;
        public Vector2 offset { get; set; }
    }
}
