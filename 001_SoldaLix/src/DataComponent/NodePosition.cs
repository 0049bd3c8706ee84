/*
 * Unity component carrying one NodeData.NodePosition; Data accepts only that type, or null.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodePosition : NodeComponent
    {
        public NodeData.NodePosition data = new NodeData.NodePosition();
        public override Node Data { get => data; set => data = (NodeData.NodePosition)value; }
    }
}
