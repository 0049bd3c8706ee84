/*
 * Moves the scroller's container under a new "ViewPort" RectTransform created inside the
 * ScrollRect, on Start and only when fitChildElement is set. It then adds a ContentSizeFitter to
 * the container so it takes its preferred size along the scroll axis. Both the viewport and the
 * container are pinned to the top edge for vertical scrolling or the left edge for horizontal
 * scrolling. Awake caches the EnhancedScroller before Start uses it.
 */
using UnityEngine;
using UnityEngine.UI;

namespace EnhancedUI.EnhancedScroller
{
    public class EnhancedScrollerFix : MonoBehaviour
    {
        /// <summary>
        /// Null when this GameObject has no EnhancedScroller; FitChildElement then returns without
        /// changes.
        /// </summary>
        private EnhancedScroller _scroller;

        public bool fitChildElement;
        
        void Awake()
        {
            _scroller = GetComponent<EnhancedScroller>();
        }

        void Start()
        {
            if (fitChildElement)
            {
                FitChildElement();
            }
        }

        private void FitChildElement()
        {
            if (_scroller == null)
            {
                return;
            }
            
            if (_scroller.ScrollRect == null)
            {
                return;
            }

            RectTransform myTransform = _scroller.ScrollRect.GetComponent<RectTransform>();

            // Set a viewport that fits into the scroller.
            GameObject viewportObject = new GameObject("ViewPort", typeof(RectTransform));
            // SetParent keeps the world position by default, so the offsets and local transform
            // set below are what place the viewport.
            viewportObject.transform.SetParent(myTransform);
            RectTransform viewport = viewportObject.GetComponent<RectTransform>();
            
            this._scroller.Container.SetParent(viewport);
            // AddComponent adds a new fitter each time this runs; it sizes only the scroll axis
            // chosen below.
            ContentSizeFitter contentSizeFitter = this._scroller.Container.gameObject.AddComponent<ContentSizeFitter>();
            if (this._scroller.scrollDirection == EnhancedScroller.ScrollDirectionEnum.Vertical)
            {
                contentSizeFitter.verticalFit = ContentSizeFitter.FitMode.PreferredSize;
                // Anchors run across the full width at the top (x 0 to 1, y 1), with the pivot at
                // top centre, so height grows downward.
                viewport.anchorMin = new Vector2(0.0f, 1f);
                viewport.anchorMax = Vector2.one;
                viewport.pivot = new Vector2(0.5f, 1f);
            }
            else
            {
                contentSizeFitter.horizontalFit = ContentSizeFitter.FitMode.PreferredSize;
                viewport.anchorMin = Vector2.zero;
                // Anchors run along the full height at the left (x 0, y 0 to 1), with the pivot at
                // middle left, so width grows rightward.
                viewport.anchorMax = new Vector2(0.0f, 1f);
                viewport.pivot = new Vector2(0.0f, 0.5f);
            }

            // Zero offsets make the rect exactly match its anchor span, for example full width and
            // zero height when vertical.
            viewport.offsetMax = Vector2.zero;
            viewport.offsetMin = Vector2.zero;
            viewport.localPosition = Vector3.zero;
            viewport.localRotation = Quaternion.identity;
            viewport.localScale = Vector3.one;
            
            // The container gets the same anchoring as the viewport, so content starts at the
            // viewport's origin.
            RectTransform rectTransform = this._scroller.Container;
            if (this._scroller.scrollDirection == EnhancedScroller.ScrollDirectionEnum.Vertical)
            {
                rectTransform.anchorMin = new Vector2(0.0f, 1f);
                rectTransform.anchorMax = Vector2.one;
                rectTransform.pivot = new Vector2(0.5f, 1f);
            }
            else
            {
                rectTransform.anchorMin = Vector2.zero;
                rectTransform.anchorMax = new Vector2(0.0f, 1f);
                rectTransform.pivot = new Vector2(0.0f, 0.5f);
            }
            
            rectTransform.offsetMax = Vector2.zero;
            rectTransform.offsetMin = Vector2.zero;
            rectTransform.localPosition = Vector3.zero;
            rectTransform.localRotation = Quaternion.identity;
            rectTransform.localScale = Vector3.one;
        }
    }
}
