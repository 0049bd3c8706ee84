/*
 * A button animation is driven by a punch, a state or an Animator.
 */
namespace Doozy.Engine.UI.Animation {
    public enum ButtonAnimationType {
        Punch,
        State,
        Animator,
    }
}
