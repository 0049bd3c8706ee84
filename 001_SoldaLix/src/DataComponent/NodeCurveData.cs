/*
 * Unity component carrying one NodeData.NodeCurveData; assigning another Node type to Data throws
 * InvalidCastException.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodeCurveData : NodeComponent
    {
        public NodeData.NodeCurveData data = new NodeData.NodeCurveData();
        public override Node Data { get => data; set => data = (NodeData.NodeCurveData)value; }
    }
}
