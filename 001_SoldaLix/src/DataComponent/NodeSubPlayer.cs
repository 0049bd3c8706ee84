/*
 * NodeComponent holding a NodeData.NodeSubPlayer, created with the field; assigning Data casts the
 * given Node to that type.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class NodeSubPlayer : NodeComponent
    {
        
        public override SoldaLix.NodeData.Node Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.NodeData.NodeSubPlayer)value;}
        }

        public SoldaLix.NodeData.NodeSubPlayer data=new SoldaLix.NodeData.NodeSubPlayer();
    }
}
