// Stand-in for the Unity.UIWidgets.painting enums (BoxFit, ImageRepeat, BoxShape, Axis,
// VerticalDirection).
namespace Unity.UIWidgets.painting
{
    public enum BoxFit
    {
        fill,
        contain,
        cover,
        fitWidth,
        fitHeight,
        none,
        scaleDown,
    }

    public enum ImageRepeat
    {
        repeat,
        repeatX,
        repeatY,
        noRepeat,
    }

    public enum BoxShape
    {
        rectangle,
        circle,
    }

    public enum Axis
    {
        horizontal,
        vertical,
    }

    public enum VerticalDirection
    {
        up,
        down,
    }
}
