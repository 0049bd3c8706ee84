// Stand-in for UnityEngine.MeshCollider (Unity engine): a ray is tested against the triangles of the mesh.
namespace UnityEngine
{
    public class MeshCollider : Collider
    {
        public Mesh sharedMesh { get; set; }
        public bool convex { get; set; }

        public override Bounds bounds
        {
            get
            {
                if (sharedMesh == null) return base.bounds;
                var lb = sharedMesh.bounds;
                var b = new Bounds(transform.TransformPoint(lb.center), Vector3.zero);
                Vector3 e = lb.extents;
                for (int i = 0; i < 8; i++)
                    b.Encapsulate(transform.TransformPoint(lb.center + new Vector3((i & 1) == 0 ? -e.x : e.x, (i & 2) == 0 ? -e.y : e.y, (i & 4) == 0 ? -e.z : e.z)));
                return b;
            }
        }

        /// <summary>
        /// The convex flag is ignored here: rays always test the mesh's own triangles and hit them
        /// from either side, whereas Unity uses the convex hull when convex is set and by default
        /// misses back faces.
        /// </summary>
        internal override bool CastLocal(Ray ray, float maxDistance, out float distance, out Vector3 normal)
        {
            distance = float.MaxValue;
            normal = Vector3.zero;
            if (sharedMesh == null) return false;
            var v = sharedMesh.vertices;
            var tris = sharedMesh.triangles;
            bool hit = false;
            for (int i = 0; i + 2 < tris.Length; i += 3)
            {
                Vector3 a = transform.TransformPoint(v[tris[i]]);
                Vector3 b = transform.TransformPoint(v[tris[i + 1]]);
                Vector3 c = transform.TransformPoint(v[tris[i + 2]]);
                Vector3 e1 = b - a, e2 = c - a;
                Vector3 p = Vector3.Cross(ray.direction, e2);
                float det = Vector3.Dot(e1, p);
                if (Mathf.Abs(det) < 1e-8f) continue;
                float inv = 1f / det;
                Vector3 s = ray.origin - a;
                float u = Vector3.Dot(s, p) * inv;
                if (u < 0f || u > 1f) continue;
                Vector3 q = Vector3.Cross(s, e1);
                float w = Vector3.Dot(ray.direction, q) * inv;
                if (w < 0f || u + w > 1f) continue;
                float t = Vector3.Dot(e2, q) * inv;
                if (t < 0f || t > maxDistance || t >= distance) continue;
                distance = t;
                normal = Vector3.Cross(e1, e2).normalized;
                hit = true;
            }
            return hit;
        }
    }
}
