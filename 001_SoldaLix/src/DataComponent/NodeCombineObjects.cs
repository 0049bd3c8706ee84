/*
 * Unity component carrying one NodeData.NodeCombineObjects; assigning another Node type to Data
 * throws InvalidCastException.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodeCombineObjects : NodeComponent
    {
        public NodeData.NodeCombineObjects data = new NodeData.NodeCombineObjects();
        public override Node Data { get => data; set => data = (NodeData.NodeCombineObjects)value; }
    }
}
