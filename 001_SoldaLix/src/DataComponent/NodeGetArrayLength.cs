/*
 * Unity component carrying one NodeData.NodeGetArrayLength; assigning another Node type to Data
 * throws InvalidCastException.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodeGetArrayLength : NodeComponent
    {
        public NodeData.NodeGetArrayLength data = new NodeData.NodeGetArrayLength();
        public override Node Data { get => data; set => data = (NodeData.NodeGetArrayLength)value; }
    }
}
