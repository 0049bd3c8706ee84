/*
 * Unity component carrying one NodeData.NodePlayAudioSimple; assigning any other Node type to Data
 * throws InvalidCastException.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodePlayAudioSimple : NodeComponent
    {
        public NodeData.NodePlayAudioSimple data = new NodeData.NodePlayAudioSimple();
        public override Node Data { get => data; set => data = (NodeData.NodePlayAudioSimple)value; }
    }
}
