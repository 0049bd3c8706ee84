/*
 * A drawer container is sized to the full screen, to a percentage of the screen, or to a fixed
 * size.
 */
namespace Doozy.Engine.UI {
    public enum UIDrawerContainerSize {
        FullScreen,
        PercentageOfScreen,
        FixedSize
    }
}
