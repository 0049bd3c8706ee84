/*
 * Drives a playback's camera from keyed tracks: position, rotation, vibration and field of view,
 * plus position and rotation reference tracks that resolve against bound transforms. Each track is
 * stored as an array of zero or one element and exposed through a property that returns null when
 * the array is empty. SetAssoicatedData records the camera state and can apply a culling mask. On
 * each tick, Evaluate detects entry into and exit from the active range, caching reference
 * locations on entry and rolling the camera back on exit. While the timeline is active, Evaluate
 * writes field of view, vibration and a pose from GetTR, and Reset rolls the camera back and
 * resets the curve tracks.
 */
namespace SoldaLix.Data.Timelines
{
    using SoldaLix.Data.Keys;
    using SoldaLix.Data.TimelineDatas;
    using SoldaLix.NodeData;
    using SoldaLix.Playback;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    [Serializable]
    public class TimelineCamera : Timeline
    {
        #region Data Region
        /// <summary>
        /// int.MaxValue sets bits 0 to 30, so by default every layer except layer 31 is included.
        /// </summary>
        public LayerMask cullingMask = int.MaxValue;
        /// <summary>
        /// Read only in SetAssoicatedData, so changing this or cullingMask afterwards takes effect
        /// only when that method runs again.
        /// </summary>
        public bool overrideCullingMask = false;

        /// <summary>
        /// A zero-or-one element array lets an absent track survive Unity serialization, which
        /// would otherwise recreate a plain serializable field as a default instance rather than
        /// null.
        /// </summary>
        [SerializeField] private ReferenceTimelineData[] positionReference = new ReferenceTimelineData[0];
        [SerializeField] private XYZTimelineData[] position = new XYZTimelineData[0];
        [SerializeField] private RotationReferenceTimelineData[] rotationReference = new RotationReferenceTimelineData[0];
        [SerializeField] private XYZTimelineData[] rotation = new XYZTimelineData[0];
        [SerializeField] private XYZTimelineData[] vibration = new XYZTimelineData[0];
        [SerializeField] private FloatTimelineData[] fov = new FloatTimelineData[0];

        /// <summary>
        /// Holds the in-range state seen on the previous Evaluate so entry and exit edges can be
        /// detected; it starts false, so the first in-range tick counts as an entry.
        /// </summary>
        [NonSerialized] private bool m_Active;

        /// <summary>
        /// Adds the binder id of every reference in every key of both reference tracks to the base
        /// set; the HashSet collapses ids shared by several keys.
        /// </summary>
        public override HashSet<long> RequiredBindingTransformIds
        {
            get
            {
                var set = base.RequiredBindingTransformIds;

                foreach (var timelineData in this.positionReference)
                    foreach (var key in timelineData.x)
                        foreach (var reference in key.value.References)
                            set.Add(reference.binderId);

                foreach (var timelineData in this.rotationReference)
                    foreach (var key in timelineData.x)
                        foreach (var reference in key.value.References)
                            set.Add(reference.binderId);

                return set;
            }
        }

        public XYZTimelineData Vibration
        {
            get { return (vibration.Length == 0) ? null : vibration[0]; }
            // An empty array is first grown to one slot; assigning null then swaps in an empty
            // array, so the getter returns null again. The other five track properties follow the
            // same pattern.
            set
            {
                if (vibration.Length == 0)
                    vibration = new XYZTimelineData[1];

                vibration[0] = value;

                if (value == null)
                    vibration = new XYZTimelineData[0];
            }
        }

        public FloatTimelineData FOV
        {
            get { return (fov.Length == 0) ? null : fov[0]; }
            set
            {
                if (fov.Length == 0)
                    fov = new FloatTimelineData[1];

                fov[0] = value;

                if (value == null)
                    fov = new FloatTimelineData[0];
            }
        }

        public ReferenceTimelineData PositionReference
        {
            get { return (positionReference.Length == 0) ? null : positionReference[0]; }
            set
            {
                if (positionReference.Length == 0)
                    positionReference = new ReferenceTimelineData[1];

                positionReference[0] = value;

                if (value == null)
                    positionReference = new ReferenceTimelineData[0];
            }
        }

