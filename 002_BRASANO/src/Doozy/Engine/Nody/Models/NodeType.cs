/*
 * Kinds of graph node, from Start and Enter through SubGraph to Global.
 */
namespace Doozy.Engine.Nody.Models {
    public enum NodeType {
        Start,
        Enter,
        Exit,
        SubGraph,
        General,
        Global
    }
}
