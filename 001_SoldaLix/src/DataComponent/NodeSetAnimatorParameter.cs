/*
 * Owns a NodeData.NodeSetAnimatorParameter for this node component; Data exposes it as a Node, and
 * its setter casts back to the concrete type.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class NodeSetAnimatorParameter : NodeComponent
    {
        
        public override SoldaLix.NodeData.Node Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.NodeData.NodeSetAnimatorParameter)value;}
        }

        public SoldaLix.NodeData.NodeSetAnimatorParameter data=new SoldaLix.NodeData.NodeSetAnimatorParameter();
    }
}
