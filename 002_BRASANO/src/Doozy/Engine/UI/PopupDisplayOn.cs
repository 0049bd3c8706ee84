/*
 * A popup is shown either on the popup canvas or on a target canvas.
 */
namespace Doozy.Engine.UI
{
    public enum PopupDisplayOn
    {
        PopupCanvas,
        TargetCanvas
    }
}
