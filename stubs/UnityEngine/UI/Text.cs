// Stand-in for UnityEngine.UI.Text (Unity UI): holds its string and font settings; its mesh has one
// quad per visible character on a fixed advance (half the font size), rich-text tags skipped.
using System.Text.RegularExpressions;

namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
        /// <summary>
        /// This strips any text between &lt; and &gt;, while Unity strips only the rich-text tags
        /// it knows and shows other bracketed text as written.
        /// </summary>
        private static readonly Regex s_Tag = new Regex("<[^>]*>");

        [SerializeField] private Font m_Font;
        [SerializeField] private int m_FontSize = 14;
        [SerializeField] private FontStyle m_FontStyle = FontStyle.Normal;
        [SerializeField] private TextAnchor m_Alignment = TextAnchor.UpperLeft;
        [SerializeField] private bool m_RichText = true;
        [SerializeField] private bool m_BestFit;
        [SerializeField] private int m_MinSize = 10;
        [SerializeField] private int m_MaxSize = 40;
        [SerializeField] private float m_LineSpacing = 1f;
        [SerializeField] private HorizontalWrapMode m_HorizontalOverflow = HorizontalWrapMode.Wrap;
        [SerializeField] private VerticalWrapMode m_VerticalOverflow = VerticalWrapMode.Truncate;
        [SerializeField] protected string m_Text = string.Empty;

        public virtual string text
        {
            get { return m_Text; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    if (string.IsNullOrEmpty(m_Text))
                        return;
                    m_Text = "";
                    SetVerticesDirty();
                }
                else if (m_Text != value)
                {
                    m_Text = value;
                    SetVerticesDirty();
                    SetLayoutDirty();
                }
            }
        }

        public Font font
        {
            get { return m_Font; }
            set { m_Font = value; SetAllDirty(); }
        }

        public int fontSize
        {
            get { return m_FontSize; }
            // Unity also marks the layout dirty for font size and the other font settings below;
            // these setters only mark the vertices.
            set { m_FontSize = value; SetVerticesDirty(); }
        }

        public FontStyle fontStyle
        {
            get { return m_FontStyle; }
            set { m_FontStyle = value; SetVerticesDirty(); }
        }

        public TextAnchor alignment
        {
            get { return m_Alignment; }
            set { m_Alignment = value; SetVerticesDirty(); }
        }

        public bool supportRichText
        {
            get { return m_RichText; }
            set { m_RichText = value; SetVerticesDirty(); }
        }

        public bool resizeTextForBestFit
        {
            get { return m_BestFit; }
            set { m_BestFit = value; SetVerticesDirty(); }
        }

        public int resizeTextMinSize
        {
            get { return m_MinSize; }
            set { m_MinSize = value; SetVerticesDirty(); }
        }

        public int resizeTextMaxSize
        {
            get { return m_MaxSize; }
            set { m_MaxSize = value; SetVerticesDirty(); }
        }

        public float lineSpacing
        {
            get { return m_LineSpacing; }
            set { m_LineSpacing = value; SetVerticesDirty(); }
        }

        public HorizontalWrapMode horizontalOverflow
        {
            get { return m_HorizontalOverflow; }
            set { m_HorizontalOverflow = value; SetVerticesDirty(); }
        }

        public VerticalWrapMode verticalOverflow
        {
            get { return m_VerticalOverflow; }
            set { m_VerticalOverflow = value; SetVerticesDirty(); }
        }

        /// <summary>
        /// Unity returns the font's material texture when there is one, but this stub always gives
        /// the white texture.
        /// </summary>
        public override Texture mainTexture { get { return s_WhiteTexture; } }

        private string VisibleText
        {
            get { return m_RichText ? s_Tag.Replace(m_Text ?? "", "") : (m_Text ?? ""); }
        }

        public virtual float preferredWidth
        {
            get
            {
                float widest = 0f;
                foreach (var line in VisibleText.Split('\n'))
                    widest = Mathf.Max(widest, line.Length * m_FontSize * 0.5f);
                return widest;
            }
        }

        public virtual float preferredHeight
        {
            get { return VisibleText.Split('\n').Length * m_FontSize * m_LineSpacing; }
        }

        protected override void OnPopulateMesh(VertexHelper toFill)
        {
            // This draws even with no font and ignores alignment, wrapping, best fit and style.
            // Unity draws nothing without a font.
            toFill.Clear();
            var r = rectTransform.rect;
            float advance = m_FontSize * 0.5f;
            float lineHeight = m_FontSize * m_LineSpacing;
            float x = r.xMin, y = r.yMax;
            Color32 c = color;
            foreach (var ch in VisibleText)
            {
                if (ch == '\n')
                {
                    x = r.xMin;
                    y -= lineHeight;
                    continue;
                }
                if (ch == ' ')
                {
                    x += advance;
                    continue;
                }
                int start = toFill.currentVertCount;
                // Vertex order per glyph: top-left, top-right, bottom-right, bottom-left.
                toFill.AddVert(new Vector3(x, y), c, new Vector4(0f, 1f));
                toFill.AddVert(new Vector3(x + advance, y), c, new Vector4(1f, 1f));
                toFill.AddVert(new Vector3(x + advance, y - lineHeight), c, new Vector4(1f, 0f));
                toFill.AddVert(new Vector3(x, y - lineHeight), c, new Vector4(0f, 0f));
                toFill.AddTriangle(start, start + 1, start + 2);
                toFill.AddTriangle(start + 2, start + 3, start);
                x += advance;
            }
        }
    }
}
