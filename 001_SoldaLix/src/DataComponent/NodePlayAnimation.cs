/*
 * Unity component carrying one NodeData.NodePlayAnimation; assigning another Node type to Data
 * throws InvalidCastException.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodePlayAnimation : NodeComponent
    {
        public NodeData.NodePlayAnimation data = new NodeData.NodePlayAnimation();
        public override Node Data { get => data; set => data = (NodeData.NodePlayAnimation)value; }
    }
}
