/*
 * Input setup choices, from Basic through touch, mouse, controller and VR to Advanced.
 */
namespace Doozy.Engine {
    public enum SetupMode {
        Basic,
        Touch,
        Mouse,
        Controller,
        VR,
        Advanced
    }
}
