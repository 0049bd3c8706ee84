// Stand-in for UnityEngine.UI.LayoutRebuilder (Unity UI): runs the layout controllers of a subtree,
// children first for sizes, then parents first for placement, horizontal before vertical.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public static class LayoutRebuilder
    {
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot)
        {
            if (layoutRoot == null)
                return;
            var controllers = new List<ILayoutController>();
            Collect(layoutRoot, controllers);
            // Fitters size themselves from their content, so content (deeper) goes first.
            for (int i = controllers.Count - 1; i >= 0; i--)
                if (controllers[i] is ContentSizeFitter) controllers[i].SetLayoutHorizontal();
            foreach (var c in controllers)
                if (!(c is ContentSizeFitter)) c.SetLayoutHorizontal();
            for (int i = controllers.Count - 1; i >= 0; i--)
                if (controllers[i] is ContentSizeFitter) controllers[i].SetLayoutVertical();
            foreach (var c in controllers)
                if (!(c is ContentSizeFitter)) c.SetLayoutVertical();
        }

        public static void MarkLayoutForRebuild(RectTransform rect)
        {
            ForceRebuildLayoutImmediate(rect);
        }

        private static void Collect(Transform t, List<ILayoutController> result)
        {
            if (!t.gameObject.activeInHierarchy)
                return;
            foreach (var c in t.GetComponents<Component>())
            {
                var controller = c as ILayoutController;
                var behaviour = c as Behaviour;
                if (controller != null && (behaviour == null || behaviour.enabled))
                    result.Add(controller);
            }
            for (int i = 0; i < t.childCount; i++)
                Collect(t.GetChild(i), result);
        }
    }
}
