/*
 * NodeComponent holding a NodeData.NodeSetLayer, created with the field; assigning Data casts the
 * given Node to that type.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class NodeSetLayer : NodeComponent
    {
        
        public override SoldaLix.NodeData.Node Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.NodeData.NodeSetLayer)value;}
        }

        public SoldaLix.NodeData.NodeSetLayer data=new SoldaLix.NodeData.NodeSetLayer();
    }
}
