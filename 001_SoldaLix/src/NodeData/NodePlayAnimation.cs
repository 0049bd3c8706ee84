/*
 * Plays one animation clip on every target transform the node receives, through either the legacy
 * Animation component or an Animator, and can restore each target's earlier state when it ends.
 * Start collects the targets, records the state each one was in, starts the clip and sets
 * maxDuration. Update turns TimeLocal into Progress and marks the node done once maxDuration is
 * passed. During fast-forward, or when remapTime is on, Update also writes normalized time
 * directly. Ended puts speed back to 1, and if rollback is set it plays the recorded states. The
 * per-target arrays share one index i with deliverTransforms, and count bounds every loop.
 */
using SoldaLix.Data;
using SoldaLix.Data.Timelines;
using SoldaLix.Playback;
using System;
using UnityEngine;

namespace SoldaLix.NodeData
{
    [System.Serializable]
    public sealed class NodePlayAnimation : Node, IPreloadable
    {
        public AnimationClipInfo animationClipInfo = new AnimationClipInfo(null, null);
        /// <summary>
        /// duration and crossFadeDuration are in timeline units; Start converts both with
        /// Timeline.ToSeconds before using them.
        /// </summary>
        public int duration;
        public int crossFadeDuration = 100;
        public bool loop;
        public bool crossFade;
        public bool rollback;

        public bool enableRemapTime;
        /// <summary>
        /// Maps Progress (0..1) to the normalized clip time written each frame when enableRemapTime
        /// is set. The default keys (0,1) and (1,1) make it return 1 throughout, which holds the
        /// clip at its end.
        /// </summary>
        public AnimationCurve remapTime = new AnimationCurve(new Keyframe(0, 1), new Keyframe(1, 1));

