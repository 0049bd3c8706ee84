/*
 * Toggle state: On is zero and so is the default; Off is one.
 */
namespace Doozy.Engine.UI {
    public enum UIToggleState {
        On,
        Off
    }
}
