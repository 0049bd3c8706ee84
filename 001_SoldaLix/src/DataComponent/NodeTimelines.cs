/*
 * NodeComponent holding a NodeData.NodeTimelines, created with the field; assigning Data casts the
 * given Node to that type.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class NodeTimelines : NodeComponent
    {
        
        public override SoldaLix.NodeData.Node Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.NodeData.NodeTimelines)value;}
        }

        public SoldaLix.NodeData.NodeTimelines data=new SoldaLix.NodeData.NodeTimelines();
    }
}
