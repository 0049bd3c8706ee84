/*
 * NodeComponent that owns a new NodeData.NodeSwitchCase and exposes it as a Node; the Data setter
 * requires that type or a subtype.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class NodeSwitchCase : NodeComponent
    {
        
        public override SoldaLix.NodeData.Node Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.NodeData.NodeSwitchCase)value;}
        }

        public SoldaLix.NodeData.NodeSwitchCase data=new SoldaLix.NodeData.NodeSwitchCase();
    }
}
