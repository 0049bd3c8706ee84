/*
 * Languages the engine knows; Unknown is 0, the default value.
 */
namespace Doozy.Engine {
    public enum Language {
        Unknown,
        English
    }
}
