/*
 * The detected screen orientation; Unknown is the zero default.
 */
namespace Doozy.Engine.Orientation {
    public enum DetectedOrientation {
        Unknown,
        Portrait,
        Landscape
    }
}
