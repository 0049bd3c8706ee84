// Stand-in for Doozy.Engine.Nody.Models.Graph (Doozy Nody): a state graph of named nodes with one
// active node.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Doozy.Engine.Nody.Models
{
    public class Graph : ScriptableObject
    {
        public List<Node> Nodes = new List<Node>();
        public bool Enabled = true;

        /// <summary>
        /// These fields are not serialized, so the active and previous nodes are not saved with the
        /// asset and start out null after it loads.
        /// </summary>
        [NonSerialized] private Node _activeNode;
        [NonSerialized] private Node _previousActiveNode;

        public Node ActiveNode { get { return _activeNode; } }
        public Node PreviousActiveNode { get { return _previousActiveNode; } }

        public Node GetNodeByName(string nodeName)
        {
            return Nodes.Find(n => n != null && n.Name == nodeName);
        }

        public Node GetStartOrEnterNode()
        {
            // With no start or enter node, the first list entry is used, and it may itself be
            // null; an empty list gives null, and ActivateStartOrEnterNode then does nothing.
            var node = Nodes.Find(n => n != null && n.IsStartOrEnterNode);
            return node ?? (Nodes.Count > 0 ? Nodes[0] : null);
        }

        public void ActivateStartOrEnterNode()
        {
            var node = GetStartOrEnterNode();
            if (node != null)
                SetActiveNode(node, null);
        }

        public void SetActiveNode(Node node, object connection)
        {
            if (node == null)
                return;
            // The old node is remembered and told it is being left for the new node before it is
            // replaced, so OnEnter gets the node just left; activating the current node again
            // makes it exit and then re-enter itself.
            _previousActiveNode = _activeNode;
            if (_activeNode != null)
                _activeNode.OnExit(node, connection);
            _activeNode = node;
            node.OnEnter(_previousActiveNode, connection);
        }

        /// <summary>
        /// These per-frame hooks do nothing.
        /// </summary>
        public void Update() { }
        public void FixedUpdate() { }
        public void LateUpdate() { }
    }
}
