/*
 * View behaviour kinds: Unknown at zero, then show, hide and loop.
 */
namespace Doozy.Engine.UI {
    public enum UIViewBehaviorType
    {
        Unknown,
        Show,
        Hide,
        Loop
    }
}
