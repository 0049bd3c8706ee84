/*
 * Built-in game events: activating loaded scenes, quitting the application, and going back.
 */
namespace Doozy.Engine {
    public enum SystemGameEvent {
        ActivateLoadedScenes,
        ApplicationQuit,
        Back
    }
}
