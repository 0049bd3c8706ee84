/*
 * Unity component carrying one NodeData.NodeCounter; Data accepts only that type, or null.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodeCounter : NodeComponent
    {
        public NodeData.NodeCounter data = new NodeData.NodeCounter();
        public override Node Data { get => data; set => data = (NodeData.NodeCounter)value; }
    }
}
