/*
 * Selects a names database: buttons, canvases, views or drawers.
 */
namespace Doozy.Engine.UI.Base {
    public enum NamesDatabaseType {
        UIButton,
        UICanvas,
        UIView,
        UIDrawer
    }
}
