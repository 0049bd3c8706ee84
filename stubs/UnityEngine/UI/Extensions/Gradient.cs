// Stand-in for UnityEngine.UI.Extensions.Gradient (Unity UI Extensions): tints the mesh from
// Vertex1 (top) to Vertex2 (bottom).
using System.Collections.Generic;

namespace UnityEngine.UI.Extensions
{
    /// <summary>
    /// Only a vertical blend that multiplies the colours; the Extensions Gradient also has
    /// horizontal and diagonal directions, global or local bounds and a colour overwrite.
    /// </summary>
    public class Gradient : BaseMeshEffect
    {
        [SerializeField] private Color _vertex1 = Color.white;
        [SerializeField] private Color _vertex2 = Color.black;

        public Color Vertex1
        {
            get { return _vertex1; }
            set { _vertex1 = value; if (graphic != null) graphic.SetVerticesDirty(); }
        }

        public Color Vertex2
        {
            get { return _vertex2; }
            set { _vertex2 = value; if (graphic != null) graphic.SetVerticesDirty(); }
        }

        public override void ModifyMesh(VertexHelper vh)
        {
            if (!IsActive() || vh.currentVertCount == 0)
                return;
            var vertex = new UIVertex();
            float top = float.MinValue, bottom = float.MaxValue;
            for (int i = 0; i < vh.currentVertCount; i++)
            {
                vh.PopulateUIVertex(ref vertex, i);
                top = Mathf.Max(top, vertex.position.y);
                bottom = Mathf.Min(bottom, vertex.position.y);
            }
            float height = top - bottom;
            for (int i = 0; i < vh.currentVertCount; i++)
            {
                vh.PopulateUIVertex(ref vertex, i);
                float t = height > 0f ? (top - vertex.position.y) / height : 0f;
                Color tint = Color.Lerp(_vertex1, _vertex2, t);
                vertex.color = (Color32)((Color)vertex.color * tint);
                vh.SetUIVertex(vertex, i);
            }
        }
    }
}
