/*
 * Visibility state: Visible is the zero default, NotVisible follows, then the Hiding and Showing
 * transitions.
 */
namespace Doozy.Engine.UI {
    public enum VisibilityState {
        Visible,
        NotVisible,
        Hiding,
        Showing
    }
}
