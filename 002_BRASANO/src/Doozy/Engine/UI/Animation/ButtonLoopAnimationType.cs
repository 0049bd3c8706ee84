/*
 * A button loop animation runs for either the normal or the selected state.
 */
namespace Doozy.Engine.UI.Animation {
    public enum ButtonLoopAnimationType {
        Normal,
        Selected
    }
}
