// Stand-in for UnityEngine.UI.CanvasUpdateRegistry (Unity UI): the graphics whose mesh must be
// rebuilt; Canvas.ForceUpdateCanvases-style callers run PerformUpdate.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public static class CanvasUpdateRegistry
    {
        private static readonly List<Graphic> s_Dirty = new List<Graphic>();

        public static void RegisterCanvasElementForGraphicRebuild(Graphic element)
        {
            if (!s_Dirty.Contains(element))
                s_Dirty.Add(element);
        }

        public static void PerformUpdate()
        {
            var list = s_Dirty.ToArray();
            s_Dirty.Clear();
            foreach (var g in list)
            {
                if (g != null && g.IsActive())
                    g.Rebuild();
            }
        }
    }
}
