/*
 * Unity component carrying one NodeData.NodeCamera; Data accepts only that type, or null.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodeCamera : NodeComponent
    {
        public NodeData.NodeCamera data = new NodeData.NodeCamera();
        public override Node Data { get => data; set => data = (NodeData.NodeCamera)value; }
    }
}
