/*
 * Unity component carrying one NodeData.NodeKillObject; assigning another Node type to Data throws
 * InvalidCastException.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodeKillObject : NodeComponent
    {
        public NodeData.NodeKillObject data = new NodeData.NodeKillObject();
        public override Node Data { get => data; set => data = (NodeData.NodeKillObject)value; }
    }
}
