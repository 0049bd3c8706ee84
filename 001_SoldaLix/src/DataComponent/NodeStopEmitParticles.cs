/*
 * NodeComponent that owns a new NodeData.NodeStopEmitParticles; setting Data casts the given Node,
 * so another node type throws InvalidCastException.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class NodeStopEmitParticles : NodeComponent
    {
        public override SoldaLix.NodeData.Node Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.NodeData.NodeStopEmitParticles)value;}
        }

        public SoldaLix.NodeData.NodeStopEmitParticles data=new SoldaLix.NodeData.NodeStopEmitParticles();
    }
}
