// Stand-in for UnityEngine.UI.ScrollRect (Unity UI): the content moves against the viewport; the
// normalized position is computed from the two rectangles, and drags move the content.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ScrollRect : UIBehaviour, IInitializePotentialDragHandler, IBeginDragHandler, IDragHandler, IEndDragHandler, IScrollHandler
    {
        public enum MovementType
        {
            Unrestricted = 0,
            Elastic = 1,
            Clamped = 2
        }

        public enum ScrollbarVisibility
        {
            Permanent = 0,
            AutoHide = 1,
            AutoHideAndExpandViewport = 2
        }

        [Serializable]
        public class ScrollRectEvent : UnityEvent<Vector2> { }

        [SerializeField] private RectTransform m_Content;
        [SerializeField] private bool m_Horizontal = true;
        [SerializeField] private bool m_Vertical = true;
        /// <summary>
        /// Movement type, elasticity, inertia and deceleration are only stored here. This stub has
        /// no per-frame update, so the content never springs back, glides or stays clamped, unlike
        /// Unity, which applies these settings in LateUpdate.
        /// </summary>
        [SerializeField] private MovementType m_MovementType = MovementType.Elastic;
        [SerializeField] private float m_Elasticity = 0.1f;
        [SerializeField] private bool m_Inertia = true;
        [SerializeField] private float m_DecelerationRate = 0.135f;
        [SerializeField] private float m_ScrollSensitivity = 1.0f;
        [SerializeField] private RectTransform m_Viewport;
        /// <summary>
        /// The scrollbars are only stored: moving the content does not move them, and they do not
        /// move the content. Unity keeps the two in step.
        /// </summary>
        [SerializeField] private Scrollbar m_HorizontalScrollbar;
        [SerializeField] private Scrollbar m_VerticalScrollbar;
        [SerializeField] private ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();

        private Vector2 m_PointerStartLocalCursor;
        private Vector2 m_ContentStartPosition;
        private bool m_Dragging;

        public RectTransform content { get { return m_Content; } set { m_Content = value; } }
        public bool horizontal { get { return m_Horizontal; } set { m_Horizontal = value; } }
        public bool vertical { get { return m_Vertical; } set { m_Vertical = value; } }
        public MovementType movementType { get { return m_MovementType; } set { m_MovementType = value; } }
        public float elasticity { get { return m_Elasticity; } set { m_Elasticity = value; } }
        public bool inertia { get { return m_Inertia; } set { m_Inertia = value; } }
        public float decelerationRate { get { return m_DecelerationRate; } set { m_DecelerationRate = value; } }
        public float scrollSensitivity { get { return m_ScrollSensitivity; } set { m_ScrollSensitivity = value; } }
        public RectTransform viewport { get { return m_Viewport; } set { m_Viewport = value; } }
        public Scrollbar horizontalScrollbar { get { return m_HorizontalScrollbar; } set { m_HorizontalScrollbar = value; } }
        public Scrollbar verticalScrollbar { get { return m_VerticalScrollbar; } set { m_VerticalScrollbar = value; } }
        public ScrollRectEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public Vector2 velocity { get; set; }

        protected RectTransform viewRect
        {
            get { return m_Viewport != null ? m_Viewport : (RectTransform)transform; }
        }

        // The content's rectangle in the viewport's space (content is a child of the viewport).
        private Rect ContentRectInView
        {
            get
            {
                // This ignores the content's scale and rotation, while Unity measures the content
                // bounds through the transform matrix.
                var r = m_Content.rect;
                var p = m_Content.localPosition;
                return new Rect(r.x + p.x, r.y + p.y, r.width, r.height);
            }
        }

        private float GetNormalized(int axis)
        {
            if (m_Content == null)
                return 0f;
            var view = viewRect.rect;
            var content = ContentRectInView;
            float viewMin = axis == 0 ? view.xMin : view.yMin;
            float contentMin = axis == 0 ? content.xMin : content.yMin;
            float hidden = (axis == 0 ? content.width - view.width : content.height - view.height);
            if (hidden <= 0f)
                return (viewMin > contentMin) ? 1f : 0f;
            return (viewMin - contentMin) / hidden;
        }

        private void SetNormalized(float value, int axis)
        {
            if (m_Content == null)
                return;
            var view = viewRect.rect;
            var content = ContentRectInView;
            float hidden = (axis == 0 ? content.width - view.width : content.height - view.height);
            float viewMin = axis == 0 ? view.xMin : view.yMin;
            float contentMin = axis == 0 ? content.xMin : content.yMin;
            float offset = (viewMin - value * hidden) - contentMin;
            var pos = m_Content.localPosition;
            if (axis == 0) pos.x += offset; else pos.y += offset;
            if (Mathf.Abs(offset) > 0.01f)
            {
                m_Content.localPosition = pos;
                // The event fires at once and the velocity is left as it is. Unity zeroes the
                // velocity on that axis and raises onValueChanged later, in LateUpdate.
                m_OnValueChanged.Invoke(normalizedPosition);
            }
        }

        public float horizontalNormalizedPosition
        {
            get { return GetNormalized(0); }
            set { SetNormalized(value, 0); }
        }

        public float verticalNormalizedPosition
        {
            get { return GetNormalized(1); }
            set { SetNormalized(value, 1); }
        }

        public Vector2 normalizedPosition
        {
            get { return new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition); }
            set
            {
                SetNormalized(value.x, 0);
                SetNormalized(value.y, 1);
            }
        }

        public void StopMovement()
        {
            velocity = Vector2.zero;
        }

        public virtual void OnInitializePotentialDrag(PointerEventData eventData)
        {
            velocity = Vector2.zero;
        }

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsActive() || m_Content == null)
                return;
            m_PointerStartLocalCursor = Vector2.zero;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(viewRect, eventData.position, eventData.pressEventCamera, out m_PointerStartLocalCursor);
            m_ContentStartPosition = m_Content.anchoredPosition;
            m_Dragging = true;
        }

        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!m_Dragging || eventData.button != PointerEventData.InputButton.Left || !IsActive() || m_Content == null)
                return;
            Vector2 localCursor;
            if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(viewRect, eventData.position, eventData.pressEventCamera, out localCursor))
                return;
            var delta = localCursor - m_PointerStartLocalCursor;
            var position = m_ContentStartPosition + delta;
            if (!m_Horizontal) position.x = m_Content.anchoredPosition.x;
            if (!m_Vertical) position.y = m_Content.anchoredPosition.y;
            // In Elastic mode, dragging past an edge gets no rubber-band slowdown here, unlike
            // Unity.
            m_Content.anchoredPosition = position;
            m_OnValueChanged.Invoke(normalizedPosition);
        }

        public virtual void OnEndDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left)
                return;
            m_Dragging = false;
        }

        public virtual void OnScroll(PointerEventData data)
        {
            if (!IsActive() || m_Content == null)
                return;
            var delta = data.scrollDelta;
            delta.y *= -1;
            if (m_Vertical && !m_Horizontal && Mathf.Abs(delta.x) > Mathf.Abs(delta.y))
                delta.y = delta.x;
            if (m_Horizontal && !m_Vertical && Mathf.Abs(delta.y) > Mathf.Abs(delta.x))
                delta.x = delta.y;
            var position = m_Content.anchoredPosition;
            if (m_Horizontal) position.x += delta.x * m_ScrollSensitivity;
            if (m_Vertical) position.y += delta.y * m_ScrollSensitivity;
            // Clamped mode does not keep scrolling inside the bounds here, unlike Unity.
            m_Content.anchoredPosition = position;
            m_OnValueChanged.Invoke(normalizedPosition);
        }
    }
}
