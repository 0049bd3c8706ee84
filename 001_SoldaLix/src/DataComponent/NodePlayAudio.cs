/*
 * Unity component carrying one NodeData.NodePlayAudio; assigning another Node type to Data throws
 * InvalidCastException.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodePlayAudio : NodeComponent
    {
        public NodeData.NodePlayAudio data = new NodeData.NodePlayAudio();
        public override Node Data { get => data; set => data = (NodeData.NodePlayAudio)value; }
    }
}
