/*
 * An effect is either played or stopped.
 */
namespace Doozy.Engine.UI {
    public enum UIEffectBehavior {
        Play,
        Stop
    }
}
