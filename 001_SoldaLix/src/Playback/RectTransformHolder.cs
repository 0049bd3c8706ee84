/*
 * Gives a UI RectTransform nine generated anchor transforms, one per corner, per edge midpoint and
 * at the center of its world rectangle, each rotated in Z to face outward. They are built lazily:
 * GetTransform runs SetupChildren, which creates them the first time and afterwards only
 * repositions them while ChildrenIsSet holds, so they follow the rect as it moves or resizes.
 * DestroyAnchorInstances removes them and resets ChildrenIsSet, so the next lookup creates a fresh
 * set. A hardpoint that is not one of the nine anchors resolves to Root.
 */
using UnityEngine;

namespace SoldaLix.Playback
{
    public sealed class RectTransformHolder : TransformHolderBase
    {
        public enum Anchor
        {
            Custom, LeftTop, Top, RightTop, Left, Center, Right, LeftBottom, Bottom, RightBottom
        }

        private RectTransform rectTransform;

        private Transform leftTop;
        private Transform top;
        private Transform rightTop;
        private Transform left;
        private Transform center;
        private Transform right;
        private Transform leftBottom;
        private Transform bottom;
        private Transform rightBottom;
        /// <summary>
        /// Both constructors keep Root. The nine anchors are created later from the rect, not taken
        /// from childrenObjects, which is only stored in ChildrenPreset.
        /// </summary>
        public RectTransformHolder(Transform rootTransform, Transform[] childrenObjects)
        {
            Root = rootTransform;
            ChildrenPreset = childrenObjects;
        }

        public RectTransformHolder(Transform rootTransform)
        {
            Root = rootTransform;
            ChildrenPreset = null;
        }

        public void DestroyAnchorInstances()
        {
            Destroy(leftTop);
            Destroy(top);
            Destroy(rightTop);
            Destroy(left);
            Destroy(center);
            Destroy(right);
            Destroy(leftBottom);
            Destroy(bottom);
            Destroy(rightBottom);

            // Resetting this makes the next SetupChildren rebuild the anchors instead of
            // repositioning the destroyed ones.
            ChildrenIsSet = false;
        }

        private void Destroy(Transform transform)
        {
            // Unity's bool conversion is false for both null and already destroyed objects, so
            // calling this twice on the same anchor does nothing the second time.
            if (transform)
            {
                GameObject.Destroy(transform.gameObject);
            }
        }

        public override void UpdatePositions()
        {
            UpdatePosition(leftTop, Anchor.LeftTop);
            UpdatePosition(top, Anchor.Top);
            UpdatePosition(rightTop, Anchor.RightTop);
            UpdatePosition(left, Anchor.Left);
            UpdatePosition(center, Anchor.Center);
            UpdatePosition(right, Anchor.Right);
            UpdatePosition(leftBottom, Anchor.LeftBottom);
            UpdatePosition(bottom, Anchor.Bottom);
            UpdatePosition(rightBottom, Anchor.RightBottom);
        }

        protected override void SetupChildren()
        {
            // Once set up, only positions are refreshed. Without a Root nothing is created, and
            // base.SetupChildren still runs in every case.
            if (ChildrenIsSet)
            {
                UpdatePositions();
            }
            else if (Root)
            {
                rectTransform = Root.GetComponent<RectTransform>();
                // On first setup, a Root without a RectTransform gets no anchors, so GetTransform
                // returns null for every named anchor.
                if (rectTransform)
                {
                    var canvas = rectTransform.GetComponentInParent<Canvas>();
                    // GetComponentInParent returns null when there is no Canvas above, and the
                    // render mode check is then skipped.
                    if (canvas != null && canvas.renderMode == RenderMode.ScreenSpaceOverlay)
                    {
                        Debug.LogWarning($"Please set canvas render mode to {RenderMode.ScreenSpaceCamera} or {RenderMode.WorldSpace}!");
                    }
                    leftTop = CreateAnchorInstance(Anchor.LeftTop);
                    top = CreateAnchorInstance(Anchor.Top);
                    rightTop = CreateAnchorInstance(Anchor.RightTop);
                    left = CreateAnchorInstance(Anchor.Left);
                    center = CreateAnchorInstance(Anchor.Center);
                    right = CreateAnchorInstance(Anchor.Right);
                    leftBottom = CreateAnchorInstance(Anchor.LeftBottom);
                    bottom = CreateAnchorInstance(Anchor.Bottom);
                    rightBottom = CreateAnchorInstance(Anchor.RightBottom);
                }
            }
            base.SetupChildren();
        }

