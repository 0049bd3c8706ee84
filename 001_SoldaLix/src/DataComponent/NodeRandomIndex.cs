/*
 * Unity component carrying one NodeData.NodeRandomIndex; assigning another Node type to Data
 * throws InvalidCastException.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodeRandomIndex : NodeComponent
    {
        public NodeData.NodeRandomIndex data = new NodeData.NodeRandomIndex();
        public override Node Data { get => data; set => data = (NodeData.NodeRandomIndex)value; }
    }
}
