/*
 * Drag state for one finger touch across PVP map blocks; IsDrawDrag holds once a start block or
 * non-zero position exists.
 */
using Lean.Touch;
using UnityEngine;

namespace BRASANO.Game.PVP
{
	public struct PVPMapBlockTouchInfo
	{
		public PVPMapBlock StartBlock;
		public PVPMapBlock TargetBlock;
		public Vector3 CurrentPos;
		public LeanFinger Finger;

		public void Clear()
		{
			StartBlock = null;
			TargetBlock = null;
			CurrentPos = Vector3.zero;
			Finger = null;
		}

		public bool IsDrawDrag => StartBlock != null || CurrentPos != Vector3.zero;
	}
}
