/*
 * Holds an AnimationCurve that other nodes read through a Getter link. It has no running
 * behaviour: it counts as done with full progress whenever it is playing. GetOutputData returns
 * the curve object itself.
 */
using SoldaLix.Playback;
using System;
using UnityEngine;

namespace SoldaLix.NodeData
{
	[Serializable]
	public sealed class NodeCurveData : Node
	{
		/// <summary>
		/// 要開放這個資料的話，就能從節點編輯器中看到這個地方是真的可以使用，不會再顯示紅色只能客製化程式碼
		/// </summary>
		public static new bool AddNodeMenuValidator(Type desiredDeliverDataType, Data.eNodeBlotType otherNodeBlotType)
		{
			// The curve node never feeds flow-control or event links.
			if (otherNodeBlotType == Data.eNodeBlotType.FlowControl
				|| otherNodeBlotType == Data.eNodeBlotType.Event)
				return false;

			if (otherNodeBlotType == Data.eNodeBlotType.Getter
				&& desiredDeliverDataType == typeof(AnimationCurve))
				return true;

			return Node.AddNodeMenuValidator(desiredDeliverDataType, otherNodeBlotType);
		}

		/// <summary>
		/// The default is a flat curve at 0 from time 0 to time 1.
		/// </summary>
		public AnimationCurve curve = new AnimationCurve
			(
			new Keyframe(0f, 0f),
			new Keyframe(1f, 0f)
			);

		/// <summary>
		/// 尚未有後代節點
		/// </summary>
		public override eUpdateType UpdateType { get { return eUpdateType.None; } }

		/// <summary>
		/// Nothing runs over time, so the node is done as soon as it plays.
		/// </summary>
		public override bool IsDone
		{
			get { return base.IsPlaying; }
			protected set => base.IsDone = value;
		}

		public override float Progress
		{
			get { return base.IsPlaying ? 1 : 0; }
			protected set => base.Progress = value;
		}

		/// <summary>
		/// A clone gets its own curve built from the keys, so editing one curve leaves the other
		/// unchanged.
		/// </summary>
		protected override void DeepCloneReferenceTypeFields(object clonedObject)
		{
			((NodeCurveData)clonedObject).curve = new AnimationCurve(curve.keys);
		}

		internal override object GetOutputData(Node demanderNode, object demanderInputData = null)
		{
			// Returns the node's own curve instance, not a copy.
			return curve;
		}

		protected override void Start() { }

		protected override void Update() { }

		protected override void Ended() { }
	}
}
