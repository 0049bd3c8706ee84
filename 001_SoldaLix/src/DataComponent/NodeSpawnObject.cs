/*
 * NodeComponent holding a NodeData.NodeSpawnObject, created with the field; assigning Data casts
 * the given Node to that type.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class NodeSpawnObject : NodeComponent
    {
        public override SoldaLix.NodeData.Node Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.NodeData.NodeSpawnObject)value;}
        }

        public SoldaLix.NodeData.NodeSpawnObject data=new SoldaLix.NodeData.NodeSpawnObject();
    }
}
