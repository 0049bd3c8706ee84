/*
 * Unity component carrying one NodeData.NodeGetObjectAtIndex; assigning any other Node type to
 * Data throws InvalidCastException.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodeGetObjectAtIndex : NodeComponent
    {
        public NodeData.NodeGetObjectAtIndex data = new NodeData.NodeGetObjectAtIndex();
        public override Node Data { get => data; set => data = (NodeData.NodeGetObjectAtIndex)value; }
    }
}
