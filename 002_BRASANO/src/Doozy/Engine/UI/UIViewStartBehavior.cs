/*
 * What a view does at start: nothing, hide, or play its show animation.
 */
namespace Doozy.Engine.UI {
    public enum UIViewStartBehavior
    {
        DoNothing,
        Hide,
        PlayShowAnimation,
    }
}
