/*
 * The four animation actions: move, rotate, scale and fade.
 */
namespace Doozy.Engine.UI.Animation {
    public enum AnimationAction {
        Move,
        Rotate,
        Scale,
        Fade
    }
}
