/*
 * NodeComponent holding a NodeData.NodeRotateForever, created with the field; assigning Data casts
 * the given Node to that type.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;
    
    public sealed class NodeRotateForever : NodeComponent
    {
        
        public override SoldaLix.NodeData.Node Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.NodeData.NodeRotateForever)value;}
        }

        public SoldaLix.NodeData.NodeRotateForever data=new SoldaLix.NodeData.NodeRotateForever();
    }
}
