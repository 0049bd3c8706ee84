// Stand-in for UnityEngine.SpriteRenderer (Unity engine): holds the sprite, colour and flip state.
namespace UnityEngine
{
    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
        public bool flipX { get; set; }
        public bool flipY { get; set; }
        public Vector2 size { get; set; } = Vector2.one;
        public SpriteDrawMode drawMode { get; set; }

        /// <summary>
        /// This uses only the size and the position, while Unity's Simple mode takes the sprite's
        /// bounds.
        /// </summary>
        public override Bounds bounds
        {
            get
            {
                Vector3 s = transform.lossyScale;
                return new Bounds(transform.position, new Vector3(size.x * s.x, size.y * s.y, 0f));
            }
        }
    }
}
