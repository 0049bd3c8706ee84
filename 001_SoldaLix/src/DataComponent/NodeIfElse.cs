/*
 * Unity component carrying one NodeData.NodeIfElse; Data accepts only that type, or null.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodeIfElse : NodeComponent
    {
        public NodeData.NodeIfElse data = new NodeData.NodeIfElse();
        public override Node Data { get => data; set => data = (NodeData.NodeIfElse)value; }
    }
}
