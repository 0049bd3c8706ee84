/*
 * A single click acts either at once or after a delay.
 */
namespace Doozy.Engine.UI {
    public enum SingleClickMode {
        Instant,
        Delayed
    }
}
