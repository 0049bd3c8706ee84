/*
 * Waits before the flow continues. The wait is either the serialized delayTime, converted to
 * seconds in Start, or the largest float supplied by linked Getter nodes. The player's DelayTime
 * update mode does the waiting. Progress is the elapsed fraction of that wait.
 */
using SoldaLix.Playback;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.NodeData
{
	[Serializable]
	public sealed class NodeDelayTime : Node
	{
		/// <summary>
		/// Seconds converted from delayTime in Start; used when no linked node gives a float.
		/// </summary>
		[NonSerialized] private float m_delayTime;

		/// <summary>
		/// 要等到多少秒才繼續下一個節點，可以被覆蓋
		/// </summary>
		public int delayTime;

		[SoldaLix.Data.NodeBlotType(SoldaLix.Data.eNodeBlotType.Getter)]
		public Data.NodeBlot floatNode = new Data.NodeBlot(Data.eNodeBlotType.Getter);

		/// <summary>
		/// 要將執行時間交給Update來判斷
		/// </summary>
		public override eUpdateType UpdateType { get { return eUpdateType.DelayTime; } }

		public override float DelayTime
		{
			get
			{
				// While playing, each linked node is asked for its output again on every read, so
				// a changing float changes the wait.
				if (Playback.IsPlaying)
				{
					// The maximum starts at 0, so if every float found is negative the wait is 0.
					// Example: links giving 0.5 and 2 give a 2-second wait.
					float max = 0f;
					bool hasOutputData = false;
					for (int i = 0; i < floatNode.Count; i++)
					{
						var nodeId = floatNode[i];
						if (Playback.TryGetNode(this, nodeId, out Node node))
						{
							var obj = node.GetOutputData(this) as ValueHolder;
							if (obj != null && obj.ValueType == typeof(float))
							{
								var outputData = (float)obj;
								if (outputData > max)
									max = outputData;
								hasOutputData = true;
							}
						}
					}

					// Links that are missing or give no float leave hasOutputData false, and the
					// serialized delay is used.
					if (!hasOutputData)
						return m_delayTime;

					return max;
				}
				return m_delayTime;
			}
		}

		public override List<Data.NodeBlot> Blots
		{
			get
			{
				var blots = base.Blots;
				SetNodeBlotTypeAttribute("floatNode");
				blots.Add(floatNode);
				return blots;
			}
		}

		protected override void DeepCloneReferenceTypeFields(object clonedObject)
		{
			((NodeDelayTime)clonedObject).floatNode = new Data.NodeBlot(floatNode);
		}

		public override float Progress
		{
			get
			{
				if (Playback == null || !Playback.IsPlaying)
					return 0;

				// Elapsed playback time since StartTime divided by the current wait, clamped to 0
				// to 1.
				return Mathf.Clamp01((Playback.GetTime() - StartTime) / DelayTime);
			}
			protected set
			{ }
		}

		protected override void Start()
		{
			m_delayTime = Data.Timelines.Timeline.ToSeconds(delayTime);
		}

		protected override void Update()
		{ }

		protected override void Ended()
		{ }
	}
}
