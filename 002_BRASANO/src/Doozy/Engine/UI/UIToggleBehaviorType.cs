/*
 * Toggle events that can carry behaviours: click, pointer enter or exit, select and deselect.
 */
namespace Doozy.Engine.UI {
    public enum UIToggleBehaviorType {
        OnClick,
        OnPointerEnter,
        OnPointerExit,
        OnSelected,
        OnDeselected,
    }
}
