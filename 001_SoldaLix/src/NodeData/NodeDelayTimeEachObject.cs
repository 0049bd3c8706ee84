/*
 * Spreads an object array delivered to the node over time. Each element goes to its own clone of
 * the next nodes, and the clones start one fixed delay apart. Start captures the array and works
 * out the step and total time. Update runs every frame and releases elements whose time has come.
 * Reset clears this state for the next run.
 */
using System;
using UnityEngine;

namespace SoldaLix.NodeData
{
	[Serializable]
	public sealed class NodeDelayTimeEachObject : Node
	{
		/// <summary>
		/// Seconds between two consecutive releases; the total time is count times this step.
		/// </summary>
		[NonSerialized] private float oneDelayTime;
		[NonSerialized] private float totalDelayTime;
		[NonSerialized] private int count;
		/// <summary>
		/// The next array element to release. Element i is released once local time passes i times
		/// the step.
		/// </summary>
		[NonSerialized] private int index;
		[NonSerialized] private object[] objs;

		/// <summary>
		/// 每個物件延遲多久執行下一個節點
		/// </summary>
		public int delayTime;

		/// <summary>
		/// 要一直更新才判斷何時該執行下一個Clone Node
		/// </summary>
		public override eUpdateType UpdateType { get { return eUpdateType.UpdateEveryFrames; } }

		public override bool DontRunNextNodes { get { return true; } }

		public override float Progress
		{
			get
			{
				if (Playback == null || !Playback.IsPlaying)
					return 0;

				// An empty array or a zero delay gives a zero total. Progress then reads 1 only
				// when delayTime is 0, and 0 otherwise.
				if (totalDelayTime == 0)
					return delayTime == 0 ? 1 : 0;

				return Mathf.Clamp01((Playback.GetTime() - StartTime) / totalDelayTime);
			}
			protected set
			{ }
		}

		protected override void Start()
		{
			// objs.Length會等於節點數，第一個Clone的節點取objs[0]、第二個Clone的節點取objs[1]
			if (DeliverData is object[])
			{
				objs = DeliverData as object[];
				count = objs.Length;
			}
			oneDelayTime = Data.Timelines.Timeline.ToSeconds(delayTime);
			totalDelayTime = count * oneDelayTime;
		}

		protected override void Update()
		{
			// Without an array there is nothing to release, so the node finishes on its first
			// update.
			if (count == 0 || objs == null)
			{
				IsDone = true;
				return;
			}

			// 一個一個傳遞數值
			if (TimeLocal > oneDelayTime * index)
			{
				if (index >= 0 && index < count)
				{
					// The last argument is true only for the final element.
					Playback.RunCloneNodes(this, nextNodes, objs[index], index >= count - 1);
					++index;
				}
				else
					IsDone = true;
			}
		}

		protected override void Ended()
		{
		}

		internal override void Reset(bool resetForClone)
		{
			base.Reset(resetForClone);
			count = 0;
			index = 0;
			objs = null;
			oneDelayTime = 0;
			totalDelayTime = 0;
		}
	}
}
