/*
 * Plays an audio clip from a timeline through the playback's audio player, either as one sound or
 * as one sound per delivered transform, and steers it each frame from optional curves. One sound
 * is used when triggerTarget is Self, when averageDeliverPosition is set, or when there are no
 * delivered transforms. Otherwise SetAssoicatedData sizes audioIDs, and Evaluate starts each
 * target's sound when that target's delayed time enters the active range. Sound ids use -1 for
 * none, and Reset stops the sounds and sets every id back to -1. The private Evaluate places each
 * sound and applies the volume, pitch, pan, spatial blend and Doppler curves.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SoldaLix.Data.Keys;
using SoldaLix.Data.TimelineDatas;
using SoldaLix.Playback;

namespace SoldaLix.Data.Timelines
{
    [Serializable]
    public class TimelineAudio : Timeline, IPreloadable
    {
        /// <summary>
        /// Each curve field holds zero or one element. The matching property returns null when the
        /// array is empty, and assigning null empties it.
        /// </summary>
        [SerializeField] 
        ReferenceTimelineData[] positionReference = new ReferenceTimelineData[0];

        [SerializeField]
        XYZTimelineData[] position = new XYZTimelineData[0];

        [SerializeField]
        FloatTimelineData[] volume = new FloatTimelineData[0];

        [SerializeField]
        FloatTimelineData[] pitch = new FloatTimelineData[0];

        [SerializeField]
        FloatTimelineData[] panStereo = new FloatTimelineData[0];

        [SerializeField]
        FloatTimelineData[] dopplerLevel = new FloatTimelineData[0];

        [SerializeField]
        FloatTimelineData[] spatialBlend = new FloatTimelineData[0];

        /// <summary>
        /// Number of per-target sounds; SetAssoicatedData sets it and Reset zeroes it.
        /// </summary>
        [NonSerialized]
        int length;

        /// <summary>
        /// Sound id per delivered target, -1 when none. The array can be longer than length.
        /// </summary>
        [NonSerialized]
        int[] audioIDs;

        /// <summary>
        /// Id of the single sound; -1 means it has not started.
        /// </summary>
        [NonSerialized]
        int audioID = -1;
        public AudioClipInfo audioClipInfo;

        public bool loop;

        /// <summary>
        /// Self gives one sound placed at AudioPlayer.Position. EachDeliverTransform with
        /// averageDeliverPosition off gives one sound per delivered transform.
        /// </summary>
        public TriggerTarget triggerTarget;

        /// <summary>
        /// When set, a single sound follows RefAgentDeliverAverage instead of one sound per target.
        /// </summary>
        public bool averageDeliverPosition;

        /// <summary>
        /// Delay in milliseconds per target index in per-target mode.
        /// </summary>
        public int timeOffsetEachObject;

        /// <summary>
        /// Forces a position update every frame even without a position curve or reference.
        /// </summary>
        public bool keepUpdatePosition;
        /// <summary>
        /// Stops a sound when its computed position falls outside the main camera's viewport.
        /// </summary>
        public bool disableWhenOutOfView;

        public override HashSet<long> RequiredBindingTransformIds
        {
            get
            {
                var ret = base.RequiredBindingTransformIds;

                // Adds the binderId of every reference in every key of the reference curve's x
                // track to the base set.
                foreach (var timelineData in positionReference)
                {
                    foreach (var refKey in timelineData.x)
                    {
                        foreach (var refer in refKey.value.References)
                        {
                            ret.Add(refer.binderId);
                        }
                    }
                }

                return ret;
            }
        }

        public void PreloadAsset()
        {
            AudioClipWrapper.GetAudioClip(audioClipInfo);
        }

        public ReferenceTimelineData PositionReference
        {
            get
            {
                if (positionReference.Length == 0)
                    return null;

                return positionReference[0];
            }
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
            get
            {
                if (position.Length == 0)
                    return null;
                
                return position[0];
            }
            set
            {
                if (position.Length == 0)
                    position = new XYZTimelineData[1];

                position[0] = value;

                if (value == null)
                    position = new XYZTimelineData[0];
            }
        }

        public FloatTimelineData Volume
        {
            get
            {
                if (volume.Length == 0)
                    return null;

                return volume[0];
            }
            set
            {
                if (volume.Length == 0)
                    volume = new FloatTimelineData[1];

                volume[0] = value;

                if (value == null)
                    volume = new FloatTimelineData[0];
            }
        }

        public FloatTimelineData Pitch
        {
            get
            {
                if (pitch.Length == 0)
                    return null;

                return pitch[0];
            }
            set
            {
                if (pitch.Length == 0)
                    pitch = new FloatTimelineData[1];

                pitch[0] = value;

                if (value == null)
                    pitch = new FloatTimelineData[0];
            }
        }

        public FloatTimelineData PanStereo
        {
            get
            {
                if (panStereo.Length == 0)
                    return null;

                return panStereo[0];
            }
            set
            {
                if (panStereo.Length == 0)
                    panStereo = new FloatTimelineData[1];

                panStereo[0] = value;

                if (value == null)
                    panStereo = new FloatTimelineData[0];
            }
        }

        public FloatTimelineData DopplerLevel
        {
            get
            {
                if (dopplerLevel.Length == 0)
                    return null;

                return dopplerLevel[0];
            }
            set
            {
                if (dopplerLevel.Length == 0)
                    dopplerLevel = new FloatTimelineData[1];

                dopplerLevel[0] = value;

                if (value == null)
                    dopplerLevel = new FloatTimelineData[0];
            }
        }

        public FloatTimelineData SpatialBlend
        {
            get
            {
                if (spatialBlend.Length == 0)
                    return null;

                return spatialBlend[0];
            }
            set
            {
                if (spatialBlend.Length == 0)
                    spatialBlend = new FloatTimelineData[1];

                spatialBlend[0] = value;

                if (value == null)
                    spatialBlend = new FloatTimelineData[0];
            }
        }

        public override Timeline Clone(bool deepClone)
        {
            // MemberwiseClone shares all fields with the copy, including audioIDs; a deep clone
            // gives the copy its own curve arrays only.
            var ret = (TimelineAudio)MemberwiseClone();

            if (deepClone)
            {
                ret.positionReference = ReferenceTimelineData.CloneArray(positionReference, deepClone);
                ret.position = XYZTimelineData.CloneArray(position, deepClone);
                ret.volume = FloatTimelineData.CloneArray(volume, deepClone);
                ret.pitch = FloatTimelineData.CloneArray(pitch, deepClone);
                ret.panStereo = FloatTimelineData.CloneArray(panStereo, deepClone);
                ret.dopplerLevel = FloatTimelineData.CloneArray(dopplerLevel, deepClone);
                ret.spatialBlend = FloatTimelineData.CloneArray(spatialBlend, deepClone);
            }

            return ret;
        }

        public override void NodeIdReconnector(int oldId, int newId)
        {
            base.NodeIdReconnector(oldId, newId);

            // Node and timeline id remaps are also applied to the reference curve when it is
            // present.
            if (PositionReference != null)
                PositionReference.NodeIdReconnector(oldId, newId);
        }

        public override void TimelineIdReconnector(int oldId, int newId)
        {
            base.TimelineIdReconnector(oldId, newId);

            if (PositionReference != null)
                PositionReference.TimelineIdReconnector(oldId, newId);
        }

        public override void ReconnectAudioClipInfo(Func<AudioClipInfo, AudioClipInfo> onReconnecting)
        {
            audioClipInfo = onReconnecting(audioClipInfo);
        }

        public override void SetAssoicatedData(IGrapePlayback playback, NodeData.NodeTimelines node)
        {
            base.SetAssoicatedData(playback, node);

            // Per-target mode needs EachDeliverTransform and delivered transforms. Every slot of
            // audioIDs, including any slot past length, is set to -1.
            if (DeliverTransforms != null && triggerTarget == TriggerTarget.EachDeliverTransform)
            {
                length = DeliverTransforms.Length;
                ArrayUtil.CreateOrResizeIfLess(ref audioIDs, length);
                for (int i = 0; i < audioIDs.Length; i++)
                {
                    audioIDs[i] = -1;
                }
            }
            else
            {
                // Every other case uses the single audioID.
                length = 0;
                audioID = -1;
            }
        }

        public override void Reset()
        {
            base.Reset();

            // Per-target sounds are stopped only in the mode that starts them, and only up to
            // length.
            if (audioIDs != null && averageDeliverPosition == false && triggerTarget == TriggerTarget.EachDeliverTransform)
            {
                for (int i = 0; i < length; i++)
                {
                    Playback.AudioPlayer.Stop(audioIDs[i]);
                }
            }

            // The single sound is stopped in every case.
            Playback.AudioPlayer.Stop(audioID);

            // With length at 0, the per-target loop in Evaluate does nothing until
            // SetAssoicatedData runs again.
            length = 0;

            if (audioIDs != null)
            {
                for (int i = 0; i < audioIDs.Length; i++)
                {
                    audioIDs[i] = -1;
                }
            }

            audioID = -1;

            // Restarts each curve's evaluation state.
            Position?.ResetEvaluateCurve();
            Volume?.ResetEvaluateCurve();
            Pitch?.ResetEvaluateCurve();
            PanStereo?.ResetEvaluateCurve();
            DopplerLevel?.ResetEvaluateCurve();
            SpatialBlend?.ResetEvaluateCurve();
        }

        public override void Evaluate(int milliseconds)
        {
            if (triggerTarget == TriggerTarget.Self || averageDeliverPosition || DeliverTransforms == null)
            {
                if (IsInActiveRange(milliseconds))
                {
                    // Self passes no agent, so the sound stays at AudioPlayer.Position; otherwise
                    // it follows the averaged delivered position.
                    var agent = triggerTarget == TriggerTarget.Self ? null : RefAgentDeliverAverage;

                    // A value of -1 means the sound has not started. The clip is played, and the
                    // first update passes isStartingPlay so the position is set at once.
                    if (audioID == -1)
                    {
                        audioID = Playback.AudioPlayer.Play(audioClipInfo, null, this.loop);
                        Evaluate(true, 0, agent, audioID, milliseconds);
                    }
                    else
                    {
                        Evaluate(false, 0, agent, audioID, milliseconds);
                    }
                }
                else if (audioID != -1)
                {
                    // audioID keeps its value after Stop, so the sound does not start again until
                    // Reset sets it back to -1.
                    Playback.AudioPlayer.Stop(audioID);
                }
            }
            else
            {
                for (int i = 0; i < length; i++)
                {
                    if (DeliverTransforms[i] == null)
                        continue;

                    // For example, timeOffsetEachObject 100 puts target 3 300 ms behind, so its
                    // sound starts 300 ms after target 0's.
                    var timedTime = milliseconds - timeOffsetEachObject * i;

                    // The range test runs inline on the delayed time and includes both ends.
                    if (timedTime >= BeginTime && timedTime <= EndTime)
                    {
                        if (audioIDs[i] == -1)
                        {
                            // CacheLocationInfo runs with the reference curve before each
                            // per-target sound starts.
                            CacheLocationInfo(PositionReference, null, 0);

                            audioIDs[i] = Playback.AudioPlayer.Play(audioClipInfo, null, this.loop);
                            Evaluate(true, i, RefAgentDelivers[i], audioIDs[i], milliseconds);
                        }
                        else
                        {
                            // The curves in the private Evaluate are sampled at the undelayed
                            // milliseconds, not at timedTime.
                            Evaluate(false, i, RefAgentDelivers[i], audioIDs[i], milliseconds);
                        }
                    }
                    else if (audioIDs[i] != -1)
                    {
                        Playback.AudioPlayer.Stop(audioIDs[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Updates one sound for one frame. arrayIndex picks the delivered target for the reference
        /// lookup, and a null agent means the player's own position. It returns early when the
        /// player reports the id as invalid.
        /// </summary>
        void Evaluate(bool isStartingPlay, int arrayIndex, ReferenceAgent positionAgent, int audioID, int milliseconds)
        {
            if (Playback == null || Playback.AudioPlayer == null || Playback.AudioPlayer.IsInvalid(audioID))
                return;

            Vector3? eventerPos = null;

            // Position is recomputed only when a curve or a reference exists, on the first frame,
            // or with keepUpdatePosition. Otherwise eventerPos stays null and the view check is
            // skipped.
            if (Position != null || PositionReference != null || isStartingPlay || keepUpdatePosition)
            {
                if (positionAgent != null)
                {
                    GetPosition(arrayIndex, positionAgent, milliseconds, out var relativePos);

                    Playback.AudioPlayer.UpdatePosition(audioID, relativePos);

                    eventerPos = relativePos;
                }
                else
                {
                    Playback.AudioPlayer.UpdatePosition(audioID, Playback.AudioPlayer.Position);

                    eventerPos = Playback.AudioPlayer.Position;
                }
            }
            
            if (disableWhenOutOfView && eventerPos.HasValue)
            {
                // Viewport coordinates run from 0 to 1 inside the view. An x of 1.2 or a y of -0.1
                // stops the sound and skips the remaining updates.
                var viewportPos = Camera.main.WorldToViewportPoint(eventerPos.Value);
                if (viewportPos.x < 0 || viewportPos.x > 1 || viewportPos.y < 0 || viewportPos.y > 1)
                {
                    Playback.AudioPlayer.Stop(audioID);
                    return;
                }
            }

            // Each curve that is present is sampled at the frame time and sent to the player.
            if (Volume != null)
            {
                Playback.AudioPlayer.UpdateVolume(audioID, Volume.Evaluate(milliseconds));
            }

            if (Pitch != null)
            {
                Playback.AudioPlayer.UpdatePitch(audioID, Pitch.Evaluate(milliseconds));
            }

            if (PanStereo != null)
            {
                Playback.AudioPlayer.UpdatePanStereo(audioID, PanStereo.Evaluate(milliseconds));
            }

            if (SpatialBlend != null)
            {
                Playback.AudioPlayer.UpdateSpatialBlend(audioID, SpatialBlend.Evaluate(milliseconds));
            }

            if (DopplerLevel != null)
            {
                Playback.AudioPlayer.UpdateDopplerLevel(audioID, DopplerLevel.Evaluate(milliseconds));
            }
        }

        void GetPosition(int arrayIndex, ReferenceAgent positionAgent, int milliseconds, out Vector3 pos)
        {
            // The base time value is used for both curve lookups.
            var moveTime = this.time;

            var refInfoPos = GetRefValueOfTimelineData(moveTime, PositionReference, milliseconds);
            pos = Position == null ? Vector3.zero : GetValueOfTimelineData(moveTime, Position, milliseconds, Vector3.zero);

            // Without a reference, the result is the Position curve value, or zero, whatever
            // positionAgent is. With a reference, that value is combined with the reference and
            // the agent.
            if (PositionReference != null)
                pos = GetInterpolatedPositionByReferenceInfo(RelativeDirection.Default, Vector3.zero, refInfoPos, pos, positionAgent, arrayIndex, true);
        }
    }
}
