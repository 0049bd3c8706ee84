/*
 * NodeComponent holding a NodeData.NodeWait, created with the field; assigning Data casts the
 * given Node to that type.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class NodeWait : NodeComponent
    {
        
        public override SoldaLix.NodeData.Node Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.NodeData.NodeWait)value;}
        }

        public SoldaLix.NodeData.NodeWait data=new SoldaLix.NodeData.NodeWait();
    }
}
