/*
 * Unity component carrying one NodeData.NodeDelayTime; assigning another Node type to Data throws
 * InvalidCastException.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodeDelayTime : NodeComponent
    {
        public NodeData.NodeDelayTime data = new NodeData.NodeDelayTime();
        public override Node Data { get => data; set => data = (NodeData.NodeDelayTime)value; }
    }
}
