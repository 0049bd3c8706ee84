/*
 * A generic tree in which each node holds one value and an ordered list of children, grown by
 * value through AddChild and AddChildren, which set the new node's Parent, or by linking an
 * existing node through AddChildByNode. Traverse, Flatten and FlattenByNode recurse depth-first in
 * pre-order, with each node before its children in insertion order; GetNodeList gives that order
 * with an explicit stack and lists a node only once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BRASANO.Game.Extension
{
    public class TreeNode<T>
    {
        private readonly T _value;
        private readonly List<TreeNode<T>> _children = new List<TreeNode<T>>();

        public TreeNode(T value)
        {
            _value = value;
        }

        public TreeNode<T> this[int i] => _children[i];

        public TreeNode<T> Parent { get; private set; }

        public T Value => _value;

        /// <summary>
        /// A read-only wrapper over the live list, so later AddChild or RemoveChild calls show
        /// through it.
        /// </summary>
        public ReadOnlyCollection<TreeNode<T>> Children => _children.AsReadOnly();

        /// <summary>
        /// 通过子节点加入父节点
        /// </summary>
        /// <param name="childNode"></param>
        public void AddChildByNode(TreeNode<T> childNode) {
            // The node is linked as given: its Parent is not changed, and the same node may be
            // added more than once or under several parents.
            _children.Add(childNode);
        }
        
        /// <summary>
        /// 通过子节点的值加入父节点
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public TreeNode<T> AddChild(T value)
        {
            var node = new TreeNode<T>(value) { Parent = this };
            _children.Add(node);
            return node;
        }

        public TreeNode<T>[] AddChildren(params T[] values)
        {
            // Each value becomes a new child through AddChild, in array order; ToArray forces the
            // lazy Select so all children exist before the method returns.
            return values.Select(AddChild).ToArray();
        }

        public bool RemoveChild(TreeNode<T> node)
        {
            // Removes only the first direct child equal by reference and returns false if there is
            // none; the removed node's Parent still points here.
            return _children.Remove(node);
        }

        public void Traverse(Action<T> action)
        {
            action(Value);
            foreach (var child in _children)
                child.Traverse(action);
        }

        /// <summary>
        /// 将树压平为列表
        /// </summary>
        /// <returns></returns>
        public IEnumerable<T> Flatten()
        {
            // Built lazily, so nodes are read only when the result is enumerated; for root A with
            // children B and C, and D under B, the order is A, B, D, C.
            return new[] { Value }.Concat(_children.SelectMany(x => x.Flatten()));
        }

        public IEnumerable<TreeNode<T>> FlattenByNode()
        {
            return new[] { this }.Concat(_children.SelectMany(x => x.FlattenByNode()));
        }

        /// <summary>
        /// Every node reachable from this one, pre-order, each once: a node linked in at more than
        /// one place (AddChildByNode) is listed the first time and its loop is not followed.
        /// </summary>
        public List<TreeNode<T>> GetNodeList()
        {
            var list = new List<TreeNode<T>>();
            var visited = new HashSet<TreeNode<T>>();
            var stack = new Stack<TreeNode<T>>();
            stack.Push(this);
            while (stack.Count > 0)
            {
                var node = stack.Pop();
                if (!visited.Add(node))
                    continue;
                list.Add(node);
                // Children are pushed last to first so the first child is popped first, giving the
                // same pre-order as Flatten.
                for (int i = node._children.Count - 1; i >= 0; i--)
                    stack.Push(node._children[i]);
            }
            return list;
        }
    } 
}
