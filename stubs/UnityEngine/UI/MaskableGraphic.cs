// Stand-in for UnityEngine.UI.MaskableGraphic (Unity UI): a Graphic that a Mask or RectMask2D may
// clip.
namespace UnityEngine.UI
{
    public abstract class MaskableGraphic : Graphic
    {
        [SerializeField] private bool m_Maskable = true;

        public bool maskable
        {
            get { return m_Maskable; }
            set
            {
                if (m_Maskable == value)
                    return;
                m_Maskable = value;
                SetMaterialDirty();
            }
        }

        public bool isMaskingGraphic { get; set; }

        public virtual Material GetModifiedMaterial(Material baseMaterial)
        {
            return baseMaterial;
        }
    }
}
