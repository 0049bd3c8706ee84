/*
 * NodeComponent that owns a new NodeData.NodeRecordLayers and exposes it as a Node; the Data
 * setter requires that type or a subtype.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class NodeRecordLayers : NodeComponent
    {
        
        public override SoldaLix.NodeData.Node Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.NodeData.NodeRecordLayers)value;}
        }

        public SoldaLix.NodeData.NodeRecordLayers data=new SoldaLix.NodeData.NodeRecordLayers();
    }
}
