/*
 * Unity component carrying one NodeData.NodeCompare; Data accepts only that type, or null.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodeCompare : NodeComponent
    {
        public NodeData.NodeCompare data = new NodeData.NodeCompare();
        public override Node Data { get => data; set => data = (NodeData.NodeCompare)value; }
    }
}
