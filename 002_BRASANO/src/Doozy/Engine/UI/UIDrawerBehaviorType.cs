/*
 * Drawer behaviours: open, close and drag.
 */
namespace Doozy.Engine.UI {
    public enum UIDrawerBehaviorType {
        Open,
        Close,
        Drag
    }
}
