/*
 * What fires a UI connection: one of three kinds of button click, a game event or a time delay.
 */
namespace Doozy.Engine.UI.Connections {
    public enum UIConnectionTrigger {
        ButtonClick,
        ButtonDoubleClick,
        ButtonLongClick,
        GameEvent,
        TimeDelay
    }
}
