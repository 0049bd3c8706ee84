/*
 * Unity component carrying one NodeData.NodeBindingValue; assigning another Node type to Data
 * throws InvalidCastException.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodeBindingValue : NodeComponent
    {
        public NodeData.NodeBindingValue data = new NodeData.NodeBindingValue();
        public override Node Data { get => data; set => data = (NodeData.NodeBindingValue)value; }
    }
}
