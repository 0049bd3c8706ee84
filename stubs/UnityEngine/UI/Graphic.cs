// Stand-in for UnityEngine.UI.Graphic (Unity UI): colour, material and a mesh rebuilt from
// OnPopulateMesh when marked dirty (CanvasUpdateRegistry.PerformUpdate); nothing is drawn.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public abstract class Graphic : UIBehaviour
    {
        private static Material s_DefaultUI;
        protected static Texture2D s_WhiteTexture;

        [SerializeField] protected Material m_Material;
        [SerializeField] private Color m_Color = Color.white;
        [SerializeField] private bool m_RaycastTarget = true;
        [SerializeField] private Vector4 m_RaycastPadding;

        private RectTransform m_RectTransform;
        private CanvasRenderer m_CanvasRenderer;
        private Canvas m_Canvas;
        private readonly VertexHelper m_VertexHelper = new VertexHelper();
        private readonly List<UIVertex> m_Mesh = new List<UIVertex>();

        public static Material defaultGraphicMaterial
        {
            get
            {
                if (s_DefaultUI == null)
                    s_DefaultUI = new Material(Shader.Find("UI/Default"));
                return s_DefaultUI;
            }
        }

        public virtual Material defaultMaterial { get { return defaultGraphicMaterial; } }

        public virtual Color color
        {
            get { return m_Color; }
            set
            {
                if (m_Color.Equals(value))
                    return;
                m_Color = value;
                SetVerticesDirty();
            }
        }

        public virtual bool raycastTarget
        {
            get { return m_RaycastTarget; }
            set { m_RaycastTarget = value; }
        }

        public Vector4 raycastPadding
        {
            get { return m_RaycastPadding; }
            set { m_RaycastPadding = value; }
        }

        public virtual Material material
        {
            get { return m_Material != null ? m_Material : defaultMaterial; }
            set
            {
                if (m_Material == value)
                    return;
                m_Material = value;
                SetMaterialDirty();
            }
        }

        public virtual Material materialForRendering { get { return material; } }

        public virtual Texture mainTexture
        {
            get { return s_WhiteTexture; }
        }

        public RectTransform rectTransform
        {
            get
            {
                if (m_RectTransform == null)
                    m_RectTransform = GetComponent<RectTransform>();
                return m_RectTransform;
            }
        }

        public Canvas canvas
        {
            get
            {
                if (m_Canvas == null)
                    m_Canvas = GetComponentInParent<Canvas>();
                return m_Canvas;
            }
        }

        public CanvasRenderer canvasRenderer
        {
            get
            {
                if (m_CanvasRenderer == null)
                {
                    m_CanvasRenderer = GetComponent<CanvasRenderer>();
                    if (m_CanvasRenderer == null)
                        m_CanvasRenderer = gameObject.AddComponent<CanvasRenderer>();
                }
                return m_CanvasRenderer;
            }
        }

        /// <summary>The vertices of the last rebuild, as triangles.</summary>
        public List<UIVertex> builtMesh { get { return m_Mesh; } }

        public virtual void SetAllDirty()
        {
            SetLayoutDirty();
            SetVerticesDirty();
            SetMaterialDirty();
        }

        /// <summary>
        /// Empty here; Unity marks the layout for rebuild through LayoutRebuilder.
        /// </summary>
        public virtual void SetLayoutDirty() { }

        public virtual void SetVerticesDirty()
        {
            if (!IsActive())
                return;
            CanvasUpdateRegistry.RegisterCanvasElementForGraphicRebuild(this);
        }

        public virtual void SetMaterialDirty()
        {
            if (!IsActive())
                return;
            CanvasUpdateRegistry.RegisterCanvasElementForGraphicRebuild(this);
        }

        /// <summary>
        /// Takes no CanvasUpdate stage and redoes geometry and material on every call; Unity's
        /// Rebuild(CanvasUpdate) works only in the PreRender stage and only on what was marked
        /// dirty.
        /// </summary>
        public virtual void Rebuild()
        {
            UpdateGeometry();
            UpdateMaterial();
        }

        protected virtual void UpdateMaterial()
        {
            // Only the count is set; Unity also gives the CanvasRenderer materialForRendering and
            // mainTexture.
            canvasRenderer.materialCount = 1;
        }

        protected virtual void UpdateGeometry()
        {
            m_VertexHelper.Clear();
            if (rectTransform != null && rectTransform.rect.width >= 0 && rectTransform.rect.height >= 0)
                OnPopulateMesh(m_VertexHelper);
            foreach (var c in GetComponents<Component>())
            {
                var modifier = c as IMeshModifier;
                if (modifier != null)
                    modifier.ModifyMesh(m_VertexHelper);
            }
            // The mesh stays in builtMesh instead of going to the CanvasRenderer through SetMesh,
            // as in Unity.
            m_VertexHelper.GetUIVertexStream(m_Mesh);
            canvasRenderer.SetColor(color);
        }

        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            // A quad over the rectangle in the graphic's colour.
            var r = rectTransform.rect;
            Color32 c = color;
            vh.Clear();
            vh.AddVert(new Vector3(r.xMin, r.yMin), c, new Vector4(0f, 0f));
            vh.AddVert(new Vector3(r.xMin, r.yMax), c, new Vector4(0f, 1f));
            vh.AddVert(new Vector3(r.xMax, r.yMax), c, new Vector4(1f, 1f));
            vh.AddVert(new Vector3(r.xMax, r.yMin), c, new Vector4(1f, 0f));
            vh.AddTriangle(0, 1, 2);
            vh.AddTriangle(2, 3, 0);
        }

        /// <summary>
        /// Ignores the point and camera and is true for any active, enabled graphic; Unity also
        /// asks ICanvasRaycastFilter components on it and its parents, such as masks.
        /// </summary>
        public virtual bool Raycast(Vector2 sp, Camera eventCamera)
        {
            return isActiveAndEnabled;
        }

        public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha)
        {
            // No tween in the stand-in: the colour is set at once.
            color = useAlpha ? targetColor : new Color(targetColor.r, targetColor.g, targetColor.b, color.a);
        }

        public virtual void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
        {
            canvasRenderer.SetAlpha(alpha);
        }

        public virtual void SetNativeSize() { }

        protected override void OnEnable()
        {
            base.OnEnable();
            m_Canvas = null;
            GraphicRegistry.RegisterGraphic(this);
            SetAllDirty();
        }

        protected override void OnDisable()
        {
            GraphicRegistry.UnregisterGraphic(this);
            base.OnDisable();
        }

        protected override void OnTransformParentChanged()
        {
            base.OnTransformParentChanged();
            m_Canvas = null;
        }

        protected override void OnRectTransformDimensionsChange()
        {
            // Only vertices are marked; outside a layout rebuild Unity also marks the layout
            // dirty.
            SetVerticesDirty();
        }
    }
}
