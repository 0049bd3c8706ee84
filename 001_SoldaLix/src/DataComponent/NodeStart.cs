/*
 * NodeComponent holding a NodeData.NodeStart, created with the field; assigning Data casts the
 * given Node to that type.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class NodeStart : NodeComponent
    {
        
        public override SoldaLix.NodeData.Node Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.NodeData.NodeStart)value;}
        }
        
        public SoldaLix.NodeData.NodeStart data=new SoldaLix.NodeData.NodeStart();
    }
}
