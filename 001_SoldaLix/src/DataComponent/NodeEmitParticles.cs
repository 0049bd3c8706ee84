/*
 * Unity component carrying one NodeData.NodeEmitParticles; assigning another Node type to Data
 * throws InvalidCastException.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodeEmitParticles : NodeComponent
    {
        public NodeData.NodeEmitParticles data = new NodeData.NodeEmitParticles();
        public override Node Data { get => data; set => data = (NodeData.NodeEmitParticles)value; }
    }
}
