// Stand-in for UnityEngine.UI.Image (Unity UI): shows a sprite; keeps its type and fill settings.
namespace UnityEngine.UI
{
    /// <summary>
    /// Draws the sprite as one quad over the whole rectangle whatever its type, so Sliced, Tiled,
    /// radial fills, preserveAspect, fillCenter, fillClockwise, fillOrigin and useSpriteMesh change
    /// nothing drawn, unlike Unity; a Horizontal or Vertical fill always cuts from the left or
    /// bottom edge, so fillAmount 0.25 on a 200-wide rectangle keeps x from xMin to xMin + 50 and
    /// the first quarter of the uv.
    /// </summary>
    public class Image : MaskableGraphic
    {
        public enum Type
        {
            Simple = 0,
            Sliced = 1,
            Tiled = 2,
            Filled = 3
        }

        public enum FillMethod
        {
            Horizontal = 0,
            Vertical = 1,
            Radial90 = 2,
            Radial180 = 3,
            Radial360 = 4
        }

        [SerializeField] private Sprite m_Sprite;
        [System.NonSerialized] private Sprite m_OverrideSprite;
        [SerializeField] private Type m_Type = Type.Simple;
        [SerializeField] private bool m_PreserveAspect;
        [SerializeField] private bool m_FillCenter = true;
        [SerializeField] private FillMethod m_FillMethod = FillMethod.Radial360;
        [SerializeField] private float m_FillAmount = 1f;
        [SerializeField] private bool m_FillClockwise = true;
        [SerializeField] private int m_FillOrigin;
        [SerializeField] private bool m_UseSpriteMesh;
        [SerializeField] private float m_PixelsPerUnitMultiplier = 1f;

        public Sprite sprite
        {
            get { return m_Sprite; }
            set
            {
                if (m_Sprite == value)
                    return;
                m_Sprite = value;
                SetAllDirty();
            }
        }

        public Sprite overrideSprite
        {
            get { return m_OverrideSprite != null ? m_OverrideSprite : sprite; }
            set
            {
                m_OverrideSprite = value;
                SetAllDirty();
            }
        }

        public Type type
        {
            get { return m_Type; }
            set { m_Type = value; SetVerticesDirty(); }
        }

        public bool preserveAspect
        {
            get { return m_PreserveAspect; }
            set { m_PreserveAspect = value; SetVerticesDirty(); }
        }

        public bool fillCenter
        {
            get { return m_FillCenter; }
            set { m_FillCenter = value; SetVerticesDirty(); }
        }

        public FillMethod fillMethod
        {
            get { return m_FillMethod; }
            set { m_FillMethod = value; SetVerticesDirty(); }
        }

        public float fillAmount
        {
            get { return m_FillAmount; }
            set { m_FillAmount = Mathf.Clamp01(value); SetVerticesDirty(); }
        }

        public bool fillClockwise
        {
            get { return m_FillClockwise; }
            set { m_FillClockwise = value; SetVerticesDirty(); }
        }

        public int fillOrigin
        {
            get { return m_FillOrigin; }
            set { m_FillOrigin = value; SetVerticesDirty(); }
        }

        public bool useSpriteMesh
        {
            get { return m_UseSpriteMesh; }
            set { m_UseSpriteMesh = value; SetVerticesDirty(); }
        }

        public float pixelsPerUnitMultiplier
        {
            get { return m_PixelsPerUnitMultiplier; }
            set { m_PixelsPerUnitMultiplier = Mathf.Max(0.01f, value); }
        }

        public float pixelsPerUnit
        {
            get
            {
                float spritePixelsPerUnit = 100;
                if (overrideSprite != null)
                    spritePixelsPerUnit = overrideSprite.pixelsPerUnit;
                float referencePixelsPerUnit = canvas != null ? canvas.referencePixelsPerUnit : 100f;
                return spritePixelsPerUnit / referencePixelsPerUnit;
            }
        }

        public bool hasBorder
        {
            get { return overrideSprite != null && overrideSprite.border.sqrMagnitude > 0f; }
        }

        public override Texture mainTexture
        {
            get
            {
                if (overrideSprite == null)
                {
                    if (material != null && material.mainTexture != null)
                        return material.mainTexture;
                    return s_WhiteTexture;
                }
                return overrideSprite.texture;
            }
        }

        public override void SetNativeSize()
        {
            if (overrideSprite == null)
                return;
            float w = overrideSprite.rect.width / pixelsPerUnit;
            float h = overrideSprite.rect.height / pixelsPerUnit;
            rectTransform.anchorMax = rectTransform.anchorMin;
            rectTransform.sizeDelta = new Vector2(w, h);
            SetAllDirty();
        }

        protected override void OnPopulateMesh(VertexHelper toFill)
        {
            if (overrideSprite == null)
            {
                base.OnPopulateMesh(toFill);
                return;
            }
            // A quad over the rectangle with the sprite's uv; a horizontal or vertical fill cuts it.
            var r = rectTransform.rect;
            var tex = overrideSprite.texture;
            var sr = overrideSprite.textureRect;
            float tw = tex != null && tex.width > 0 ? tex.width : 1f;
            float th = tex != null && tex.height > 0 ? tex.height : 1f;
            var uv = new Vector4(sr.xMin / tw, sr.yMin / th, sr.xMax / tw, sr.yMax / th);
            float xMax = r.xMax, yMax = r.yMax;
            if (m_Type == Type.Filled && m_FillMethod == FillMethod.Horizontal)
            {
                xMax = r.xMin + r.width * m_FillAmount;
                uv.z = uv.x + (uv.z - uv.x) * m_FillAmount;
            }
            else if (m_Type == Type.Filled && m_FillMethod == FillMethod.Vertical)
            {
                yMax = r.yMin + r.height * m_FillAmount;
                uv.w = uv.y + (uv.w - uv.y) * m_FillAmount;
            }
            Color32 c = color;
            toFill.Clear();
            toFill.AddVert(new Vector3(r.xMin, r.yMin), c, new Vector4(uv.x, uv.y));
            toFill.AddVert(new Vector3(r.xMin, yMax), c, new Vector4(uv.x, uv.w));
            toFill.AddVert(new Vector3(xMax, yMax), c, new Vector4(uv.z, uv.w));
            toFill.AddVert(new Vector3(xMax, r.yMin), c, new Vector4(uv.z, uv.y));
            toFill.AddTriangle(0, 1, 2);
            toFill.AddTriangle(2, 3, 0);
        }
    }
}
