/*
 * Serializable record of a blot type and the node ids it connects to. Add skips ids already
 * present, and the copy constructor drops repeats. The attribute type at the end tags fields or
 * properties with an eNodeBlotType and can be applied several times to one member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SoldaLix.Playback;

namespace SoldaLix.Data
{
    [Serializable]
    public sealed class NodeBlot
    {
        public eNodeBlotType blotType;
        public List<int> connectedNodes = new List<int>();

        public NodeBlot()
        {
        }

        public NodeBlot(NodeBlot others)
        {
            this.blotType = others.blotType;
            // Distinct removes repeated ids, so a source list of 3, 5, 3 copies as two entries.
            this.connectedNodes = new List<int>(others.connectedNodes.Distinct<int>());
        }

        public NodeBlot(eNodeBlotType blotType)
        {
            this.blotType = blotType;
            this.connectedNodes = new List<int>();
        }

        public int First()
        {
            // An empty list returns 0, the same value as a link to node 0; check NoLink to tell
            // the two apart.
            if (this.connectedNodes.Count == 0) return 0;
            return this.connectedNodes[0];
        }

        static readonly int[] emptyIntArray = new int[0];
        public int this[int index] { get => this.connectedNodes[index]; set => this.connectedNodes[index] = value; }
        /// <summary>
        /// Count and ToArray tolerate a null list, reporting 0 and a shared empty array.
        /// </summary>
        public int Count => this.connectedNodes == null ? 0 : connectedNodes.Count;
        public bool NoLink => Count == 0;
        public int IndexOf(int id) => this.connectedNodes.IndexOf(id);
        public bool Contains(int id) => this.connectedNodes.Contains(id);
        public void Add(int id)
        {
            if (!this.connectedNodes.Contains(id))
            {
                this.connectedNodes.Add(id);
            }
        }

        /// <summary>
        /// List.Remove deletes only the first match, and Add keeps each id to one entry.
        /// </summary>
        public void Remove(int id)
        {
            if (this.connectedNodes.Contains(id))
            {
                this.connectedNodes.Remove(id);
            }
        }

        public void Clear()
        {
            this.connectedNodes.Clear();
        }

        public int[] ToArray()
        {
            return this.connectedNodes == null ? emptyIntArray : this.connectedNodes.ToArray();
        }

        public override string ToString()
        {
            return $"{this.blotType}, Count={this.Count}";
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = false, AllowMultiple = true)]
    sealed class NodeBlotTypeAttribute : Attribute
    {
        public readonly eNodeBlotType nodeBlotType;
        public NodeBlotTypeAttribute(eNodeBlotType nodeBlotType)
        {
            this.nodeBlotType = nodeBlotType;
        }
    }
}
