/*
 * The animation category; Undefined is zero, followed by show, hide, loop, punch and state.
 */
namespace Doozy.Engine.UI.Animation {
    public enum AnimationType {
        Undefined,
        Show,
        Hide,
        Loop,
        Punch,
        State
    }
}
