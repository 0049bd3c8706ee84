// Stand-in for UnityEngine.CanvasRenderer (Unity engine): keeps what a Graphic would draw.
namespace UnityEngine
{
    public sealed class CanvasRenderer : Component
    {
        private Color m_Color = Color.white;
        private float m_Alpha = 1f;

        public bool cull { get; set; }
        public int materialCount { get; set; }
        public int absoluteDepth { get; set; }

        public void SetColor(Color color) { m_Color = color; }
        public Color GetColor() { return m_Color; }
        public void SetAlpha(float alpha) { m_Alpha = alpha; }
        public float GetAlpha() { return m_Alpha; }
        /// <summary>
        /// Does nothing, unlike Unity, which drops the renderer's cached mesh.
        /// </summary>
        public void Clear() { }
    }
}
