// Stand-in for UnityEngine.UI.Selectable (Unity UI): interactable state, pointer-down/up
// tracking and colour tint of the target graphic.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Selectable : UIBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler
    {
        public enum Transition
        {
            None = 0,
            ColorTint = 1,
            SpriteSwap = 2,
            Animation = 3
        }

        [SerializeField] private bool m_Interactable = true;
        [SerializeField] private Transition m_Transition = Transition.ColorTint;
        [SerializeField] private ColorBlock m_Colors = ColorBlock.defaultColorBlock;
        [SerializeField] private Graphic m_TargetGraphic;

        private bool m_GroupsAllowInteraction = true;

        protected bool isPointerDown { get; private set; }
        protected bool isPointerInside { get; private set; }

        public bool interactable
        {
            get { return m_Interactable; }
            set
            {
                if (m_Interactable == value)
                    return;
                m_Interactable = value;
                ApplyTint();
            }
        }

        public Transition transition
        {
            get { return m_Transition; }
            // Unity reapplies the visual state when the transition changes; this setter does not.
            set { m_Transition = value; }
        }

        public ColorBlock colors
        {
            get { return m_Colors; }
            set { m_Colors = value; ApplyTint(); }
        }

        public Graphic targetGraphic
        {
            get { return m_TargetGraphic; }
            set { m_TargetGraphic = value; }
        }

        public Image image
        {
            get { return m_TargetGraphic as Image; }
            set { m_TargetGraphic = value; }
        }

        public virtual bool IsInteractable()
        {
            return m_GroupsAllowInteraction && m_Interactable;
        }

        protected override void Awake()
        {
            if (m_TargetGraphic == null)
                m_TargetGraphic = GetComponent<Graphic>();
        }

        /// <summary>
        /// The pointer-down and pointer-inside flags are not cleared on disable here, unlike Unity,
        /// which clears them.
        /// </summary>
        protected override void OnEnable()
        {
            base.OnEnable();
            m_GroupsAllowInteraction = ParentGroupAllowsInteraction();
            ApplyTint();
        }

        protected override void OnCanvasGroupChanged()
        {
            m_GroupsAllowInteraction = ParentGroupAllowsInteraction();
            ApplyTint();
        }

        private bool ParentGroupAllowsInteraction()
        {
            var t = transform;
            while (t != null)
            {
                var group = t.GetComponent<CanvasGroup>();
                if (group != null && group.enabled)
                {
                    if (!group.interactable)
                        return false;
                    if (group.ignoreParentGroups)
                        return true;
                }
                t = t.parent;
            }
            return true;
        }

        private void ApplyTint()
        {
            // SpriteSwap and Animation transitions do nothing in this stub, unlike Unity.
            if (m_Transition != Transition.ColorTint || m_TargetGraphic == null)
                return;
            Color tint;
            if (!IsInteractable())
                tint = m_Colors.disabledColor;
            else if (isPointerDown)
                tint = m_Colors.pressedColor;
            else if (isPointerInside)
                tint = m_Colors.highlightedColor;
            else
                tint = m_Colors.normalColor;
            // The fade time is always 0 here; Unity fades over colors.fadeDuration unless the
            // change is instant.
            m_TargetGraphic.CrossFadeColor(tint * m_Colors.colorMultiplier, 0f, true, true);
        }

        public virtual void OnPointerDown(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left)
                return;
            // Unity also makes this object the EventSystem's selection on a left press; this stub
            // does not.
            isPointerDown = true;
            ApplyTint();
        }

        public virtual void OnPointerUp(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left)
                return;
            isPointerDown = false;
            ApplyTint();
        }

        public virtual void OnPointerEnter(PointerEventData eventData)
        {
            isPointerInside = true;
            ApplyTint();
        }

        public virtual void OnPointerExit(PointerEventData eventData)
        {
            isPointerInside = false;
            ApplyTint();
        }
    }
}
