// Stand-in for UnityEngine.UI.GraphicRaycaster (Unity UI): hits the raycast-target graphics of its
// canvas whose rectangle holds the pointer, topmost (deepest in the tree) first.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// Adds an unsorted hit for each active raycast-target graphic of this canvas under the
    /// pointer, with depth counted as hierarchy levels; Unity sorts hits by drawing depth and also
    /// honours ignoreReversedGraphics and blockingObjects, which this stub never reads.
    /// </summary>
    [RequireComponent(typeof(Canvas))]
    public class GraphicRaycaster : BaseRaycaster
    {
        public enum BlockingObjects
        {
            None = 0,
            TwoD = 1,
            ThreeD = 2,
            All = 3
        }

        [SerializeField] private bool m_IgnoreReversedGraphics = true;
        [SerializeField] private BlockingObjects m_BlockingObjects = BlockingObjects.None;

        private Canvas m_Canvas;

        public bool ignoreReversedGraphics { get { return m_IgnoreReversedGraphics; } set { m_IgnoreReversedGraphics = value; } }
        public BlockingObjects blockingObjects { get { return m_BlockingObjects; } set { m_BlockingObjects = value; } }

        private Canvas canvas
        {
            get
            {
                if (m_Canvas == null)
                    m_Canvas = GetComponent<Canvas>();
                return m_Canvas;
            }
        }

        public override Camera eventCamera
        {
            get
            {
                var c = canvas;
                if (c == null || c.renderMode == RenderMode.ScreenSpaceOverlay)
                    return null;
                return c.worldCamera;
            }
        }

        public override void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList)
        {
            var c = canvas;
            if (c == null)
                return;
            foreach (var g in GraphicRegistry.GetGraphics())
            {
                if (!g.raycastTarget || !g.isActiveAndEnabled || g.canvas != c)
                    continue;
                if (!RectTransformUtility.RectangleContainsScreenPoint(g.rectTransform, eventData.position, eventCamera))
                    continue;
                if (!g.Raycast(eventData.position, eventCamera))
                    continue;
                int depth = 0;
                for (var t = g.transform; t != null; t = t.parent)
                    depth++;
                resultAppendList.Add(new RaycastResult
                {
                    gameObject = g.gameObject,
                    module = this,
                    depth = depth,
                    sortingLayer = c.sortingLayerID,
                    sortingOrder = c.sortingOrder,
                    screenPosition = eventData.position
                });
            }
        }
    }
}
