/*
 * Owns a NodeData.NodeValueSwitchCase for this node component; Data exposes it as a Node, and its
 * setter casts back to the concrete type.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class NodeValueSwitchCase : NodeComponent
    {
        
        public override SoldaLix.NodeData.Node Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.NodeData.NodeValueSwitchCase)value;}
        }

        public SoldaLix.NodeData.NodeValueSwitchCase data=new SoldaLix.NodeData.NodeValueSwitchCase();
    }
}
