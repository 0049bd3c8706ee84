/*
 * Easing comes either from a named ease or from an AnimationCurve.
 */
namespace Doozy.Engine.UI.Animation {
    public enum EaseType {
        Ease,
        AnimationCurve
    }
}
