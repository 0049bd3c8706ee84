/*
 * NodeComponent that owns a new NodeData.NodeSetCullingMask; setting Data casts the given Node, so
 * another node type throws InvalidCastException.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class NodeSetCullingMask : NodeComponent
    {
        
        public override SoldaLix.NodeData.Node Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.NodeData.NodeSetCullingMask)value;}
        }

        public SoldaLix.NodeData.NodeSetCullingMask data=new SoldaLix.NodeData.NodeSetCullingMask();
    }
}
