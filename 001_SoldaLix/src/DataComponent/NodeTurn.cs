/*
 * NodeComponent holding a NodeData.NodeTurn, created with the field; assigning Data casts the
 * given Node to that type.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class NodeTurn : NodeComponent
    {
        
        public override SoldaLix.NodeData.Node Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.NodeData.NodeTurn)value;}
        }

        public SoldaLix.NodeData.NodeTurn data=new SoldaLix.NodeData.NodeTurn();
    }
}
