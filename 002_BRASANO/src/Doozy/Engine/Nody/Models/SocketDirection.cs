/*
 * A node socket is either an input or an output.
 */
namespace Doozy.Engine.Nody.Models {
    public enum SocketDirection {
        Input,
        Output
    }
}
