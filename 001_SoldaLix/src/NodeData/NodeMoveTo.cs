/*
 * Moves one or more objects from a start point to a target point, either over a fixed time or at a
 * fixed speed, with optional curved side, up and forward offsets. Start resolves the getter
 * connections into reference agents, curves and overrides, then snaps every mover to its start
 * point. Update advances each mover on every frame and fires the success or failure branch per
 * mover as it finishes. Ended reports movers that never finished in speed mode and marks unused
 * branches done. When the deliver data is a camera player, the playback camera is the single mover
 * in place of the collected transforms.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SoldaLix.Playback;
using SoldaLix.Data;
using SoldaLix.Data.Timelines;
using System.Linq;

namespace SoldaLix.NodeData
{
	[Serializable]
	public sealed class NodeMoveTo : Node
	{
		/// <summary>
		/// Time interpolates by elapsed fraction of durationSec; Speed steps toward the target by
		/// speed times DeltaTime each frame.
		/// </summary>
		public enum MoveBy { Time, Speed };
		public enum MoveRefer { None, Transform, Position };

		/// <summary>
		/// Getter inputs are read once in Start, each through the first node connected to the blot.
		/// </summary>
		[NodeBlotType(eNodeBlotType.Getter)]
		public NodeBlot fromNode = new NodeBlot(eNodeBlotType.Getter);
		[NodeBlotType(eNodeBlotType.Getter)]
		public NodeBlot toNode = new NodeBlot(eNodeBlotType.Getter);
		[NodeBlotType(eNodeBlotType.Getter)]
		public NodeBlot curveXNode = new NodeBlot(eNodeBlotType.Getter);
		[NodeBlotType(eNodeBlotType.Getter)]
		public NodeBlot curveYNode = new NodeBlot(eNodeBlotType.Getter);
		[NodeBlotType(eNodeBlotType.Getter)]
		public NodeBlot curveZNode = new NodeBlot(eNodeBlotType.Getter);
		[NodeBlotType(eNodeBlotType.Getter)]
		public NodeBlot durationNode = new NodeBlot(eNodeBlotType.Getter);
		[NodeBlotType(eNodeBlotType.Getter)]
		public NodeBlot speedNode = new NodeBlot(eNodeBlotType.Getter);
		/// <summary>
		/// Success and failure outputs run per mover, so a single run can fire both branches for
		/// different objects.
		/// </summary>
		[NodeBlotType(eNodeBlotType.FlowControl)]
		public NodeBlot moveSuccedNode = new NodeBlot(eNodeBlotType.FlowControl);
		[NodeBlotType(eNodeBlotType.FlowControl)]
		public NodeBlot moveFailedNode = new NodeBlot(eNodeBlotType.FlowControl);
		public MoveBy moveBy;
		public bool lookMoveDirection;
		public eLookAtMode lookAtMode;
		/// <summary>
		/// Chooses ActualPosition over Position of the from agent; the same choice is made for the
		/// target by updateToContinuously.
		/// </summary>
		public bool updateFromContinuously;
		public bool updateToContinuously;
		/// <summary>
		/// A component above zero scales that curve axis by the path length; zero or less leaves
		/// the raw curve value.
		/// </summary>
		public Vector3 curveDistanceMultiplier;

		[NonSerialized]
		List<UnityEngine.Transform> failedTransforms = new List<UnityEngine.Transform>();
		[NonSerialized]
		bool isDeliverDataCamera;
		[NonSerialized]
		Transform[] transforms;
		/// <summary>
		/// Number of movers: the count from GetObjectsOfTypeNonAlloc, or 1 for a camera.
		/// </summary>
		[NonSerialized]
		int transformCount;
		[NonSerialized]
		float durationSec;
		/// <summary>
		/// Per-mover finished flags; null until Start has sized them, which Update uses as its "not
		/// started" test.
		/// </summary>
		[NonSerialized]
		bool[] moveDone;
		[NonSerialized]
		AnimationCurve curveX;
		[NonSerialized]
		AnimationCurve curveY;
		[NonSerialized]
		AnimationCurve curveZ;
		[NonSerialized]
		ValueHolder overridedDuration;
		[NonSerialized]
		ValueHolder overridedSpeed;
		/// <summary>
		/// Start point of each mover, used as the fixed origin when there is no from connection.
		/// </summary>
		[NonSerialized]
		Vector3[] startPositions;
		/// <summary>
		/// Straight-line position in speed mode; curve offsets are added only to the output, so
		/// this base point keeps moving along the line.
		/// </summary>
		[NonSerialized]
		Vector3[] positions;
		[NonSerialized]
		List<ReferenceAgent> referAgentsFrom = new List<ReferenceAgent>();
		[NonSerialized]
		List<ReferenceAgent> referAgentsTo = new List<ReferenceAgent>();
		/// <summary>
		/// Per-mover path length holder, only allocated when any curve is connected.
		/// </summary>
		[NonSerialized]
		Distance[] maxDistance;
		/// <summary>
		/// Counts kept so Ended can mark a branch done when it never ran.
		/// </summary>
		[NonSerialized]
		int runSuccedCount;
		[NonSerialized]
		int runFailedCount;

		/// <summary>
		/// Converted to seconds by Timeline.ToSeconds unless durationNode supplies a value.
		/// </summary>
		public int duration = 1000;
		public float speed = 1f;

		public override eUpdateType UpdateType
		{
			get
			{
				return eUpdateType.UpdateEveryFrames;
			}
		}

		public override float Progress
		{
			get
			{
				// Time mode reports elapsed fraction, e.g. 0.5 s of 2 s gives 0.25; speed mode has
				// no known end, so it reports -1 while running, 1 when done and 0 before starting.
				if (moveBy == MoveBy.Time)
					return TimeLocal / durationSec;

				return Playback.IsPlaying && IsStarted ? (IsDone ? 1 : -1) : 0;
			}

			protected set { }
		}

		public override List<NodeBlot> Blots
		{
			get
			{
				// Adds this node's nine connection points after the ones from the base class.
				List<NodeBlot> list = base.Blots;

				SetNodeBlotTypeAttribute("fromNode");
				SetNodeBlotTypeAttribute("toNode");
				SetNodeBlotTypeAttribute("curveXNode");
				SetNodeBlotTypeAttribute("curveYNode");
				SetNodeBlotTypeAttribute("curveZNode");
				SetNodeBlotTypeAttribute("durationNode");
				SetNodeBlotTypeAttribute("speedNode");
				SetNodeBlotTypeAttribute("moveSuccedNode");
				SetNodeBlotTypeAttribute("moveFailedNode");

				list.Add(fromNode);
				list.Add(toNode);
				list.Add(curveXNode);
				list.Add(curveYNode);
				list.Add(curveZNode);
				list.Add(durationNode);
				list.Add(speedNode);
				list.Add(moveSuccedNode);
				list.Add(moveFailedNode);

				return list;
			}
		}

		public override bool FlowControlValidator(int otherNodeId)
		{
			// Node ids wired to either outcome branch also count as valid flow targets.
			return base.FlowControlValidator(otherNodeId) || moveFailedNode.Contains(otherNodeId) || moveSuccedNode.Contains(otherNodeId);
		}

		internal override void DoneByOthers(bool includeFlowControlNodes)
		{
			base.DoneByOthers(includeFlowControlNodes);

			// Outcome branches are only propagated when flow control nodes are included.
			if (includeFlowControlNodes)
			{
				DoneByOthers(moveSuccedNode);
				DoneByOthers(moveFailedNode);
			}
		}

		protected override void DeepCloneReferenceTypeFields(object clonedObject)
		{
			// Each blot is replaced by a new instance so the clone's connections are not the same
			// objects as this node's.
			NodeMoveTo clone = (NodeMoveTo)clonedObject;

			clone.fromNode = new NodeBlot(fromNode);
			clone.toNode = new NodeBlot(toNode);
			clone.curveXNode = new NodeBlot(curveXNode);
			clone.curveYNode = new NodeBlot(curveYNode);
			clone.curveZNode = new NodeBlot(curveZNode);
			clone.durationNode = new NodeBlot(durationNode);
			clone.speedNode = new NodeBlot(speedNode);
			clone.moveSuccedNode = new NodeBlot(moveSuccedNode);
			clone.moveFailedNode = new NodeBlot(moveFailedNode);
		}

		Vector3 GetFromPosition(ReferenceAgent agent)
		{
			// Which agent property is read depends on updateFromContinuously.
			return updateFromContinuously ? agent.ActualPosition : agent.Position;
		}

		Vector3 GetToPosition(ReferenceAgent agent)
		{
			return updateToContinuously ? agent.ActualPosition : agent.Position;
		}

		protected override void Start()
		{
			runSuccedCount = 0;
			runFailedCount = 0;

			// Decides once per run whether the camera or the collected transforms are moved.
			isDeliverDataCamera = DeliverData is ICameraPlayer;

			transformCount = GetObjectsOfTypeNonAlloc(ref transforms);

			ConvertNodeToReferenceAgent(referAgentsFrom, fromNode);
			ConvertNodeToReferenceAgent(referAgentsTo, toNode);

			// Each getter is optional; a missing node or an output of another type leaves the
			// field null.
			if (Playback.TryGetNode(this, curveXNode.First(), out Node findNode))
				curveX = findNode.GetOutputData(this, null) as AnimationCurve;
			if (Playback.TryGetNode(this, curveYNode.First(), out findNode))
				curveY = findNode.GetOutputData(this, null) as AnimationCurve;
			if (Playback.TryGetNode(this, curveZNode.First(), out findNode))
				curveZ = findNode.GetOutputData(this, null) as AnimationCurve;
			if (Playback.TryGetNode(this, durationNode.First(), out findNode))
				overridedDuration = findNode.GetOutputData(this, null) as ValueHolder;
			if (Playback.TryGetNode(this, speedNode.First(), out findNode))
				overridedSpeed = findNode.GetOutputData(this, null) as ValueHolder;

			// A duration override only applies when the holder has a value.
			durationSec = overridedDuration != null && overridedDuration.HasValue ? overridedDuration : Timeline.ToSeconds(duration);

			// With no target there is nothing to move; Ended then runs the success branch once
			// with the deliver data.
			if (referAgentsTo.Count == 0)
			{
				IsDone = true;
				return;
			}

			// The camera path uses index 0 of every per-mover array.
			if (isDeliverDataCamera)
			{
				transformCount = 1;

				ArrayUtil.CreateOrResizeIfLess(ref moveDone, transformCount);
				for (int i = 0; i < moveDone.Length; ++i) moveDone[i] = false;

				ArrayUtil.CreateOrResizeIfLess(ref positions, transformCount);
				for (int i = 0; i < positions.Length; ++i) positions[i] = Vector3.zero;

				ArrayUtil.CreateOrResizeIfLess(ref startPositions, transformCount);
				for (int i = 0; i < startPositions.Length; ++i) startPositions[i] = Vector3.zero;

				if (HasAnyCurve())
				{
					maxDistance = new Distance[1];
				}

				// Without a from connection the camera starts from where it already is.
				Vector3 fromPosition = referAgentsFrom.Count == 0 ? Playback.CameraPlayer.Position : GetFromPosition(referAgentsFrom[0]);

				if (HasAnyCurve())
				{
					ArrayUtil.CreateOrResizeIfLess(ref maxDistance, transformCount);

					Vector3 toPosition = GetToPosition(referAgentsTo[0]);
					// Distance objects are reused across runs and only created for empty slots.
					if (maxDistance[0] == null)
						maxDistance[0] = new Distance(fromPosition, toPosition);
					else
						maxDistance[0].Set(fromPosition, toPosition);
				}

				startPositions[0] = fromPosition;
				positions[0] = fromPosition;
				Playback.CameraPlayer.SetPosition(Playback.Id, fromPosition);
			}
			else
			{
				ArrayUtil.CreateOrResizeIfLess(ref moveDone, transformCount);
				for (int i = 0; i < moveDone.Length; ++i) moveDone[i] = false;

				ArrayUtil.CreateOrResizeIfLess(ref positions, transformCount);
				for (int i = 0; i < positions.Length; ++i) positions[i] = Vector3.zero;

				ArrayUtil.CreateOrResizeIfLess(ref startPositions, transformCount);
				for (int i = 0; i < startPositions.Length; ++i) startPositions[i] = Vector3.zero;

				if (HasAnyCurve())
				{
					ArrayUtil.CreateOrResizeIfLess(ref maxDistance, transformCount);
				}

				// Movers are paired with agents cyclically: with 5 transforms and 2 targets,
				// transforms 0, 2 and 4 go to target 0 and 1 and 3 to target 1.
				for (int i = 0; i < transformCount; ++i)
				{
					// Without a from connection each object starts from its current position.
					Vector3 fromPosition = referAgentsFrom.Count == 0 ? transforms[i].position : GetFromPosition(referAgentsFrom[i % referAgentsFrom.Count]);

					if (HasAnyCurve())
					{
						Vector3 toPosition = GetToPosition(referAgentsTo[i % referAgentsTo.Count]);
						if (maxDistance[i] == null)
							maxDistance[i] = new Distance(fromPosition, toPosition);
						else
							maxDistance[i].Set(fromPosition, toPosition);
					}

					startPositions[i] = fromPosition;
					positions[i] = fromPosition;

					// Snapping to the start point means Update moves from there, not from wherever
					// a from agent placed it before.
					transforms[i].position = fromPosition;
				}
			}
		}

		protected override void Update()
		{
			// Update can run before Start has sized the arrays, or after Reset cleared them.
			if (moveDone == null)
				return;

			// A zero duration gives t = 1, so time mode jumps straight to the target; MoveByTime's
			// Lerp clamps larger t to the target as well.
			float t = durationSec == 0 ? 1 : this.TimeLocal / durationSec;
			bool done = false;

			if (isDeliverDataCamera)
			{
				if (!moveDone[0])
				{
					Vector3 fromPosition = referAgentsFrom.Count == 0 ? startPositions[0] : GetFromPosition(referAgentsFrom[0]);
					var toReferAgent = referAgentsTo[0];
					Vector3 toPosition = GetToPosition(toReferAgent);

					// Path length only needs refreshing when an endpoint can change during the
					// move.
					if (updateFromContinuously || updateToContinuously)
					{
						if (HasAnyCurve())
						{
							maxDistance[0].Set(fromPosition, toPosition);
						}
					}

					moveDone[0] = moveBy == MoveBy.Time ?
						MoveByTime(Playback.CameraPlayer, fromPosition, toPosition, t, HasAnyCurve() ? maxDistance[0] : null) :
						MoveBySpeed(Playback.CameraPlayer, ref positions[0], fromPosition, toPosition, HasAnyCurve() ? maxDistance[0] : null);
					// The final argument is true because the camera is the only mover, so this is
					// also the last one.
					if (moveDone[0])
					{
						Playback.RunCloneNodes(this, moveSuccedNode, Playback.CameraPlayer, moveDone[0]);
						++runSuccedCount;
					}
					else if (toReferAgent.Missing)
					{
						// A target agent that went missing ends this mover as a failure instead of
						// letting it chase a stale point.
						moveDone[0] = true;
						Playback.RunCloneNodes(this, moveFailedNode, Playback.CameraPlayer, moveDone[0]);
						++runFailedCount;
					}
				}
				else
				{
					done = true;
				}
			}
			else
			{
				// If all targets are gone every mover counts as finished, so the node completes
				// this frame.
				bool noToReferAgent = referAgentsTo.Count == 0;

				int count = 0;
				for (int i = 0; i < moveDone.Length; ++i)
				{
					if (noToReferAgent)
						moveDone[i] = true;

					if (moveDone[i])
						++count;
				}

				// Count starts from movers that were already done, so count == transformCount
				// below is true only for the last mover to finish.
				for (int i = 0; i < transformCount; ++i)
				{
					if (!moveDone[i])
					{
						Vector3 fromPosition = referAgentsFrom.Count == 0 ? startPositions[i] : GetFromPosition(referAgentsFrom[i % referAgentsFrom.Count]);
						var toReferAgent = referAgentsTo[i % referAgentsTo.Count];
						Vector3 toPosition = GetToPosition(toReferAgent);

						if (updateFromContinuously || updateToContinuously)
						{
							if (HasAnyCurve())
							{
								maxDistance[i].Set(fromPosition, toPosition);
							}
						}

						moveDone[i] = moveBy == MoveBy.Time ?
							MoveByTime(transforms[i], fromPosition, toPosition, t, HasAnyCurve() ? maxDistance[i] : null) :
							MoveBySpeed(transforms[i], ref positions[i], fromPosition, toPosition, HasAnyCurve() ? maxDistance[i] : null);
						if (moveDone[i])
						{
							++count;
							Playback.RunCloneNodes(this, moveSuccedNode, transforms[i], count == transformCount);
							++runSuccedCount;
							// Clearing the slot marks the mover as already reported, which Ended
							// relies on to skip it.
							transforms[i] = null;
						}
						else if (toReferAgent.Missing)
						{
							moveDone[i] = true;
							++count;
							Playback.RunCloneNodes(this, moveFailedNode, transforms[i], count == transformCount);
							++runFailedCount;
							transforms[i] = null;
						}
					}
				}

				if (count == transformCount)
					done = true;
			}

			// The node also ends when time runs out in speed mode; Ended then reports unfinished
			// movers as failed.
			if (TimeLocal > durationSec || done)
			{
				IsDone = true;
			}
		}

		bool OverOrReached(Vector3 current, Vector3 target, Vector3 direction)
		{
			// True when the point lies at or beyond the target along the move direction, or within
			// 0.1 units of it (squared distance under 0.01).
			return Vector3.Dot((current - target).normalized, direction) >= 0 || (current - target).sqrMagnitude < 0.01f;
		}

		bool MoveBySpeed(ICameraPlayer cam, ref Vector3 position, Vector3 from, Vector3 to, Distance distance)
		{
			if (cam == null)
				return true;

			// Direction is taken from the straight-line position, not the curved output, so curves
			// never bend the base path.
			Vector3 dir = (to - position).normalized;
			float speedApplied = overridedSpeed != null && overridedSpeed.HasValue ? overridedSpeed : speed;
			position += (dir * speedApplied * DeltaTime);

			bool over;
			if (lookMoveDirection)
			{
				over = OverOrReached(position, to, dir);
				if (!over)
				{
					// The rotation looks from the current position toward the target.
					Quaternion rot = Quaternion.LookRotation(to - position);
					cam.SetPositionAndRotation(Playback.Id, position + GetCurveOffset(from, to, distance, position), rot);
				}
			}
			else
			{
				cam.SetPosition(Playback.Id, position + GetCurveOffset(from, to, distance, position));
				// Overshoot is tested on the camera's output position, which includes any curve
				// offset.
				over = OverOrReached(cam.Position, to, dir);
			}

			return over;
		}

		bool MoveBySpeed(Transform obj, ref Vector3 position, Vector3 from, Vector3 to, Distance distance)
		{
			if (obj == null)
				return true;

			Vector3 dir = (to - position).normalized;
			float speedApplied = overridedSpeed != null && overridedSpeed.HasValue ? overridedSpeed : speed;
			position += (dir * speedApplied * DeltaTime);

			// The curve offset uses the previous frame's object position, projected onto the
			// segment, to find progress along the path.
			obj.position = position + GetCurveOffset(from, to, distance, obj.position);

			// When the step overshoots, rotation is left as it was on the previous frame.
			bool over = OverOrReached(obj.position, to, dir);
			if (!over)
			{
				if (lookMoveDirection)
				{
					obj.rotation = MathUtil.LookRotation(Vector3.zero, dir, lookAtMode);
				}
			}

			return over;
		}

		bool MoveByTime(ICameraPlayer cam, Vector3 from, Vector3 to, float t, Distance distance)
		{
			if (cam == null)
				return true;

			if (lookMoveDirection)
			{
				Vector3 pos = Vector3.Lerp(from, to, t);
				// distance is -1 without curves, which makes GetCurveOffset use unscaled curve
				// values.
				pos += GetCurveOffset(t, distance == null ? -1 : distance.Get(from, to), (to - from).normalized);
				Vector3 moveDir = (pos - cam.Position).normalized;
				// No movement this frame means no usable look direction, so only position is set
				// and the rotation is kept.
				if (moveDir == Vector3.zero)
				{
					cam.SetPosition(Playback.Id, pos);
					return t >= 1;
				}

				Quaternion rot = Quaternion.LookRotation(moveDir);
				cam.SetPositionAndRotation(Playback.Id, pos, rot);
			}
			else
			{
				cam.SetPosition(Playback.Id, Vector3.Lerp(from, to, t) + GetCurveOffset(t, distance == null ? -1 : distance.Get(from, to), (to - from).normalized));
			}

			return t >= 1;
		}

		bool MoveByTime(Transform obj, Vector3 from, Vector3 to, float t, Distance distance)
		{
			if (obj == null)
				return true;

			if (lookMoveDirection)
			{
				Vector3 pos = Vector3.Lerp(from, to, t);
				pos += GetCurveOffset(t, distance == null ? -1 : distance.Get(from, to), (to - from).normalized);
				Vector3 moveDir = (pos - obj.position).normalized;
				if (moveDir == Vector3.zero)
				{
					obj.position = pos;
					return t >= 1;
				}

				Quaternion rot = Quaternion.LookRotation(moveDir);
				obj.SetPositionAndRotation(pos, rot);
			}
			else
			{
				obj.position = Vector3.Lerp(from, to, t) + GetCurveOffset(t, distance == null ? -1 : distance.Get(from, to), (to - from).normalized);
			}

			return t >= 1;
		}

		public static Vector3 ClosestPointBetweenTwoPoint(Vector3 start, Vector3 end, Vector3 pnt)
		{
			// 求出对应方向的向量
			Vector3 lineDir = end - start;
			// For equal endpoints d is 0, so the clamp returns start.
			float d = lineDir.magnitude;
			// 归一化方向向量
			lineDir.Normalize();
			// 求出点pnt 到 始点 start 对应向量v1
			Vector3 v1 = pnt - start;
			// v1 和 方向向量为Lindir 点乘就是v1在Lindir向量上的投影
			float dot = Vector3.Dot(v1, lineDir);
			//限定投影  0 <= dot<= d
			dot = Mathf.Clamp(dot, 0, d);

			// 取得线段上离pnt最近的点
			Vector3 nearPoint = start + lineDir * dot;
			return nearPoint;
		}

		bool HasAnyCurve()
		{
			return curveX != null || curveY != null || curveZ != null;
		}

		Vector3 GetCurveOffset(Vector3 fromPoint, Vector3 toPoint, Distance distance, Vector3 current)
		{
			if (distance == null)
				return Vector3.zero;

			// Projecting onto the segment limits progress to the range from fromPoint to toPoint.
			current = ClosestPointBetweenTwoPoint(fromPoint, toPoint, current);
			float maxDist = distance.Get(fromPoint, toPoint);

			float currDist = Vector3.Distance(current, fromPoint);
			// Progress is distance along the path over path length, e.g. 3 of 12 gives t = 0.25; a
			// zero length gives t = 1.
			float t = maxDist == 0 ? 1 : (currDist / maxDist);

			return GetCurveOffset(t, maxDist, (toPoint - fromPoint).normalized);
		}

		Vector3 GetCurveOffset(float t, float distance, Vector3 forward)
		{
			// Rotating forward by 90 degrees of yaw gives the sideways axis, e.g. forward (0,0,1)
			// gives (1,0,0); y is always world up.
			Quaternion yawRot = Quaternion.Euler(0, 90, 0);
			Vector3 forwardAxisX = yawRot * forward;

			float x = 0;
			float y = 0;
			float z = 0;

			if (curveX != null)
			{
				// Example: curve value 0.5, multiplier 0.2 and distance 10 give 0.5 × 2 = 1 unit
				// of sideways offset.
				x += curveX.Evaluate(t) * (distance < 0 || curveDistanceMultiplier.x <= 0 ? 1 : curveDistanceMultiplier.x * distance);
			}
			if (curveY != null)
			{
				y += curveY.Evaluate(t) * (distance < 0 || curveDistanceMultiplier.y <= 0 ? 1 : curveDistanceMultiplier.y * distance);
			}
			if (curveZ != null)
			{
				z += curveZ.Evaluate(t) * (distance < 0 || curveDistanceMultiplier.z <= 0 ? 1 : curveDistanceMultiplier.z * distance);
			}

			return (forwardAxisX * x) + new Vector3(0, y, 0) + (forward * z);
		}

		protected override void Ended()
		{
			// Having no target counts as success, and the failure branch is closed without
			// running.
			if (referAgentsTo.Count == 0)
			{
				Playback.RunCloneNodes(this, moveSuccedNode, DeliverData, true);
				Playback.MarkNodeAsDone(moveFailedNode, true, true);
				return;
			}

			// Only speed mode can leave movers unfinished here; time mode has reached t ≥ 1 by the
			// time the node ends.
			if (moveBy == MoveBy.Speed && isDeliverDataCamera)
			{
				if (!moveDone[0])
				{
					Playback.RunCloneNodes(this, moveFailedNode, Playback.CameraPlayer, true);
					++runFailedCount;
				}
			}
			else if (moveBy == MoveBy.Speed)
			{
				int count = 0;
				for (int i = 0; i < transformCount; ++i)
				{
					// Null slots were already reported in Update.
					if (transforms[i] == null)
						++count;
					else if (moveDone[i])
					{
						Playback.RunCloneNodes(this, moveSuccedNode, transforms[i], true);
						++runSuccedCount;
					}
					else
					{
						// The transforms[i] should not can be 'missing', in this case the transforms[i] was checked to be not null, so the reason why this case occurs
						// is the Update doesn't execute or the moveDone was changed to false in other place.
						Playback.RunCloneNodes(this, moveFailedNode, transforms[i], true);
						++runFailedCount;
					}
				}
			}

			// Branches that never ran are marked done so the flow does not wait on them.
			if (runSuccedCount == 0)
				Playback.MarkNodeAsDone(moveSuccedNode, true, true);
			if (runFailedCount == 0)
				Playback.MarkNodeAsDone(moveFailedNode, true, true);
		}

		internal override void Reset(bool resetForClone)
		{
			base.Reset(resetForClone);

			// A clone gets new lists and arrays so that it does not share them with the node it
			// was cloned from.
			if (resetForClone)
			{
				failedTransforms = new List<UnityEngine.Transform>();
				referAgentsFrom = new List<ReferenceAgent>();
				referAgentsTo = new List<ReferenceAgent>();
				startPositions = null;
				positions = null;
				maxDistance = null;
			}
			else
				failedTransforms.Clear();

			// Run state is cleared for both plain resets and clones so the next Start begins from
			// nothing.
			isDeliverDataCamera = false;
			transforms = null;
			transformCount = 0;

			moveDone = null;
			IsDone = false;
			durationSec = 0;
			curveX = null;
			curveY = null;
			curveZ = null;

			runSuccedCount = 0;
			runFailedCount = 0;
		}
	}
}
