// Stand-in for UnityEngine.Renderer (Unity engine): holds materials, visibility and sorting
// settings; nothing is drawn. Bounds come from the mesh or sprite the subclass knows.
namespace UnityEngine
{
    public class Renderer : Component
    {
        Material[] m_Materials = new Material[0];
        MaterialPropertyBlock m_Block;

        public bool enabled { get; set; } = true;
        /// <summary>
        /// Here this only checks enabled and active, while Unity reports whether any camera
        /// rendered the object.
        /// </summary>
        public bool isVisible => enabled && gameObject != null && gameObject.activeInHierarchy;
        public Rendering.ShadowCastingMode shadowCastingMode { get; set; } = Rendering.ShadowCastingMode.On;
        public bool receiveShadows { get; set; } = true;
        public int sortingOrder { get; set; }
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public uint renderingLayerMask { get; set; } = 1;
        public int lightmapIndex { get; set; } = -1;
        public bool allowOcclusionWhenDynamic { get; set; } = true;
        public Rendering.LightProbeUsage lightProbeUsage { get; set; }
        public Rendering.ReflectionProbeUsage reflectionProbeUsage { get; set; }
        public bool forceRenderingOff { get; set; }

        /// <summary>
        /// This gives a zero-size box at the transform's position unless a subclass overrides it,
        /// while Unity returns the world-space box around what is rendered.
        /// </summary>
        public virtual Bounds bounds => new Bounds(transform.position, Vector3.zero);
        public virtual Bounds localBounds { get; set; }

        public Material sharedMaterial
        {
            get => m_Materials.Length > 0 ? m_Materials[0] : null;
            set
            {
                if (m_Materials.Length == 0) m_Materials = new Material[1];
                m_Materials[0] = value;
            }
        }

        public Material[] sharedMaterials
        {
            get => (Material[])m_Materials.Clone();
            set => m_Materials = value != null ? (Material[])value.Clone() : new Material[0];
        }

        /// <summary>As in the engine, reading material gives this renderer its own copy.</summary>
        public Material material
        {
            get
            {
                if (m_Materials.Length == 0 || m_Materials[0] == null) return null;
                if (!m_Materials[0].m_IsInstance)
                    m_Materials[0] = new Material(m_Materials[0]) { m_IsInstance = true, name = m_Materials[0].name + " (Instance)" };
                return m_Materials[0];
            }
            set => sharedMaterial = value;
        }

        public Material[] materials
        {
            get
            {
                for (int i = 0; i < m_Materials.Length; i++)
                    if (m_Materials[i] != null && !m_Materials[i].m_IsInstance)
                        m_Materials[i] = new Material(m_Materials[i]) { m_IsInstance = true, name = m_Materials[i].name + " (Instance)" };
                return (Material[])m_Materials.Clone();
            }
            set => sharedMaterials = value;
        }

        public void GetSharedMaterials(System.Collections.Generic.List<Material> m) { m.Clear(); m.AddRange(m_Materials); }
        public void GetMaterials(System.Collections.Generic.List<Material> m) { m.Clear(); m.AddRange(materials); }

        public bool HasPropertyBlock() => m_Block != null && !m_Block.isEmpty;

        public void SetPropertyBlock(MaterialPropertyBlock properties)
        {
            m_Block = properties != null ? new MaterialPropertyBlock(properties) : null;
        }
        /// <summary>
        /// The index is ignored here and in the GetPropertyBlock overload below, so one block
        /// serves every material. Unity keeps a separate block per material index.
        /// </summary>
        public void SetPropertyBlock(MaterialPropertyBlock properties, int materialIndex) => SetPropertyBlock(properties);

        public void GetPropertyBlock(MaterialPropertyBlock dest)
        {
            dest.Clear();
            if (m_Block != null) dest.CopyFrom(m_Block);
        }
        public void GetPropertyBlock(MaterialPropertyBlock dest, int materialIndex) => GetPropertyBlock(dest);
    }
}
