/*
 * Unity component carrying one NodeData.NodeLinkLine; Data accepts only that type, or null.
 */
using SoldaLix.NodeData;

namespace SoldaLix.DataComponent
{
    public sealed class NodeLinkLine : NodeComponent
    {
        public NodeData.NodeLinkLine data = new NodeData.NodeLinkLine();
        public override Node Data { get => data; set => data = (NodeData.NodeLinkLine)value; }
    }
}
