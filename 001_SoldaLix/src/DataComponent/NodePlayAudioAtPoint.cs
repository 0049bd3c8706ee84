/*
 * Unity component carrying one NodeData.NodePlayAudioAtPoint; assigning any other Node type to
 * Data throws InvalidCastException.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodePlayAudioAtPoint : NodeComponent
    {
        public NodeData.NodePlayAudioAtPoint data = new NodeData.NodePlayAudioAtPoint();
        public override Node Data { get => data; set => data = (NodeData.NodePlayAudioAtPoint)value; }
    }
}
