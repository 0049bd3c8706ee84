/*
 * The orientation something applies to: portrait, landscape or any.
 */
namespace Doozy.Engine.UI {
    public enum TargetOrientation {
        Portrait,
        Landscape,
        Any
    }
}
