/*
 * Unity component carrying one NodeData.NodeAveragePosition; assigning any other Node type to Data
 * throws InvalidCastException.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodeAveragePosition : NodeComponent
    {
        public NodeData.NodeAveragePosition data = new NodeData.NodeAveragePosition();
        public override Node Data { get => data; set => data = (NodeData.NodeAveragePosition)value; }
    }
}
