/*
 * Unity component carrying one NodeData.NodeBindingEvents; assigning another Node type to Data
 * throws InvalidCastException.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodeBindingEvents : NodeComponent
    {
        public NodeData.NodeBindingEvents data = new NodeData.NodeBindingEvents();
        public override Node Data { get => data; set => data = (NodeData.NodeBindingEvents)value; }
    }
}
