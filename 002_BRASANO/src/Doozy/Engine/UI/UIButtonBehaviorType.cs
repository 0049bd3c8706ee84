/*
 * Button events that can carry behaviours: three click kinds, pointer enter, exit, down and up,
 * select, deselect and right click.
 */
namespace Doozy.Engine.UI {
    public enum UIButtonBehaviorType {
        OnClick,
        OnDoubleClick,
        OnLongClick,
        OnPointerEnter,
        OnPointerExit,
        OnPointerDown,
        OnPointerUp,
        OnSelected,
        OnDeselected,
        OnRightClick
    }
}
