/*
 * Sorting mode: disabled, in front, behind or custom.
 */
namespace Doozy.Engine.UI {
    public enum DynamicSorting {
        Disabled,
        InFront,
        Behind,
        Custom
    }
}
