/*
 * Branches the flow on conditions from linked Getter nodes. A condition is true for a true bool or
 * a positive int. In Any mode one true condition is enough; in All mode every condition must pass.
 * The branch not taken is marked done before clones of the chosen branch run with the delivered
 * data.
 */
using SoldaLix.Playback;
using System;
using System.Collections.Generic;

namespace SoldaLix.NodeData
{
	[Serializable]
	public sealed class NodeIfElse : Node
	{
		/// <summary>
		/// Chooses how the condition results are combined.
		/// </summary>
		public enum eTestMode
		{
			/// <summary>
			/// 條件式有任一個成立的話則執行OnTrue節點
			/// </summary>
			Any = 0,
			/// <summary>
			/// 條件式全部成立的話則執行OnTrue節點
			/// </summary>
			All
		}

		/// <summary>
		/// 條件式
		/// </summary>
		[SoldaLix.Data.NodeBlotType(SoldaLix.Data.eNodeBlotType.Getter)]
		public Data.NodeBlot booleanNode = new Data.NodeBlot(Data.eNodeBlotType.Getter);

		/// <summary>
		/// 成立則執行
		/// </summary>
		[SoldaLix.Data.NodeBlotType(SoldaLix.Data.eNodeBlotType.FlowControl)]
		public Data.NodeBlot trueNode = new Data.NodeBlot(Data.eNodeBlotType.FlowControl);

		/// <summary>
		/// 不成立則執行
		/// </summary>
		[SoldaLix.Data.NodeBlotType(SoldaLix.Data.eNodeBlotType.FlowControl)]
		public Data.NodeBlot falseNode = new Data.NodeBlot(Data.eNodeBlotType.FlowControl);

		public eTestMode testMode;

		/// <summary>
		/// 尚未有後代節點
		/// </summary>
		public override eUpdateType UpdateType { get { return eUpdateType.None; } }

		public override List<Data.NodeBlot> Blots
		{
			get
			{
				var blots = base.Blots;
				SetNodeBlotTypeAttribute("booleanNode");
				SetNodeBlotTypeAttribute("trueNode");
				SetNodeBlotTypeAttribute("falseNode");
				blots.Add(booleanNode);
				blots.Add(trueNode);
				blots.Add(falseNode);
				return blots;
			}
		}

		public override bool FlowControlValidator(int otherNodeId)
		{
			// Both branch targets count as flow-control targets of this node.
			return base.FlowControlValidator(otherNodeId) || trueNode.Contains(otherNodeId) || falseNode.Contains(otherNodeId);
		}

		/// <summary>
		/// Both branches are marked done when flow-control nodes are included.
		/// </summary>
		internal override void DoneByOthers(bool includeFlowControlNodes)
		{
			base.DoneByOthers(includeFlowControlNodes);
			if (includeFlowControlNodes)
			{
				DoneByOthers(trueNode);
				DoneByOthers(falseNode);
			}
		}

		protected override void DeepCloneReferenceTypeFields(object clonedObject)
		{
			var clone = (NodeIfElse)clonedObject;
			clone.booleanNode = new Data.NodeBlot(booleanNode);
			clone.trueNode = new Data.NodeBlot(trueNode);
			clone.falseNode = new Data.NodeBlot(falseNode);
		}

		protected override void Start()
		{
			// The conditions pass when this count equals the number of links.
			int numOfTrue = 0;
			for (int i = 0; i < booleanNode.Count; ++i)
			{
				if (Playback.TryGetNode(this, booleanNode[i], out Node node))
				{
					var obj = node.GetOutputData(this) as ValueHolder;
					if (obj != null)
					{
						if (obj.ValueType == typeof(bool))
						{
							if ((bool)obj)
							{
								numOfTrue++;
								if (testMode == eTestMode.Any)
								{
									// Setting the count to the link total and stopping guarantees
									// the true branch in Any mode.
									numOfTrue = booleanNode.Count;
									break;
								}
							}
						}
						else if (obj.ValueType == typeof(int))
						{
							if ((int)obj > 0)
							{
								numOfTrue++;
								if (testMode == eTestMode.Any)
								{
									numOfTrue = booleanNode.Count;
									break;
								}
							}
						}
					}
					else if (testMode == eTestMode.All)
						numOfTrue++;
				}
				else if (testMode == eTestMode.All)
					numOfTrue++;
			}
			// With no links both sides are 0, so the true branch runs in either mode. Example in
			// All mode: true, 5 and false give 2 of 3, so the false branch runs.
			if (numOfTrue == booleanNode.Count)
			{
				// The branch not taken is marked done first, and only then does the chosen branch
				// start.
				Playback.MarkNodeAsDone(falseNode, true, true);
				Playback.RunCloneNodes(this, trueNode, DeliverData, true);
			}
			else
			{
				Playback.MarkNodeAsDone(trueNode, true, true);
				Playback.RunCloneNodes(this, falseNode, DeliverData, true);
			}
		}

		protected override void Update()
		{ }

		protected override void Ended()
		{ }
	}
}
