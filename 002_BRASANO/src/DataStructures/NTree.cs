/*
 * A generic n-ary tree node that holds one value, an ordered list of child nodes and a link to its
 * parent, with depth-first and breadth-first walks that call a visitor on each value. AddChild
 * builds children and sets their parent link; DeleteChild removes them from the end.
 */
using System;
using System.Collections.Generic;
using CommonUtility;
using UnityEngine;
using Debug = CommonUtility.Debug;

namespace DataStructures
{
    [Serializable]
    public class NTree<T>
    {
        [SerializeField]
        public T data;

        [SerializeField]
        private List<NTree<T>> children;

        /// <summary>
        /// Left out of serialization, so serialized data does not carry parent links; here only the
        /// constructor sets it.
        /// </summary>
        [NonSerialized]
        public NTree<T> Parent;

        /// <summary>
        /// Counts children added by AddChild minus those removed by DeleteChild; it is not a count
        /// of the whole subtree.
        /// </summary>
        private int memberCount;

        public NTree(T data, NTree<T> parent)
        {
            this.data = data;
            Parent = parent;
            children = new List<NTree<T>>();
        }

        public void AddChild(T data)
        {
            children.Add(new NTree<T>(data, this));
            memberCount++;
        }

        public int GetTreeMember()
        {
            return memberCount;
        }

        /// <summary>
        /// The index is 1-based because i is decremented before each compare: i = 1 returns the
        /// first child, while i = 0, a negative i or one past the count returns null.
        /// </summary>
        public NTree<T> GetChild(int i)
        {
            foreach (var child in children)
                if (--i == 0)
                    return child;
            
            return null;
        }

        /// <summary>
        /// Removes the most recently added child; with no children it logs an error and leaves the
        /// tree unchanged.
        /// </summary>
        public void DeleteChild()
        {
            if (memberCount == 0)
            {
                Debug.LogError("Tree have no leaves.");
                return;
            }

            memberCount--;
            children.RemoveAt(children.Count - 1);
        }

        /// <summary>
        /// Pre-order walk: the visitor sees a node before any of its descendants, recursing
        /// depth-first from the given node rather than from this instance.
        /// </summary>
        public void Traverse(NTree<T> node, TreeVisitor<T> visitor)
        {
            visitor(node.data);
            foreach (var child in node.children)
                Traverse(child, visitor);
        }

        /// <summary>
        /// Level-order walk using a queue, so every node at depth d is visited before any node at
        /// depth d+1.
        /// </summary>
        public void BFSTraverse(NTree<T> root, TreeVisitor<T> visitor)
        {
            var que = new Queue<NTree<T>>();
            que.Enqueue(root);

            while (que.Count != 0)
            {
                var current = que.Dequeue();
                visitor(current.data);

                foreach (var child in current.children)
                    que.Enqueue(child);
            }
        }
    }
}
