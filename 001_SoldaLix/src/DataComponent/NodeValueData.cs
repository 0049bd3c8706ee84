/*
 * NodeComponent holding a NodeData.NodeValueData, created with the field; assigning Data casts the
 * given Node to that type.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class NodeValueData : NodeComponent
    {
        
        public override SoldaLix.NodeData.Node Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.NodeData.NodeValueData)value;}
        }

        public SoldaLix.NodeData.NodeValueData data=new SoldaLix.NodeData.NodeValueData();
    }
}
