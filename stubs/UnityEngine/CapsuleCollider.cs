// Stand-in for UnityEngine.CapsuleCollider (Unity engine): a capsule, cast as its bounding box.
namespace UnityEngine
{
    public class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public int direction { get; set; } = 1;

        Vector3 LocalSize
        {
            get
            {
                var s = new Vector3(radius * 2f, radius * 2f, radius * 2f);
                s[direction] = Mathf.Max(height, radius * 2f);
                return s;
            }
        }

        public override Bounds bounds => new Bounds(transform.TransformPoint(center), Vector3.Scale(LocalSize, transform.lossyScale));

        /// <summary>
        /// Tests the capsule's bounding box, so rays can hit corners that Unity's rounded capsule
        /// misses.
        /// </summary>
        internal override bool CastLocal(Ray ray, float maxDistance, out float distance, out Vector3 normal)
            => CastLocalBox(ray, center, LocalSize, maxDistance, out distance, out normal);
    }
}
