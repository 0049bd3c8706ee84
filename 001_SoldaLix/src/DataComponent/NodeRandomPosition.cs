/*
 * Unity component carrying one NodeData.NodeRandomPosition; assigning another Node type to Data
 * throws InvalidCastException.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodeRandomPosition : NodeComponent
    {
        public NodeData.NodeRandomPosition data = new NodeData.NodeRandomPosition();
        public override Node Data { get => data; set => data = (NodeData.NodeRandomPosition)value; }
    }
}
