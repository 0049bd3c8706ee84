// Stand-in for UnityEngine.Collider (Unity engine): the shape a ray can hit. Each shape answers
// Raycast itself, in world space, so Physics can cast against the colliders of the scene.
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public Material material { get; set; }
        public Material sharedMaterial { get; set; }
        public Rigidbody attachedRigidbody => GetComponentInParent<Rigidbody>();

        public virtual Bounds bounds => new Bounds(transform.position, Vector3.zero);

        /// <summary>
        /// Uses the bounding box for every shape, unlike Unity, which finds the nearest point on
        /// the collider's actual shape.
        /// </summary>
        public Vector3 ClosestPoint(Vector3 position) => bounds.ClosestPoint(position);
        public Vector3 ClosestPointOnBounds(Vector3 position) => bounds.ClosestPoint(position);

        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default;
            if (!CastLocal(ray, maxDistance, out float distance, out Vector3 normal)) return false;
            hitInfo = new RaycastHit { point = ray.GetPoint(distance), normal = normal, distance = distance, collider = this };
            return true;
        }

        /// <summary>Ray test of the shape; distance along the world ray and the world normal.</summary>
        internal virtual bool CastLocal(Ray ray, float maxDistance, out float distance, out Vector3 normal)
        {
            distance = 0f;
            normal = Vector3.zero;
            return false;
        }

        /// <summary>Ray against a box given in this collider's local space (slab method).</summary>
        internal bool CastLocalBox(Ray ray, Vector3 center, Vector3 size, float maxDistance, out float distance, out Vector3 normal)
        {
            distance = 0f;
            normal = Vector3.zero;
            var t = transform;
            Vector3 o = t.InverseTransformPoint(ray.origin);
            Vector3 d = t.InverseTransformDirection(ray.direction);
            Vector3 s = t.lossyScale;
            d = new Vector3(d.x / Nz(s.x), d.y / Nz(s.y), d.z / Nz(s.z));
            Vector3 min = center - size * 0.5f, max = center + size * 0.5f;
            float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity;
            int axis = -1;
            for (int i = 0; i < 3; i++)
            {
                if (Mathf.Abs(d[i]) < 1e-8f)
                {
                    if (o[i] < min[i] || o[i] > max[i]) return false;
                    continue;
                }
                float t1 = (min[i] - o[i]) / d[i], t2 = (max[i] - o[i]) / d[i];
                if (t1 > t2) { float tmp = t1; t1 = t2; t2 = tmp; }
                if (t1 > tmin) { tmin = t1; axis = i; }
                if (t2 < tmax) tmax = t2;
                if (tmin > tmax) return false;
            }
            if (tmax < 0f || axis < 0) return false;
            float tl = tmin >= 0f ? tmin : 0f;
            Vector3 hitLocal = o + d * tl;
            Vector3 hitWorld = t.TransformPoint(hitLocal);
            distance = Vector3.Distance(ray.origin, hitWorld);
            if (distance > maxDistance) return false;
            Vector3 n = Vector3.zero;
            n[axis] = d[axis] > 0 ? -1f : 1f;
            normal = t.TransformDirection(n).normalized;
            return true;
        }

        static float Nz(float v) => Mathf.Abs(v) < 1e-8f ? 1e-8f : v;
    }
}
