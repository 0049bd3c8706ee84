// Stand-in for the Unity.UIWidgets.rendering layout enums (MainAxisAlignment, CrossAxisAlignment,
// MainAxisSize, StackFit, Overflow, TextOverflow, SelectionChangedCause).
namespace Unity.UIWidgets.rendering
{
    public enum MainAxisAlignment
    {
        start,
        end,
        center,
        spaceBetween,
        spaceAround,
        spaceEvenly,
    }

    public enum CrossAxisAlignment
    {
        start,
        end,
        center,
        stretch,
        baseline,
    }

    public enum MainAxisSize
    {
        min,
        max,
    }

    public enum StackFit
    {
        loose,
        expand,
        passthrough,
    }

    public enum Overflow
    {
        visible,
        clip,
    }

    public enum TextOverflow
    {
        clip,
        fade,
        ellipsis,
        visible,
    }

    public enum SelectionChangedCause
    {
        tap,
        doubleTap,
        longPress,
        forcePress,
        keyboard,
        drag,
    }
}
