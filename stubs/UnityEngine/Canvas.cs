// Stand-in for UnityEngine.Canvas (Unity engine): holds its placement and sorting settings; there
// is no rendering.
namespace UnityEngine
{
    [RequireComponent(typeof(RectTransform))]
    public sealed class Canvas : Behaviour
    {
        public RenderMode renderMode { get; set; }
        public Camera worldCamera { get; set; }
        public bool overrideSorting { get; set; }
        public int sortingOrder { get; set; }
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public float planeDistance { get; set; } = 100f;
        public bool pixelPerfect { get; set; }
        public float scaleFactor { get; set; } = 1f;
        public float referencePixelsPerUnit { get; set; } = 100f;

        public bool isRootCanvas
        {
            get
            {
                var parent = transform.parent;
                return parent == null || parent.GetComponentInParent<Canvas>() == null;
            }
        }

        public Canvas rootCanvas
        {
            get
            {
                Canvas root = this;
                var parent = transform.parent;
                while (parent != null)
                {
                    var c = parent.GetComponent<Canvas>();
                    if (c != null)
                        root = c;
                    parent = parent.parent;
                }
                return root;
            }
        }

        public static void ForceUpdateCanvases()
        {
            UnityEngine.UI.CanvasUpdateRegistry.PerformUpdate();
        }
    }
}
