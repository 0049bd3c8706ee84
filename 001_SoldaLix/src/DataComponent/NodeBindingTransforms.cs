/*
 * Unity component carrying one NodeData.NodeBindingTransforms; assigning any other Node type to
 * Data throws InvalidCastException.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodeBindingTransforms : NodeComponent
    {
        public NodeData.NodeBindingTransforms data = new NodeData.NodeBindingTransforms();
        public override Node Data { get => data; set => data = (NodeData.NodeBindingTransforms)value; }
    }
}
