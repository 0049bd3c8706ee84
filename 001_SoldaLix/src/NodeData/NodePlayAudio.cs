/*
 * Plays one audio clip at the first delivered transform, or at the playback's own transform when
 * none arrives, and shapes the sound each frame with optional curves. Start can skip playback when
 * that point is outside the main camera's view. Otherwise Start begins the clip, sets its position
 * once and calls Update immediately so the curves apply from the first frame. Update maps
 * TimeLocal to Progress and evaluates each enabled curve at it. Ended and Reset stop the sound by
 * its audioID.
 */
using UnityEngine;
using System;
using SoldaLix.Data;
using SoldaLix.Data.Timelines;
using SoldaLix.Playback;

namespace SoldaLix.NodeData
{
    [Serializable]
    public sealed class NodePlayAudio : Node, IPreloadable
    {
        public AudioClipInfo audioClipInfo;
        public int duration;

        public bool loop;

        public bool enableVolume;
        /// <summary>
        /// Each curve is sampled at Progress from 0 to 1; the default volume and pitch curves stay
        /// at 1, and the others stay at 0.
        /// </summary>
        public AnimationCurve volume = new AnimationCurve(new Keyframe(0, 1), new Keyframe(1, 1));

        public bool enablePitch;
        public AnimationCurve pitch = new AnimationCurve(new Keyframe(0, 1), new Keyframe(1, 1));

        public bool enablePanStereo;
        public AnimationCurve panStereo = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 0));

        public bool enableDopplerLevel;
        public AnimationCurve dopplerLevel = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 0));

        public bool enableSpatialBlend;
        public AnimationCurve spatialBlend = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 0));

        public bool disableWhenOutOfView;

        [NonSerialized]
        float maxDuration;
        [NonSerialized]
        int audioID;
        [NonSerialized]
        Transform[] deliverTransforms;
        public void PreloadAsset()
        {
            AudioClipWrapper.GetAudioClip(audioClipInfo);
        }
        public override eUpdateType UpdateType => eUpdateType.UpdateEveryFrames;
        protected override void DeepCloneReferenceTypeFields(object clonedObject)
        {
            NodePlayAudio clone = (NodePlayAudio)clonedObject;
            clone.volume = AnimationCurveUtil.Copy(volume);
            clone.pitch = AnimationCurveUtil.Copy(pitch);
            clone.panStereo = AnimationCurveUtil.Copy(panStereo);
            clone.dopplerLevel = AnimationCurveUtil.Copy(dopplerLevel);
            clone.spatialBlend = AnimationCurveUtil.Copy(spatialBlend);
        }
        protected override void Start()
        {
            Vector3 pos;
            if (GetObjectsOfTypeNonAlloc(ref deliverTransforms) > 0)
            {
                pos = deliverTransforms[0].position;
            }
            else
            {
                pos = Playback.CachedTransform.position;
            }
            if (disableWhenOutOfView)
            {
                Vector3 viewport = Camera.main.WorldToViewportPoint(pos);
                // Viewport coordinates outside 0..1 mean the point is off screen, so the node
                // finishes at once without starting a sound.
                if (viewport.x < 0 || viewport.x > 1 || viewport.y < 0 || viewport.y > 1)
                {
                    IsDone = true;
                    return;
                }
            }

            // Here the minimum is taken before conversion, so audioClipInfo.duration is compared
            // in the same units as duration.
            maxDuration = Timeline.ToSeconds(loop ? duration : Mathf.Min(duration, audioClipInfo.duration));
            audioID = Playback.AudioPlayer.Play(audioClipInfo, null, loop);
            // Position is set only here; the sound does not follow the target afterwards.
            Playback.AudioPlayer.UpdatePosition(audioID, pos);
            Update();
        }
        protected override void Update()
        {
            if (TimeLocal > maxDuration)
            {
                IsDone = true;
            }

            // Once the sound is no longer valid, Progress stops advancing and no curve is applied.
            if (Playback.AudioPlayer.IsInvalid(audioID)) return;

            Progress = maxDuration == 0 ? 0 : Mathf.Clamp01(TimeLocal / maxDuration);
            if (enableVolume)
            {
                Playback.AudioPlayer.UpdateVolume(audioID, volume.Evaluate(Progress));
            }
            if (enablePitch)
            {
                Playback.AudioPlayer.UpdatePitch(audioID, pitch.Evaluate(Progress));
            }
            if (enablePanStereo)
            {
                Playback.AudioPlayer.UpdatePanStereo(audioID, panStereo.Evaluate(Progress));
            }
            if (enableDopplerLevel)
            {
                Playback.AudioPlayer.UpdateDopplerLevel(audioID, dopplerLevel.Evaluate(Progress));
            }
            if (enableSpatialBlend)
            {
                Playback.AudioPlayer.UpdateSpatialBlend(audioID, spatialBlend.Evaluate(Progress));
            }
        }
        protected override void Ended()
        {
            Playback.AudioPlayer.Stop(audioID);
            audioID = 0;
        }
        internal override void Reset(bool resetForClone)
        {
            base.Reset(resetForClone);
            // A reset for cloning leaves the sound alone; any other reset stops it by its current
            // audioID.
            if (resetForClone) return;
            Playback.AudioPlayer.Stop(audioID);
        }
        public override void ReconnectAudioClipInfo(Func<AudioClipInfo, AudioClipInfo> onReconnecting)
        {
            audioClipInfo = onReconnecting(audioClipInfo);
        }
    }
}
