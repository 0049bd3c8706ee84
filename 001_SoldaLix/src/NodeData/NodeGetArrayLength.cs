/*
 * Reports how many items a source holds. The source is the first linked Getter node's data if
 * there is any, else the delivered data. A list gives its Count, any other non-null object counts
 * as 1, and nothing counts as 0. The result is returned as an int ValueHolder. Start also stores
 * it as this node's delivered data, so the following nodes receive the count.
 */
using SoldaLix.Playback;
using System;
using System.Collections;
using System.Collections.Generic;

namespace SoldaLix.NodeData
{
	[Serializable]
	public sealed class NodeGetArrayLength : Node
	{
		/// <summary>
		/// The last computed count, exposed through Value.
		/// </summary>
		[NonSerialized] private int value;
		/// <summary>
		/// A single holder reused between calls, so a returned object changes on the next call.
		/// </summary>
		[NonSerialized] private ValueHolder m_value;

		[SoldaLix.Data.NodeBlotType(SoldaLix.Data.eNodeBlotType.Getter)]
		public Data.NodeBlot arrayNode = new Data.NodeBlot(Data.eNodeBlotType.Getter);

		/// <summary>
		/// 要開放這個資料的話，就能從節點編輯器中看到這個地方是真的可以使用，不會再顯示紅色只能客製化程式碼
		/// </summary>
		public static new bool AddNodeMenuValidator(Type desiredDeliverDataType, Data.eNodeBlotType otherNodeBlotType)
		{
			// Getter links are offered for int and ValueHolder requests, matching the ValueHolder
			// of int returned.
			if (otherNodeBlotType == Data.eNodeBlotType.Getter)
			{
				if (desiredDeliverDataType == typeof(int)
					|| desiredDeliverDataType == typeof(ValueHolder))
					return true;
			}

			return Node.AddNodeMenuValidator(desiredDeliverDataType, otherNodeBlotType);
		}

		/// <summary>
		/// 尚未有後代節點
		/// </summary>
		public override eUpdateType UpdateType { get { return eUpdateType.None; } }

		public override List<Data.NodeBlot> Blots
		{
			get
			{
				var blots = base.Blots;
				SetNodeBlotTypeAttribute("arrayNode");
				blots.Add(arrayNode);
				return blots;
			}
		}

		public override bool IsDone
		{
			// It only computes a value, so it is done as soon as it plays.
			get { return IsPlaying; }
			protected set => base.IsDone = value;
		}

		public int Value
		{
			get { return value; }
		}

		protected override void DeepCloneReferenceTypeFields(object clonedObject)
		{
			((NodeGetArrayLength)clonedObject).arrayNode = new Data.NodeBlot(arrayNode);
		}

		internal override object GetOutputData(Node demanderNode, object demanderInputData = null)
		{
			// Example: a linked Transform[3] gives 3, a single Transform gives 1.
			if (GetNodeBlotFirstData(arrayNode, out object prevData))
			{
				if (prevData is IList array)
					value = array.Count;
				else
					value = 1; // 既然有data代表至少有一個
			}
			// 沒有取到上一個節點的節點才嘗試從上一個節點取出傳遞的資料
			else if (DeliverData == null)
				value = 0;
			else
			{
				if (DeliverData is IList array)
					value = array.Count;
				else
					value = 1; // 既然有data代表至少有一個
			}

			if (m_value == null)
				m_value = new ValueHolder(value);
			else
				m_value.Set(value);

			return m_value;
		}

		protected override void Start()
		{
			// Replaces the incoming data with the ValueHolder count for the nodes that follow.
			DeliverData = GetOutputData(this);
		}

		protected override void Update()
		{ }

		protected override void Ended()
		{ }

		internal override void Reset(bool resetForClone)
		{
			base.Reset(resetForClone);
			value = 0;
			// A clone drops the holder so it never shares one with the original; an ordinary reset
			// clears it in place.
			if (resetForClone)
				m_value = null;
			else
				m_value?.Clear();
		}
	}
}
