/*
 * A new connection either overrides the existing one or is added alongside others.
 */
namespace Doozy.Engine.Nody.Models {
    public enum ConnectionMode {
        Override,
        Multiple
    }
}