        public XYZTimelineData Position
        {
            get { return (position.Length == 0) ? null : position[0]; }
            set
            {
                if (position.Length == 0)
                    position = new XYZTimelineData[1];

                position[0] = value;

                if (value == null)
                    position = new XYZTimelineData[0];
            }
        }

        public RotationReferenceTimelineData RotationReference
        {
            get { return (rotationReference.Length == 0) ? null : rotationReference[0]; }
            set
            {
                if (rotationReference.Length == 0)
                    rotationReference = new RotationReferenceTimelineData[1];

                rotationReference[0] = value;

                if (value == null)
                    rotationReference = new RotationReferenceTimelineData[0];
            }
        }

        public XYZTimelineData Rotation
        {
            get { return (rotation.Length == 0) ? null : rotation[0]; }
            set
            {
                if (rotation.Length == 0)
                    rotation = new XYZTimelineData[1];

                rotation[0] = value;

                if (value == null)
                    rotation = new XYZTimelineData[0];
            }
        }
        #endregion

        /// <summary>
        /// MemberwiseClone shares the track arrays with the source, so a shallow clone's edits
        /// reach the original; a deep clone replaces all six arrays with copies.
        /// </summary>
        public override Timeline Clone(bool deepClone)
        {
            var clone = (TimelineCamera)this.MemberwiseClone();

            if (deepClone)
            {
                clone.positionReference = ReferenceTimelineData.CloneArray(this.positionReference, deepClone);
                clone.position = XYZTimelineData.CloneArray(this.position, deepClone);
                clone.rotationReference = RotationReferenceTimelineData.CloneArray(this.rotationReference, deepClone);
                clone.rotation = XYZTimelineData.CloneArray(this.rotation, deepClone);
                clone.vibration = XYZTimelineData.CloneArray(this.vibration, deepClone);
                clone.fov = FloatTimelineData.CloneArray(this.fov, deepClone);
            }

            return clone;
        }

        /// <summary>
        /// Only the two reference tracks carry ids to remap here; the value tracks are left
        /// untouched.
        /// </summary>
        public override void NodeIdReconnector(int oldId, int newId)
        {
            base.NodeIdReconnector(oldId, newId);
            if (this.PositionReference != null)
                this.PositionReference.NodeIdReconnector(oldId, newId);
            if (this.RotationReference != null)
                this.RotationReference.NodeIdReconnector(oldId, newId);
        }

        public override void TimelineIdReconnector(int oldId, int newId)
        {
            base.TimelineIdReconnector(oldId, newId);
            if (this.PositionReference != null)
                this.PositionReference.TimelineIdReconnector(oldId, newId);
            if (this.RotationReference != null)
                this.RotationReference.TimelineIdReconnector(oldId, newId);
        }

        /// <summary>
        /// The camera state is recorded before the culling mask is changed, so the later Rollback
        /// calls in Evaluate and Reset have a state to return to.
        /// </summary>
        public override void SetAssoicatedData(IGrapePlayback playback, NodeTimelines node)
        {
            base.SetAssoicatedData(playback, node);
            this.Playback.CameraPlayer?.RecordState();
            if (overrideCullingMask)
                this.Playback.CameraPlayer?.SetCullingMask(this.Playback.Id, (int)this.cullingMask);
        }

