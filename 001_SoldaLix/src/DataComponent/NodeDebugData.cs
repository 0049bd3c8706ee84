/*
 * Unity component carrying one NodeData.NodeDebugData; assigning another Node type to Data throws
 * InvalidCastException.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodeDebugData : NodeComponent
    {
        public NodeData.NodeDebugData data = new NodeData.NodeDebugData();
        public override Node Data { get => data; set => data = (NodeData.NodeDebugData)value; }
    }
}
