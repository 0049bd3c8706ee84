/*
 * NodeComponent that owns a new NodeData.NodeValueIfElse and exposes it as a Node; the Data setter
 * requires that type or a subtype.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class NodeValueIfElse : NodeComponent
    {
        
        public override SoldaLix.NodeData.Node Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.NodeData.NodeValueIfElse)value;}
        }

        public SoldaLix.NodeData.NodeValueIfElse data=new SoldaLix.NodeData.NodeValueIfElse();
    }
}