        Transform CreateAnchorInstance(Anchor hardpoint)
        {
            if (Root == null || rectTransform == null)
            {
                return null;
            }
            // The GameObject is named after the anchor, for example "LeftTop".
            var gameObject = new GameObject(hardpoint.ToString());
            DrawDebugIcon(gameObject, 3);
            var newTrans = gameObject.transform;
            // SetParent keeps the world position by default, and UpdatePosition then sets the
            // world position anyway, so the anchor lands on the rect whatever Root's transform is.
            newTrans.SetParent(Root);
            UpdatePosition(newTrans, hardpoint);
            return newTrans;
        }

        void UpdatePosition(Transform instance, Anchor hardpoint)
        {
            if (instance == null || rectTransform == null)
            {
                return;
            }
            // Unity fills the array bottom-left, top-left, top-right, bottom-right, so index 0 is
            // the bottom-left corner, size.x is the width and size.y is the height. Example:
            // corners from (0, 0) to (4, 2) give size (4, 2, 0), center (2, 1), and bounds with
            // min (0, 0) and max (4, 2).
            rectTransform.GetWorldCorners(worldCorners);
            Vector3 leftTopCorner = worldCorners[0];
            Vector3 rightTopCorner = worldCorners[1];
            Vector3 rightBottomCorner = worldCorners[2];
            var size = new Vector3(rightBottomCorner.x - rightTopCorner.x, rightTopCorner.y - leftTopCorner.y, 0);
            var center = new Vector3(leftTopCorner.x + size.x / 2f, leftTopCorner.y + size.y / 2f, leftTopCorner.z);
            var rect = new Bounds(center, size);
            switch (hardpoint)
            {
                case Anchor.LeftTop:
                    // World z is always set to 0, while the rotation is local and turns local +X
                    // toward the anchor's side: 135 degrees points up and left, and Right and
                    // Center both use 0.
                    instance.position = new Vector3(rect.min.x, rect.max.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, 135);
                    break;
                case Anchor.Top:
                    instance.position = new Vector3(rect.center.x, rect.max.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, 90);
                    break;
                case Anchor.RightTop:
                    instance.position = new Vector3(rect.max.x, rect.max.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, 45);
                    break;
                case Anchor.Left:
                    instance.position = new Vector3(rect.min.x, rect.center.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, 180);
                    break;
                case Anchor.Center:
                    instance.position = new Vector3(rect.center.x, rect.center.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, 0);
                    break;
                case Anchor.Right:
                    instance.position = new Vector3(rect.max.x, rect.center.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, 0);
                    break;
                case Anchor.LeftBottom:
                    instance.position = new Vector3(rect.min.x, rect.min.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, -135);
                    break;
                case Anchor.Bottom:
                    instance.position = new Vector3(rect.center.x, rect.min.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, -90);
                    break;
                case Anchor.RightBottom:
                    instance.position = new Vector3(rect.max.x, rect.min.y, 0);
                    instance.localRotation = Quaternion.Euler(0, 0, -45);
                    break;
            }
        }

        /// <summary>
        /// The int is cast straight to Anchor, so Custom or any value outside the enum falls to the
        /// default case and yields Root.
        /// </summary>
        public override Transform GetTransform(int hardpoint)
        {
            return GetTransform((Anchor)hardpoint);
        }

        private Transform GetTransform(Anchor hp)
        {
            // Each lookup runs SetupChildren, so an anchor is moved to the rect's current world
            // corners before it is returned.
            SetupChildren();
            switch (hp)
            {
                case Anchor.LeftTop:
                    return leftTop;
                case Anchor.Top:
                    return top;
                case Anchor.RightTop:
                    return rightTop;
                case Anchor.Left:
                    return left;
                case Anchor.Center:
                    return center;
                case Anchor.Right:
                    return right;
                case Anchor.LeftBottom:
                    return leftBottom;
                case Anchor.Bottom:
                    return bottom;
                case Anchor.RightBottom:
                    return rightBottom;
                default:
                    return Root;
            }
        }

        /// <summary>
        /// A reused buffer that GetWorldCorners fills in place, so UpdatePosition allocates no
        /// array per call.
        /// </summary>
        private Vector3[] worldCorners = new Vector3[4];
    }
}
