/*
 * Owns a NodeData.NodeSetAnimatorSpeed for this node component; Data exposes it as a Node, and its
 * setter casts back to the concrete type.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class NodeSetAnimatorSpeed : NodeComponent
    {
        
        public override SoldaLix.NodeData.Node Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.NodeData.NodeSetAnimatorSpeed)value;}
        }

        public SoldaLix.NodeData.NodeSetAnimatorSpeed data=new SoldaLix.NodeData.NodeSetAnimatorSpeed();
    }
}
