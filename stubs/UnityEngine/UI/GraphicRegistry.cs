// Stand-in for UnityEngine.UI.GraphicRegistry (Unity UI): the enabled graphics, for raycasting.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    /// <summary>
    /// Keeps one shared list, not Unity's list per canvas.
    /// </summary>
    public static class GraphicRegistry
    {
        private static readonly List<Graphic> s_Graphics = new List<Graphic>();

        public static void RegisterGraphic(Graphic graphic)
        {
            if (!s_Graphics.Contains(graphic))
                s_Graphics.Add(graphic);
        }

        public static void UnregisterGraphic(Graphic graphic)
        {
            s_Graphics.Remove(graphic);
        }

        public static IList<Graphic> GetGraphics()
        {
            s_Graphics.RemoveAll(g => g == null);
            return s_Graphics;
        }
    }
}
