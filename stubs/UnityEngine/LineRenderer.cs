// Stand-in for UnityEngine.LineRenderer (Unity engine): holds the line's points and looks.
namespace UnityEngine
{
    public class LineRenderer : Renderer
    {
        Vector3[] m_Positions = new Vector3[0];

        public bool useWorldSpace { get; set; } = true;
        public bool loop { get; set; }
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public float widthMultiplier { get; set; } = 1f;
        /// <summary>
        /// Setting startColor or endColor leaves a gradient already set through colorGradient
        /// unchanged, so the getter still returns the old keys, while in Unity these colours edit
        /// the gradient's ends.
        /// </summary>
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public int numCapVertices { get; set; }
        public int numCornerVertices { get; set; }
        public LineTextureMode textureMode { get; set; }

        Gradient m_ColorGradient;

        /// <summary>A copy of the colour gradient; setting it also sets startColor and endColor.</summary>
        public Gradient colorGradient
        {
            get
            {
                var g = new Gradient();
                if (m_ColorGradient != null)
                {
                    g.mode = m_ColorGradient.mode;
                    g.SetKeys(m_ColorGradient.colorKeys, m_ColorGradient.alphaKeys);
                }
                else
                {
                    g.SetKeys(new[] { new GradientColorKey(startColor, 0f), new GradientColorKey(endColor, 1f) },
                        new[] { new GradientAlphaKey(startColor.a, 0f), new GradientAlphaKey(endColor.a, 1f) });
                }
                return g;
            }
            set
            {
                m_ColorGradient = new Gradient { mode = value.mode };
                m_ColorGradient.SetKeys(value.colorKeys, value.alphaKeys);
                startColor = value.Evaluate(0f);
                endColor = value.Evaluate(1f);
            }
        }

        public int positionCount
        {
            get => m_Positions.Length;
            set => System.Array.Resize(ref m_Positions, value);
        }

        public void SetPosition(int index, Vector3 position) => m_Positions[index] = position;
        public Vector3 GetPosition(int index) => m_Positions[index];

        public void SetPositions(Vector3[] positions)
        {
            int n = Mathf.Min(positions.Length, m_Positions.Length);
            System.Array.Copy(positions, m_Positions, n);
        }

        public int GetPositions(Vector3[] positions)
        {
            int n = Mathf.Min(positions.Length, m_Positions.Length);
            System.Array.Copy(m_Positions, positions, n);
            return n;
        }
    }
}
