// Stand-in for UnityEngine.BoxCollider (Unity engine): a box shape in local space.
namespace UnityEngine
{
    /// <summary>
    /// World bounds start at the transformed center and take in each of the eight transformed
    /// corners.
    /// </summary>
    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;

        public override Bounds bounds
        {
            get
            {
                var b = new Bounds(transform.TransformPoint(center), Vector3.zero);
                Vector3 e = size * 0.5f;
                for (int i = 0; i < 8; i++)
                    b.Encapsulate(transform.TransformPoint(center + new Vector3((i & 1) == 0 ? -e.x : e.x, (i & 2) == 0 ? -e.y : e.y, (i & 4) == 0 ? -e.z : e.z)));
                return b;
            }
        }

        internal override bool CastLocal(Ray ray, float maxDistance, out float distance, out Vector3 normal)
            => CastLocalBox(ray, center, size, maxDistance, out distance, out normal);
    }
}
