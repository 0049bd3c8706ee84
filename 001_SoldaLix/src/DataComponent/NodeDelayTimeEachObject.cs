/*
 * Unity component carrying one NodeData.NodeDelayTimeEachObject; assigning any other Node type to
 * Data throws InvalidCastException.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodeDelayTimeEachObject : NodeComponent
    {
        public NodeData.NodeDelayTimeEachObject data = new NodeData.NodeDelayTimeEachObject();
        public override Node Data { get => data; set => data = (NodeData.NodeDelayTimeEachObject)value; }
    }
}
