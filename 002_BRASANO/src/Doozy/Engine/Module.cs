/*
 * Names the engine modules, with Unknown first as the zero default.
 */
namespace Doozy.Engine {
    public enum Module {
        Unknown, 
        Nody,
        Touchy,
        Soundy, 
        UI
    }
}