        /// <summary>
        /// Returns at once when the playback has no camera player, so no state, including m_Active,
        /// changes in that case.
        /// </summary>
        public override void Evaluate(int milliseconds)
        {
            var cameraPlayer = this.Playback.CameraPlayer;
            if (cameraPlayer == null)
                return;

            var playerId = this.Playback.Id;
            // Despite its name, this holds whether the time is inside the active range, not
            // whether that state changed.
            bool activeChanged = IsInActiveRange(milliseconds);
            if (m_Active != activeChanged)
            {
                m_Active = activeChanged;
                if (activeChanged)
                {
                    // Reference locations are cached only on entry, so reference targets are
                    // captured once per activation rather than on every tick.
                    this.CacheLocationInfo(this.PositionReference, null);
                    this.CacheLocationInfo(this.RotationReference, null);
                }
                else
                {
                    // On leaving the range the camera goes back to the recorded state.
                    cameraPlayer.Rollback();
                }
            }

            if (activeChanged)
            {
                // Both values are sampled relative to BeginTime, with Vector3.zero and 0f passed
                // as fallbacks.
                var vibration = GetValueOfTimelineData(this.BeginTime, this.Vibration, milliseconds, Vector3.zero);
                var fov = GetValueOfTimelineData(this.BeginTime, this.FOV, milliseconds, 0f);

                cameraPlayer.SetFieldOfView(playerId, fov);
                cameraPlayer.Vibrate(playerId, vibration, milliseconds);

                Vector3 translation;
                Quaternion rotation;
                this.GetTR(cameraPlayer, this.RefAgentDeliverAverage, milliseconds, out translation, out rotation);

                // An identity rotation counts as no rotation. For example, a position track plus a
                // rotation that evaluates to identity takes the second branch and only moves the
                // camera, and a rotation-only track at identity changes nothing.
                if ((this.Position != null || this.PositionReference != null) && (this.Rotation != null || this.RotationReference != null) && rotation != Quaternion.identity)
                    cameraPlayer.SetPositionAndRotation(playerId, translation, rotation);
                else if ((this.Position != null || this.PositionReference != null))
                    cameraPlayer.SetPosition(playerId, translation);
                else if ((this.Rotation != null || this.RotationReference != null) && rotation != Quaternion.identity)
                    cameraPlayer.SetRotation(playerId, rotation);
            }
        }

        /// <summary>
        /// Besides rolling back the camera, this resets the curve state of the four value tracks;
        /// the reference tracks are not reset here.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            this.Playback.CameraPlayer?.Rollback();
            this.Position?.ResetEvaluateCurve();
            this.Rotation?.ResetEvaluateCurve();
            this.Vibration?.ResetEvaluateCurve();
            this.FOV?.ResetEvaluateCurve();
        }

        /// <summary>
        /// Samples the position and rotation reference tracks and the value tracks at this.time,
        /// and falls back to zero and identity when a value track is absent. When reference tracks
        /// exist, they replace those values through interpolation against the camera's current
        /// pose.
        /// </summary>
        void GetTR(ICameraPlayer cameraPlayer, ReferenceAgent deliverTransformAgent, int milliseconds, out Vector3 pos, out Quaternion rot)
        {
            var time = this.time;
            var positionRefInfo = GetRefValueOfTimelineData(time, this.PositionReference, milliseconds);
            var rotationRefInfo = GetRefValueOfTimelineData(time, this.RotationReference, milliseconds);

            pos = (this.Position == null) ? Vector3.zero : GetValueOfTimelineData(time, this.Position, milliseconds, Vector3.zero);
            rot = (this.Rotation == null) ? Quaternion.identity : Quaternion.Euler(GetValueOfTimelineData(time, this.Rotation, milliseconds, Vector3.zero));

            // With no camera player, the source position falls back to the sampled position and
            // the source rotation to identity.
            var sourcerPosition = (cameraPlayer == null) ? pos : cameraPlayer.Position;
            var sourcerRotation = (cameraPlayer == null) ? Quaternion.identity : cameraPlayer.Rotation;

            if (this.PositionReference != null)
                pos = GetInterpolatedPositionByReferenceInfo(new RelativeDirection(cameraPlayer), sourcerPosition, positionRefInfo, pos, deliverTransformAgent);
            // Rotation is resolved after position so it can use the final pos, which the position
            // reference may already have changed.
            if (this.RotationReference != null)
                rot = GetInterpolatedRotationByReferenceInfo(sourcerRotation, sourcerPosition, pos, rotationRefInfo, rot, deliverTransformAgent);
        }
    }
}
