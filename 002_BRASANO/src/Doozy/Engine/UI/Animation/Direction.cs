/*
 * The animation direction: one of four edges, one of nine anchor points from TopLeft to
 * BottomRight, or a custom position.
 */
namespace Doozy.Engine.UI.Animation {
    public enum Direction {
        Left,
        Right,
        Top,
        Bottom,
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight,
        CustomPosition
    }
}
