/*
 * Counts passes through a loop. On each Start it reads the start index and the pass limit from
 * Getter links, falling back to the serialized fields. It then advances a zero-based index and
 * counter and runs either clones of the next nodes or the escape nodes. While it runs,
 * GetOutputData serves the current index to other nodes as an int ValueHolder. Reset puts the
 * index back to -1, so the next Start begins a fresh loop.
 */
using SoldaLix.Playback;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.NodeData
{
	[Serializable]
	public sealed class NodeCounter : Node
	{
		/// <summary>
		/// Cached values for the start index and pass limit; int.MinValue means Parse has not read
		/// them yet. Reset here leaves them alone, so a node keeps the first values it resolved.
		/// </summary>
		[NonSerialized] private int actulStartIndex = int.MinValue;
		[NonSerialized] private int actulMaxCount = int.MinValue;

		/// <summary>
		/// -1 marks a loop that has not begun; Start uses a negative value to tell the first pass
		/// from later ones.
		/// </summary>
		[NonSerialized] private int index = -1;
		/// <summary>
		/// Zero-based number of passes already run; Start compares it to the pass limit to choose
		/// between the next nodes and the escape nodes.
		/// </summary>
		[NonSerialized] private int counter = 0;
		/// <summary>
		/// A single holder reused by GetOutputData, so an object returned earlier shows the new
		/// index after the next call.
		/// </summary>
		[NonSerialized] private ValueHolder m_value;

		/// <summary>
		/// 開始Index
		/// </summary>
		public int startIndex = 0;

		/// <summary>
		/// 最大執行次數
		/// </summary>
		public int maxCount;

		/// <summary>
		/// The first linked node's int output overrides startIndex. A missing link or a non-int
		/// output keeps the serialized value.
		/// </summary>
		[SoldaLix.Data.NodeBlotType(SoldaLix.Data.eNodeBlotType.Getter)]
		public Data.NodeBlot startIndexNode = new Data.NodeBlot(Data.eNodeBlotType.Getter);

		/// <summary>
		/// The first linked node's int output overrides maxCount, in the same way as
		/// startIndexNode.
		/// </summary>
		[SoldaLix.Data.NodeBlotType(SoldaLix.Data.eNodeBlotType.Getter)]
		public Data.NodeBlot maxCountNode = new Data.NodeBlot(Data.eNodeBlotType.Getter);

		/// <summary>
		/// Flow-control targets run once the counter reaches the pass limit, in place of the next
		/// nodes.
		/// </summary>
		[SoldaLix.Data.NodeBlotType(SoldaLix.Data.eNodeBlotType.FlowControl)]
		public Data.NodeBlot escapeNodes = new Data.NodeBlot(Data.eNodeBlotType.FlowControl);

		/// <summary>
		/// 要開放這個資料的話，就能從節點編輯器中看到這個地方是真的可以使用，不會再顯示紅色只能客製化程式碼
		/// </summary>
		public static new bool AddNodeMenuValidator(Type desiredDeliverDataType, Data.eNodeBlotType otherNodeBlotType)
		{
			// Getter links are offered when the requested type is int or ValueHolder, which
			// matches what GetOutputData returns.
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

		/// <summary>
		/// Start runs the next nodes itself, as clones, so the player must not run them again.
		/// </summary>
		public override bool DontRunNextNodes { get { return true; } }

		public override bool Singleton { get { return true; } }

		public override float Progress
		{
			get
			{
				if (!IsPlaying)
					return 0;

				// Counter is zero-based, so the value is passes run over maxCount; with maxCount 4
				// after the second pass, (1 + 1) / 4 = 0.5. Uses the value read from maxCountNode
				// once Parse has run, else the serialized maxCount.
				return (counter + 1.0f) / (actulMaxCount == int.MinValue ? maxCount : actulMaxCount);
			}

			protected set => base.Progress = value;
		}

		public override bool IsDone
		{
			// The node is also done while index is negative, that is, before the first pass or
			// after Reset.
			get { return Progress >= 1f || index < 0; }
			protected set => base.IsDone = value;
		}

		public override List<Data.NodeBlot> Blots
		{
			get
			{
				var blots = base.Blots;
				SetNodeBlotTypeAttribute("startIndexNode");
				SetNodeBlotTypeAttribute("maxCountNode");
				SetNodeBlotTypeAttribute("escapeNodes");
				blots.Add(startIndexNode);
				blots.Add(maxCountNode);
				blots.Add(escapeNodes);
				return blots;
			}
		}

		public int CurrentIndex
		{
			get { return index; }
		}

		/// <summary>
		/// Besides the base targets, the escape nodes are marked done when flow-control nodes are
		/// included.
		/// </summary>
		internal override void DoneByOthers(bool includeFlowControlNodes)
		{
			base.DoneByOthers(includeFlowControlNodes);
			if (includeFlowControlNodes)
				DoneByOthers(escapeNodes);
		}

		protected override void DeepCloneReferenceTypeFields(object clonedObject)
		{
			var clone = (NodeCounter)clonedObject;
			clone.startIndexNode = new Data.NodeBlot(startIndexNode);
			clone.maxCountNode = new Data.NodeBlot(maxCountNode);
			clone.escapeNodes = new Data.NodeBlot(escapeNodes);
		}

		public override bool FlowControlValidator(int otherNodeId)
		{
			// Escape nodes count as flow-control targets of this node, along with whatever the
			// base accepts.
			return base.FlowControlValidator(otherNodeId) || escapeNodes.Contains(otherNodeId);
		}

		/// <summary>
		/// Resolves each value only while its cache still holds int.MinValue. Each value starts
		/// from the serialized field and is replaced only by an int ValueHolder.
		/// </summary>
		void Parse()
		{
			if (actulStartIndex == int.MinValue)
			{
				actulStartIndex = startIndex;
				Node node;
				if (Playback.TryGetNode(this, startIndexNode.First(), out node))
				{
					ValueHolder obj = node.GetOutputData(this) as ValueHolder;
					if (obj != null && obj.ValueType == typeof(int))
						actulStartIndex = (int)obj;
				}
			}

			if (actulMaxCount == int.MinValue)
			{
				actulMaxCount = maxCount;
				Node node;
				if (Playback.TryGetNode(this, maxCountNode.First(), out node))
				{
					ValueHolder obj = node.GetOutputData(this) as ValueHolder;
					if (obj != null && obj.ValueType == typeof(int))
						actulMaxCount = (int)obj;
				}
			}
		}

		internal override object GetOutputData(Node demanderNode, object demanderInputData = null)
		{
			if (m_value == null)
				m_value = new ValueHolder(index);
			else
				m_value.Set(index);

			return m_value;
		}

		protected override void Start()
		{
			// Resolves the values first, so the first pass can use the linked start index.
			Parse();

			// Example with start 3 and limit 2. Pass one gives index 3 and counter 0, and the next
			// nodes run. Pass two gives 4 and 1, and they run again. Pass three gives 5 and 2, and
			// the escape nodes run.
			if (index < 0)
			{
				index = actulStartIndex;
				counter = 0;
			}
			else
			{
				index++;
				counter++;
			}

			if (counter < actulMaxCount)
				Playback.RunCloneNodes(this, nextNodes, DeliverData);
			else
				Playback.RunNodes(this, escapeNodes, DeliverData);
		}

		protected override void Update() { }

		protected override void Ended() { }

		internal override void Reset(bool resetForClone)
		{
			if (m_value != null)
				m_value.Clear();
			index = -1;
			counter = 0;
			base.Reset(resetForClone);
		}
	}
}
