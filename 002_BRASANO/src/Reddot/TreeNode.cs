using System;
using System.Collections.Generic;

namespace Reddot
{
    /// <summary>
    /// One node of the red-dot tree, named by a path such as "Lobby/Mail". A node's value is the
    /// count set on it plus the values of its children, so a parent shows the dots beneath it.
    /// </summary>
    public class TreeNode
    {
        private readonly Dictionary<string, TreeNode> _children = new Dictionary<string, TreeNode>();

        private Action<int> _listeners;

        private int _selfValue;

        public TreeNode(string name, TreeNode parent)
        {
            Name = name;
            Parent = parent;
        }

        public string Name { get; }

        public TreeNode Parent { get; }

        public int Value { get; private set; }

        public Dictionary<string, TreeNode> Children => _children;

        public TreeNode GetOrAddChild(string name)
        {
            if (!_children.TryGetValue(name, out var child))
            {
                child = new TreeNode(name, this);
                _children.Add(name, child);
            }

            return child;
        }

        public void RemoveChild(string name)
        {
            if (_children.Remove(name))
            {
                Recount();
            }
        }

        public void ChangeValue(int value)
        {
            _selfValue = value;
            Recount();
        }

        public void AddListener(Action<int> callBack)
        {
            _listeners += callBack;
        }

        public void RemoveListener(Action<int> callBack)
        {
            _listeners -= callBack;
        }

        public void RemoveAllListener()
        {
            _listeners = null;
        }

        /// <summary>
        /// Sums this node again and walks up, marking each node whose value changed for the
        /// manager to notify on its next update.
        /// </summary>
        private void Recount()
        {
            var value = _selfValue;
            foreach (var child in _children.Values)
            {
                value += child.Value;
            }

            if (value == Value)
            {
                return;
            }

            Value = value;
            ReddotMananger.Instance.MarkDirty(this);
            Parent?.Recount();
        }

        internal void Notify()
        {
            _listeners?.Invoke(Value);
        }
    }
}
