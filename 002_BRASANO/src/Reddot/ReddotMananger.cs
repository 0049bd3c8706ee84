/*
 * Keeps one shared red-dot tree, created lazily by Instance, and batches change notifications. A
 * TreeNode whose summed value changes calls MarkDirty. Update later calls Notify once on each
 * marked node, in the order the nodes were first marked.
 */
using System.Collections.Generic;

namespace Reddot
{
    /// <summary>
    /// Keeps the red-dot tree. Nodes are made on first use of their path; value changes are
    /// gathered and told to the listeners once a frame, in Update.
    /// </summary>
    public class ReddotMananger
    {
        private const char PATH_SEPARATOR = '/';

        private static ReddotMananger _instance;

        public static ReddotMananger Instance => _instance ?? (_instance = new ReddotMananger());

        private TreeNode _root = new TreeNode(string.Empty, null);

        private readonly List<TreeNode> _dirtyNodes = new List<TreeNode>();

        public TreeNode GetTreeNode(string nodePath)
        {
            var node = _root;
            // "Lobby/Mail" walks root, Lobby, Mail, creating any node that is missing. Even an
            // empty path yields a child named "", so the returned node's Parent is never null for
            // RemoveTreeNode.
            foreach (var name in nodePath.Split(PATH_SEPARATOR))
            {
                node = node.GetOrAddChild(name);
            }

            return node;
        }

        public void RemoveTreeNode(string nodePath)
        {
            var node = GetTreeNode(nodePath);
            node.Parent.RemoveChild(node.Name);
            _dirtyNodes.Remove(node);
        }

        public void RemoveAllTreeNode()
        {
            _root = new TreeNode(string.Empty, null);
            _dirtyNodes.Clear();
        }

        public void MarkDirty(TreeNode node)
        {
            if (!_dirtyNodes.Contains(node))
            {
                _dirtyNodes.Add(node);
            }
        }

        public void Update()
        {
            if (_dirtyNodes.Count == 0)
            {
                return;
            }

            // Copying and clearing first means a listener that changes a value marks nodes into
            // the fresh list for the next Update, not into the array being walked.
            var nodes = _dirtyNodes.ToArray();
            _dirtyNodes.Clear();
            foreach (var node in nodes)
            {
                node.Notify();
            }
        }
    }
}
