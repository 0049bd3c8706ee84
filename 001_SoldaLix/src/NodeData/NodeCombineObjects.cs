/*
 * Gathers the outputs of every node linked on appendNodes into one array, flattening outputs that
 * are lists or arrays by one level. It can also add this node's own DeliverData at a chosen
 * position. The array is built on the first GetOutputData call and reused until Reset sets it to
 * null, so changes in the linked nodes are not seen before a reset. appendList is the scratch list
 * the array is built from.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using SoldaLix.Data;
using SoldaLix.Playback;
using UnityEngine;

namespace SoldaLix.NodeData
{
    [System.Serializable]
    public sealed class NodeCombineObjects : Node
    {
        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot appendNodes = new NodeBlot(eNodeBlotType.Getter);

        /// <summary>
        /// When set, DeliverData is merged in at deliverDataInsertPosition; a negative position
        /// appends it at the end.
        /// </summary>
        public bool appendDeliverData;
        public int deliverDataInsertPosition;

        [NonSerialized]
        private List<object> appendList = new List<object>();

        [System.NonSerialized]
        private Array array;

        public static bool AddNodeMenuValidator(Type desiredDeliverDataType, eNodeBlotType otherNodeBlotType)
        {
            if (otherNodeBlotType == eNodeBlotType.Getter)
            {
                if (desiredDeliverDataType == typeof(Transform) || desiredDeliverDataType == typeof(Transform[]))
                {
                    return true;
                }
            }

            return Node.AddNodeMenuValidator(desiredDeliverDataType, otherNodeBlotType);
        }

        public override eUpdateType UpdateType
        {
            get { return eUpdateType.None; }
        }

        public override List<NodeBlot> Blots
        {
            get
            {
                List<NodeBlot> blots = base.Blots;
                
                SetNodeBlotTypeAttribute("appendNodes");
                blots.Add(appendNodes);

                return blots;
            }
        }

        /// <summary>
        /// Null data adds nothing. Any IList is expanded item by item, and anything else, including
        /// a string, is added as one item. Example: list [A,B,C] with data [X,Y] and insertPosition
        /// 1 gives [A,X,Y,B,C], while position 10 is clamped to 3 and appends. A non-list item
        /// ignores insertPosition.
        /// </summary>
        private static void AppendToList(List<object> list, object data, int insertPosition = -1)
        {
            if (data == null)
                return;

            IList listData = data is IList ? ((IList) data) : null;
            if (listData != null)
            {   //要附加Array或List
                if (insertPosition < 0)
                {   //附加到隊列底部
                    foreach (var item in listData)
                    {
                        list.Add(item);
                    }
                }
                else
                {   //另外塞到list其中插入索引處中
                    int dataIndex = Mathf.Clamp(insertPosition, 0, list.Count);
                        
                    foreach (var item in listData)
                    {
                        list.Insert(dataIndex, item);
                        dataIndex++;
                    }
                }
            }
            else
            {
                list.Add(data);
            }
        }

        internal override object GetOutputData(Node demanderNode, object demanderInputData = null)
        {
            if (array == null)
            {
                appendList.Clear();

                object data;
                for (int i = 0; i < appendNodes.Count; i++)
                {
                    Node node;
                    // Linked outputs are appended at the end in link order; unresolved links are
                    // skipped.
                    if (Playback.TryGetNode(demanderNode, appendNodes[i], out node))
                    {
                        data = node.GetOutputData(demanderNode);
                        AppendToList(appendList, data);
                    }
                }

                if (appendDeliverData && DeliverData != null)
                {
                    AppendToList(appendList, DeliverData, deliverDataInsertPosition);
                }

                // The element type comes from the first item, e.g. Transform gives a Transform[];
                // a later item of another type widens it to their common base type. An empty list
                // gives an empty object[].
                Type objectType = appendList.Count > 0 && appendList[0] != null ? appendList[0].GetType() : typeof(object);
                for (int i = 1; i < appendList.Count; i++)
                {
                    while (appendList[i] != null && !objectType.IsInstanceOfType(appendList[i]))
                        objectType = objectType.BaseType;
                }
                array = Array.CreateInstance(objectType, appendList.Count);
                for (int i = 0; i < array.Length; i++)
                {
                    array.SetValue(appendList[i], i);
                }
            }
                
            return array;
        }

        protected override void Start()
        {
            DeliverData = GetOutputData(this);
        }

        protected override void Update()
        {
        }

        protected override void Ended()
        {
        }

        /// <summary>
        /// For a clone the list is replaced instead of cleared, so the clone works on a list object
        /// of its own. Clearing array forces a rebuild on the next request.
        /// </summary>
        internal override void Reset(bool resetForClone)
        {
            base.Reset(resetForClone);

            if (resetForClone)
                appendList = new List<object>();
            else
                appendList.Clear();

            array = null;
        }
    }
}
