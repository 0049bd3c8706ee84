/*
 * Unity component carrying one NodeData.NodeMoveTo; Data accepts only that type, or null.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodeMoveTo : NodeComponent
    {
        public NodeData.NodeMoveTo data = new NodeData.NodeMoveTo();
        public override Node Data { get => data; set => data = (NodeData.NodeMoveTo)value; }
    }
}