        [NonSerialized]
        float maxDuration, crossFadeDur;
        [NonSerialized]
        int count;
        [NonSerialized]
        Animation[] animations;
        [NonSerialized]
        Animator[] animators;
        [NonSerialized]
        string[] previousAnimationStateName, currentAnimationStateName;
        [NonSerialized]
        int[] previousAnimatorStateHash, currentAnimatorStateHash;
        [NonSerialized]
        float[] currentClipLength;
        [NonSerialized]
        Transform[] deliverTransforms;
        /// <summary>
        /// Fetches the clip once ahead of playback; the returned clip is not kept.
        /// </summary>
        public void PreloadAsset()
        {
            AnimationClipWrapper.GetAnimationClip(animationClipInfo);
        }
        public override eUpdateType UpdateType => eUpdateType.UpdateEveryFrames;
        /// <summary>
        /// Reference fields are handled here: the clone's remapTime is replaced with
        /// AnimationCurveUtil.Copy of this node's curve.
        /// </summary>
        protected override void DeepCloneReferenceTypeFields(object clonedObject)
        {
            NodePlayAnimation clone = (NodePlayAnimation)clonedObject;
            clone.remapTime = AnimationCurveUtil.Copy(remapTime);
        }
        protected override void Start()
        {
            crossFadeDur = Timeline.ToSeconds(crossFadeDuration);
            // A looping clip runs for the full duration; otherwise the shorter of clip length and
            // duration wins. For example, a duration converting to 5 s with a 2 s clip gives 2
            // when not looping and 5 when looping.
            maxDuration = loop ? Timeline.ToSeconds(duration) : Mathf.Min(animationClipInfo.length, Timeline.ToSeconds(duration));

            // Fills deliverTransforms with the targets and returns how many of its leading entries
            // are valid.
            count = GetObjectsOfTypeNonAlloc(ref deliverTransforms);

            // Legacy clips are addressed by state name and Animator clips by state hash; only the
            // arrays for the chosen kind are filled.
            if (animationClipInfo.legacy)
            {
                ArrayUtil.CreateOrAppendIfLess(ref animations, count);
                ArrayUtil.CreateOrAppendIfLess(ref previousAnimationStateName, count);
                ArrayUtil.CreateOrAppendIfLess(ref currentAnimationStateName, count);
                ArrayUtil.CreateOrAppendIfLess(ref currentClipLength, count);
                for (int i = 0; i < count; i++)
                {
                    animations[i] = deliverTransforms[i].GetComponent<Animation>();
                    // Targets without an Animation are left as null slots, which the later legacy
                    // loops skip.
                    if (animations[i] == null) continue;

                    // Recorded before the new clip starts so that rollback in Ended can return to
                    // it.
                    previousAnimationStateName[i] = Playback.AnimationPlayer.GetCurrentState(animations[i]);
                    currentAnimationStateName[i] = Playback.AnimationPlayer.InfoToName(animations[i], animationClipInfo);
                    currentClipLength[i] = animationClipInfo.length;
                    // Speed is only pushed when playback controls it; Ended resets it to 1 under
                    // the same condition.
                    if (Playback.ControlAnimatorSpeed)
                    {
                        Playback.AnimationPlayer.SetSpeed(animations[i], Playback.Speed);
                    }
                    if (crossFade)
                    {
                        Playback.AnimationPlayer.CrossFade(animations[i], currentAnimationStateName[i], crossFadeDur);
                    }
                    else
                    {
                        Playback.AnimationPlayer.Play(animations[i], currentAnimationStateName[i]);
                    }
                }
            }
            else
            {
                ArrayUtil.CreateOrAppendIfLess(ref animators, count);
                ArrayUtil.CreateOrAppendIfLess(ref previousAnimatorStateHash, count);
                ArrayUtil.CreateOrAppendIfLess(ref currentAnimatorStateHash, count);
                for (int i = 0; i < count; i++)
                {
                    animators[i] = deliverTransforms[i].GetComponent<Animator>();
                    if (animators[i] == null) continue;

                    previousAnimatorStateHash[i] = Playback.AnimationPlayer.GetCurrentState(animators[i]);
                    currentAnimatorStateHash[i] = Playback.AnimationPlayer.InfoToHash(animators[i], animationClipInfo);
                    if (Playback.ControlAnimatorSpeed)
                    {
                        Playback.AnimationPlayer.SetSpeed(animators[i], Playback.Speed);
                    }
                    if (crossFade)
                    {
                        Playback.AnimationPlayer.CrossFade(animators[i], currentAnimatorStateHash[i], crossFadeDur);
                    }
                    else
                    {
                        Playback.AnimationPlayer.Play(animators[i], currentAnimatorStateHash[i]);
                    }
                }
            }
        }
        protected override void Update()
        {
            // Done is set once TimeLocal exceeds maxDuration, but Progress and any time writes
            // still run in this frame.
            if (TimeLocal > maxDuration)
            {
                IsDone = true;
            }

            // Example: maxDuration 2 and TimeLocal 1 give 0.5. A zero maxDuration yields 0 instead
            // of dividing by zero.
            Progress = maxDuration == 0 ? 0 : Mathf.Clamp01(TimeLocal / maxDuration);

            if (SoldaLixCoroutineManager.IsFastingForward)
            {
                if (animationClipInfo.legacy)
                {
                    // Seeks every target to where the clip would be after TimeLocal seconds of
                    // looping: length 2 and TimeLocal 5 give 5 % 2 / 2 = 0.5.
                    float progress = TimeLocal % animationClipInfo.length / animationClipInfo.length;
                    for (int i = 0; i < count; i++)
                    {
                        if (animations[i] == null) continue;
                        Playback.AnimationPlayer.SetNormalizeTime(animations[i], currentAnimationStateName[i], progress);
                    }
                }
                else
                {
                    float progress = TimeLocal % animationClipInfo.length / animationClipInfo.length;
                    for (int i = 0; i < count; i++)
                    {
                        Playback.AnimationPlayer.SetNormalizeTime(animators[i], currentAnimatorStateHash[i], progress);
                    }
                }
            }

            // Runs after the fast-forward seek, so when both apply, the remapped time is the one
            // each target keeps.
            if (enableRemapTime)
            {
                float remap = remapTime.Evaluate(Progress);
                if (animationClipInfo.legacy)
                {
                    for (int i = 0; i < count; i++)
                    {
                        if (animations[i] == null) continue;
                        Playback.AnimationPlayer.SetNormalizeTime(animations[i], currentAnimationStateName[i], remap);
                    }
                }
                else
                {
                    for (int i = 0; i < count; i++)
                    {
                        Playback.AnimationPlayer.SetNormalizeTime(animators[i], currentAnimatorStateHash[i], remap);
                    }
                }
            }
        }
        /// <summary>
        /// Undoes what Start changed: speed goes back to 1, and with rollback each target plays or
        /// cross-fades to the state recorded in Start.
        /// </summary>
        protected override void Ended()
        {
            if (Playback.ControlAnimatorSpeed)
            {
                if (animationClipInfo.legacy)
                {
                    if (animations != null)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            Playback.AnimationPlayer.SetSpeed(animations[i], 1);
                        }
                    }
                }
                else if (animators != null)
                {
                    for (int i = 0; i < count; ++i)
                    {
                        Playback.AnimationPlayer.SetSpeed(animators[i], 1);
                    }
                }
            }
            if (rollback)
            {
                if (animationClipInfo.legacy)
                {
                    if (animations != null)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            // Rollback is skipped for a target whose Animation no longer holds a
                            // clip under the recorded name.
                            if (animations[i] != null && animations[i].GetClip(previousAnimationStateName[i]) != null)
                            {
                                if (crossFade)
                                {
                                    Playback.AnimationPlayer.CrossFade(animations[i], previousAnimationStateName[i], crossFadeDur);
                                }
                                else
                                {
                                    Playback.AnimationPlayer.Play(animations[i], previousAnimationStateName[i]);
                                }
                            }
                        }
                    }
                }
                else if (animators != null)
                {
                    for (int i = 0; i < count; ++i)
                    {
                        if (crossFade)
                        {
                            Playback.AnimationPlayer.CrossFade(animators[i], previousAnimatorStateHash[i], crossFadeDur);
                        }
                        else
                        {
                            Playback.AnimationPlayer.Play(animators[i], previousAnimatorStateHash[i]);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Ended runs before the base reset, so speed and rollback are applied with the targets and
        /// states captured by Start.
        /// </summary>
        internal override void Reset(bool resetForClone)
        {
            Ended();
            base.Reset(resetForClone);
        }
        /// <summary>
        /// Replaces the clip info with the callback's result; Start, Update and Ended all read this
        /// field directly.
        /// </summary>
        public override void ReconnectAnimationClipInfo(Func<AnimationClipInfo, AnimationClipInfo> onReconnecting)
        {
            animationClipInfo = onReconnecting(animationClipInfo);
        }
    }
}
