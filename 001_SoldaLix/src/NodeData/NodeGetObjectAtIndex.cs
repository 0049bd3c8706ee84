/*
 * Picks one element out of the delivered data by index. The index is the serialized field unless
 * the first linked Getter node gives an int. A list element at that index is returned, a non-list
 * is passed through as is, and an out-of-range index gives null. Start replaces the delivered data
 * with the picked element, so the following nodes receive only that element.
 */
using SoldaLix.Data;
using SoldaLix.Playback;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.NodeData
{
	[Serializable]
	public sealed class NodeGetObjectAtIndex : Node
	{
		/// <summary>
		/// The last selection. It is kept between calls and cleared by Reset.
		/// </summary>
		[NonSerialized] private object outputData;

		public int index;

		[SoldaLix.Data.NodeBlotType(SoldaLix.Data.eNodeBlotType.Getter)]
		public SoldaLix.Data.NodeBlot intNode = new SoldaLix.Data.NodeBlot(Data.eNodeBlotType.Getter);

		/// <summary>
		/// 要開放這個資料的話，就能從節點編輯器中看到這個地方是真的可以使用，不會再顯示紅色只能客製化程式碼
		/// </summary>
		public static new bool AddNodeMenuValidator(Type desiredDeliverDataType, Data.eNodeBlotType otherNodeBlotType)
		{
			if (otherNodeBlotType == Data.eNodeBlotType.Getter)
			{
				// Getter links are offered for Transform and Transform[] requests.
				if (desiredDeliverDataType == typeof(Transform)
					|| desiredDeliverDataType == typeof(Transform[]))
					return true;
			}
			return Node.AddNodeMenuValidator(desiredDeliverDataType, otherNodeBlotType);
		}

		public override eUpdateType UpdateType { get { return eUpdateType.None; } }

		public override bool IsDone
		{
			get { return IsPlaying; }
			protected set => base.IsDone = value;
		}

		/// <summary>
		/// 開放每一個Clone的執行緒啟動
		/// </summary>
		public override bool Singleton { get { return false; } }

		public override List<Data.NodeBlot> Blots
		{
			get
			{
				var blots = base.Blots;
				SetNodeBlotTypeAttribute("intNode");
				blots.Add(intNode);
				return blots;
			}
		}

		protected override void DeepCloneReferenceTypeFields(object clonedObject)
		{
			((NodeGetObjectAtIndex)clonedObject).intNode = new Data.NodeBlot(intNode);
		}

		/// <summary>
		/// 當其他節點跟他要求數值的時候
		/// </summary>
		internal override object GetOutputData(Node demanderNode, object demanderInputData = null)
		{
			var outputIndex = index;
			// The linked node is looked up and queried on behalf of the demanding node, not this
			// one.
			if (intNode.Count > 0
				&& Playback.TryGetNode(demanderNode, intNode.First(), out Node node))
			{
				var obj = node.GetOutputData(demanderNode) as ValueHolder;
				if (obj != null && obj.ValueType == typeof(int))
					outputIndex = (int)obj;
			}

			// With no delivered data the previous selection stays and is returned again.
			if (DeliverData != null)
			{
				if (DeliverData is IList deliveryData)
				{
					// Example: with 3 items, index 2 gives the last item, while 3 or -1 gives
					// null.
					if (outputIndex < 0 || outputIndex >= deliveryData.Count)
						this.outputData = null;
					else
						this.outputData = deliveryData[outputIndex];
				}
				else
					this.outputData = DeliverData;
			}

			return outputData;
		}

		protected override void Start()
		{
			// The element found becomes this node's delivered data, which the following nodes
			// receive.
			DeliverData = GetOutputData(this);
		}

		protected override void Update()
		{ }

		protected override void Ended()
		{ }

		internal override void Reset(bool resetForClone)
		{
			base.Reset(resetForClone);
			outputData = null;
		}
	}
}
