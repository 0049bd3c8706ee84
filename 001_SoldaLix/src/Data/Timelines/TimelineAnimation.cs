/*
 * Drives an animation clip on scene targets from a timeline, using legacy Animation components or
 * Animators as clipInfo.legacy selects. SetAssoicatedData must run first. It resolves the targets
 * from binding transforms, delivered transforms or another node's transform. It also caches each
 * target's component, the state the target was already playing and the state to play. Each
 * Evaluate passes every target through one private Evaluate, delaying delivered targets by
 * timeOffsetEachObject and swapping each target's loop counter in and out of the shared loopCount
 * field. Reset clears those counters and the speeds, and can roll the targets back to the cached
 * earlier states.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using SoldaLix.Data.TimelineDatas;
using SoldaLix.Playback;

namespace SoldaLix.Data.Timelines
{
    [Serializable]
    public class TimelineAnimation : Timeline, IPreloadable
    {
        /// <summary>
        /// Describes the clip to play. Its legacy flag decides which component arrays are filled
        /// and which play calls are made, and its length caps actualDuration.
        /// </summary>
        public AnimationClipInfo clipInfo = new AnimationClipInfo(null, null);

        /// <summary>
        /// Chooses the target source in SetAssoicatedData: BindingTransforms reads binderId,
        /// Transform reads DeliverTransforms and OtherTransform reads otherNodeId.
        /// </summary>
        public eTransformRefer refer;

        /// <summary>
        /// Key looked up in RefAgentOthers when refer is OtherTransform.
        /// </summary>
        public int otherNodeId;

        public long binderId;

        /// <summary>
        /// hardpoint and childName are passed to GetTransform on each binding transform to pick the
        /// object whose component is driven.
        /// </summary>
        public int hardpoint;

        public string childName;

        /// <summary>
        /// Cross-fade time in milliseconds; SetAssoicatedData converts it to seconds in
        /// crossFadeDur.
        /// </summary>
        public int crossFadeDuration = 100;

        public bool loop;

        public bool crossFade;

        /// <summary>
        /// Without cross-fade, the played state is set back to normalized time 0 before any
        /// mid-clip offset is applied on top.
        /// </summary>
        public bool startFromZero = true;

        /// <summary>
        /// Delay in milliseconds per target index: target i is evaluated at milliseconds minus this
        /// value times i.
        /// </summary>
        public int timeOffsetEachObject;

        /// <summary>
        /// When set, Reset returns every target to the state captured in SetAssoicatedData.
        /// </summary>
        public bool rollback;

        public UnityEngine.Object clipsPreparer;

        /// <summary>
        /// Holds zero or one curve, exposed through RemapTime. When present, it overrides the
        /// clip's normalized time on every active frame.
        /// </summary>
        [SerializeField] FloatTimelineData[] remapTime = new FloatTimelineData[0];

        /// <summary>
        /// Loop period in milliseconds, the smaller of the clip length and the timeline duration.
        /// </summary>
        [NonSerialized] int actualDuration;

        /// <summary>
        /// Number of loop starts already issued for the active span of the target being
        /// evaluated; each target keeps its own count in loopCountsDT or loopCountOT.
        /// </summary>
        [NonSerialized] int loopCount;

        /// <summary>
        /// Per-target loop counters, sized to count lazily in Evaluate.
        /// </summary>
        [NonSerialized] int[] loopCountsDT;

        [NonSerialized] int loopCountOT;

        [NonSerialized] float crossFadeDur;

        [NonSerialized] bool m_activeOT;
        /// <summary>
        /// Last active state of each target and of the other-node target, passed back into the
        /// private Evaluate to detect entry into and exit from the range.
        /// </summary>
        [NonSerialized] bool[] m_activesDT;
        /// <summary>
        /// Number of entries in the DT arrays; every DT loop is bounded by it.
        /// </summary>
        [NonSerialized] int count;

        [NonSerialized] Animation[] animationsDT;

        [NonSerialized] Animation animationOT;

        /// <summary>
        /// State each target was playing at setup, used on exit and for rollback. The current
        /// arrays hold the state resolved from clipInfo.
        /// </summary>
        [NonSerialized] string[] previousDTNames;

        [NonSerialized] string previousOTName;

        [NonSerialized] string[] currentDTNames;

        [NonSerialized] string currentOTName;

        [NonSerialized] Animator[] animatorsDT;

        [NonSerialized] Animator animatorOT;

        [NonSerialized] int[] previousDTHashes;

        [NonSerialized] int previousOTHash;

        [NonSerialized] int[] currentDTHashes;

        [NonSerialized] int currentOTHash;

        /// <summary>
        /// Copied from clipInfo.legacy at setup; it selects the Animation or the Animator path
        /// everywhere else.
        /// </summary>
        [NonSerialized] bool legacy;

        public override HashSet<long> RequiredBindingTransformIds
        {
            get 
            {
                var ret = base.RequiredBindingTransformIds;
                // binderId is added to the base set whatever refer is.
                ret.Add(binderId);
                return ret;
            }
        }

        public void PreloadAsset()
        {
            AnimationClipWrapper.GetAnimationClip(clipInfo);
        }

        /// <summary>
        /// The getter returns null when the array is empty. Assigning null empties the array
        /// instead of storing a null element.
        /// </summary>
        public FloatTimelineData RemapTime
        {
            get
            {
                if (remapTime.Length == 0)
                    return null;

                return remapTime[0];
            }
            set
            {
                if (remapTime.Length == 0)
                    remapTime = new FloatTimelineData[1];

                remapTime[0] = value;

                if (value == null)
                    remapTime = new FloatTimelineData[0];
            }
        }

        public override Timeline Clone(bool deepClone)
        {
            // MemberwiseClone shares every field with the copy, including the runtime arrays; a
            // deep clone gives the copy only its own remap curve array.
            var ret = (TimelineAnimation)MemberwiseClone();

            if (deepClone)
            {
                ret.remapTime = FloatTimelineData.CloneArray(remapTime, deepClone);
            }

            return ret;
        }

        public override void ReconnectAnimationClipInfo(Func<AnimationClipInfo, AnimationClipInfo> onReconnecting)
        {
            // The callback's result replaces clipInfo, but the cached names and hashes still come
            // from the last SetAssoicatedData call.
            clipInfo = onReconnecting(clipInfo);
        }

        public override void SetAssoicatedData(IGrapePlayback playback, NodeData.NodeTimelines node)
        {
            base.SetAssoicatedData(playback, node);

            // legacy must be set before the branches below, because they use it to choose which
            // arrays to allocate.
            legacy = clipInfo.legacy;

            crossFadeDur = ToSeconds(crossFadeDuration);

            // For example, a clip that ToMilliseconds turns into 1500 on a timeline with duration
            // 1000 loops every 1000 ms.
            actualDuration = Mathf.Min(ToMilliseconds(clipInfo.length), duration);

            // Binding targets are used only if the playback has a group bound for binderId. A null
            // entry, or a missing hardpoint or child transform, leaves that slot's component and
            // state null.
            if (refer == eTransformRefer.BindingTransforms && playback.HasTransformsBinded(binderId))
            {
                var bindingTransforms = playback.GetBindingTransforms(binderId);
                count = bindingTransforms.Count;
                m_activesDT = new bool[count];

                if (legacy)
                {
                    animationsDT = new Animation[count];
                    previousDTNames = new string[count];
                    currentDTNames = new string[count];
                    for (int i = 0; i < count; i++)
                    {
                        if (bindingTransforms[i] == null)
                            continue;

                        var transform = bindingTransforms[i].GetTransform(hardpoint, childName);
                        if (transform == null)
                            continue;
                        
                        animationsDT[i] = transform.GetComponent<Animation>();
                        // Captures the state that is playing now, before this timeline changes it,
                        // so it can be restored later.
                        previousDTNames[i] = Playback.AnimationPlayer.GetCurrentState(animationsDT[i]);
                        currentDTNames[i] = Playback.AnimationPlayer.InfoToName(animationsDT[i], clipInfo);
                    }
                }
                else
                {
                    animatorsDT = new Animator[count];
                    previousDTHashes = new int[count];
                    currentDTHashes = new int[count];
                    for (int i = 0; i < count; i++)
                    {
                        if (bindingTransforms[i] == null)
                            continue;

                        var transform = bindingTransforms[i].GetTransform(hardpoint, childName);
                        if (transform == null)
                            continue;

                        animatorsDT[i] = transform.GetComponent<Animator>();
                        previousDTHashes[i] = Playback.AnimationPlayer.GetCurrentState(animatorsDT[i]);
                        currentDTHashes[i] = Playback.AnimationPlayer.InfoToHash(animatorsDT[i], clipInfo);
                    }
                }
            }
            else if (refer == eTransformRefer.Transform && DeliverTransforms != null)
            {
                // Delivered targets fill the same DT arrays as binding targets; only one of the
                // two branches runs.
                count = DeliverTransforms.Length;
                m_activesDT = new bool[count];

                if (legacy)
                {
                    animationsDT = new Animation[count];
                    previousDTNames = new string[count];
                    currentDTNames = new string[count];
                    for (int i = 0; i < count; i++)
                    {
                        animationsDT[i] = DeliverTransforms[i].GetComponent<Animation>();
                        previousDTNames[i] = Playback.AnimationPlayer.GetCurrentState(animationsDT[i]);
                        currentDTNames[i] = Playback.AnimationPlayer.InfoToName(animationsDT[i], clipInfo);
                    }
                }
                else
                {
                    animatorsDT = new Animator[count];
                    previousDTHashes = new int[count];
                    currentDTHashes = new int[count];
                    for (int i = 0; i < count; i++)
                    {
                        animatorsDT[i] = DeliverTransforms[i].GetComponent<Animator>();
                        previousDTHashes[i] = Playback.AnimationPlayer.GetCurrentState(animatorsDT[i]);
                        currentDTHashes[i] = Playback.AnimationPlayer.InfoToHash(animatorsDT[i], clipInfo);
                    }
                }
            }

            // The other-node target is kept apart from the DT arrays. It is set only when
            // otherNodeId resolves to an agent with a transform; otherwise its fields keep their
            // earlier values.
            if (refer == eTransformRefer.OtherTransform && RefAgentOthers.TryGetValue(otherNodeId, out var agent) && agent.Transform != null)
            {
                if (legacy)
                {
                    animationOT = agent.Transform.GetComponent<Animation>();
                    previousOTName = Playback.AnimationPlayer.GetCurrentState(animationOT);
                    currentOTName = Playback.AnimationPlayer.InfoToName(animationOT, clipInfo);
                }
                else
                {
                    animatorOT = agent.Transform.GetComponent<Animator>();
                    previousOTHash = Playback.AnimationPlayer.GetCurrentState(animatorOT);
                    currentOTHash = Playback.AnimationPlayer.InfoToHash(animatorOT, clipInfo);
                }
            }
        }

        public override void Reset()
        {
            // Zeroing all counters makes the first active frame after Reset restart the clip.
            loopCount = 0;
            loopCountOT = 0;
            if (loopCountsDT != null)
                Array.Clear(loopCountsDT, 0, loopCountsDT.Length);
            m_activeOT = false;
            if (m_activesDT != null)
                Array.Clear(m_activesDT, 0, m_activesDT.Length);

            // Counters are cleared even when there is no player; the speed reset and the rollback
            // need one.
            if (Playback == null || Playback.AnimationPlayer == null)
                return;

            // Normal speed is restored before any rollback play call.
            SetAllSpeed(1);

            // Rollback plays the saved previous states, cross-fading over crossFadeDur when
            // crossFade is set.
            if (rollback)
            {
                if (legacy)
                {
                    if (crossFade)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            Playback.AnimationPlayer.CrossFade(animationsDT[i], previousDTNames[i], crossFadeDur);
                        }
                        Playback.AnimationPlayer.CrossFade(animationOT, previousOTName, crossFadeDur);
                    }
                    else
                    {
                        for (int i = 0; i < count; i++)
                        {
                            Playback.AnimationPlayer.Play(animationsDT[i], previousDTNames[i]);
                        }
                        Playback.AnimationPlayer.Play(animationOT, previousOTName);
                    }
                }
                else
                {
                    if (crossFade)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            Playback.AnimationPlayer.CrossFade(animatorsDT[i], previousDTHashes[i], crossFadeDur);
                        }
                        Playback.AnimationPlayer.CrossFade(animatorOT, previousOTHash, crossFadeDur);
                    }
                    else
                    {
                        for (int i = 0; i < count; i++)
                        {
                            Playback.AnimationPlayer.Play(animatorsDT[i], previousDTHashes[i]);
                        }
                        Playback.AnimationPlayer.Play(animatorOT, previousOTHash);
                    }
                }
            }

            RemapTime?.ResetEvaluateCurve();
        }

        /// <summary>
        /// Updates one target for one frame. It takes the target's last active state and returns
        /// the new one, which the caller stores. name or hash identify the clip to play, oldName or
        /// oldHash the state to restore, and legacy decides which of each pair is read. It reads
        /// and advances the shared loopCount.
        /// </summary>
        bool Evaluate(bool previousActiveState, int milliseconds, Animation animation, Animator animator, string name, int hash, string oldName, int oldHash)
        {
            // With no component or no player, the previous state is returned unchanged and no loop
            // is counted.
            if ((animation == null && animator == null) || Playback == null || Playback.AnimationPlayer == null)
                return previousActiveState;

            bool currentActiveState = IsInActiveRange(milliseconds);
            bool resetMode = false;

            var stateChanged = previousActiveState != currentActiveState;
            var timedAsMsOff = milliseconds - BeginTime;

            // The clip restarts each time the offset reaches the next multiple of actualDuration.
            // With actualDuration 1000, offset 0 takes loopCount from 0 to 1, offset 500 does
            // nothing and offset 1000 takes it to 2. If actualDuration is 0, the test holds on
            // every active frame.
            if (loop)
            {
                if (currentActiveState && timedAsMsOff >= actualDuration * loopCount)
                {
                    loopCount++;
                    resetMode = true;
                }
            }

            // During fast forward every frame counts as a restart, so an active target is replayed
            // and repositioned each frame.
            if (!resetMode)
            {
                if (SoldaLixCoroutineManager.IsFastingForward)
                    resetMode = true;
            }

            // Speed follows Playback.Speed while the target is active and returns to 1 on the
            // frame it leaves.
            if (Playback.ControlAnimatorSpeed && (currentActiveState || resetMode || stateChanged))
            {
                if (legacy)
                {
                    Playback.AnimationPlayer.SetSpeed(animation, currentActiveState ? Playback.Speed : 1);
                }
                else
                {
                    Playback.AnimationPlayer.SetSpeed(animator, currentActiveState ? Playback.Speed : 1);
                }
            }

            // The play call uses the new clip when the timeline enters or restarts while active
            // (a loop or fast forward), and the saved previous state when it leaves.
            if ((stateChanged && (currentActiveState || resetMode)) || (currentActiveState && resetMode))
            {
                // On leaving the range, resetMode can only come from fast forward, because the
                // loop branch needs the active state. An exit during normal playback therefore
                // makes none of these calls.
                if (legacy)
                {
                    if (crossFade)
                    {
                        Playback.AnimationPlayer.CrossFade(animation, currentActiveState ? name : oldName, crossFadeDur);
                    }
                    else
                    {
                        Playback.AnimationPlayer.Play(animation, currentActiveState ? name : oldName);

                        if (startFromZero)
                        {
                            Playback.AnimationPlayer.SetNormalizeTime(animation, currentActiveState ? name : oldName, 0);
                        }
                    }
                    // Jumps to the current position inside the loop: actualDuration 1000 and an
                    // offset of 2300 give normalized time 0.3. An exact multiple such as 2000
                    // leaves the time set above. This call uses the new clip name even on exit.
                    if (actualDuration > 0 && timedAsMsOff % actualDuration > 0)
                    {
                        float remapTime = (timedAsMsOff % actualDuration) / (float)actualDuration;
                        Playback.AnimationPlayer.SetNormalizeTime(animation, name, remapTime);
                    }
                }
                else
                {
                    if (crossFade)
                    {
                        Playback.AnimationPlayer.CrossFade(animator, currentActiveState ? hash : oldHash, crossFadeDur);
                    }
                    else
                    {
                        Playback.AnimationPlayer.Play(animator, currentActiveState ? hash : oldHash);

                        if (startFromZero)
                        {
                            Playback.AnimationPlayer.SetNormalizeTime(animator, currentActiveState ? hash : oldHash, 0);
                        }
                    }

                    if (actualDuration > 0 && timedAsMsOff % actualDuration > 0)
                    {
                        float remapTime = (timedAsMsOff % actualDuration) / (float)actualDuration;
                        Playback.AnimationPlayer.SetNormalizeTime(animator, hash, remapTime);
                    }
                }
            }

            // A remap curve overrides the normalized time on every active frame, after any play
            // call above.
            if (currentActiveState && RemapTime != null)
            {
                float remapTime = RemapTime.Evaluate(milliseconds);

                if (legacy)
                {
                    Playback.AnimationPlayer.SetNormalizeTime(animation, name, remapTime);
                }
                else
                {
                    Playback.AnimationPlayer.SetNormalizeTime(animator, hash, remapTime);
                }
            }

            return currentActiveState;
        }

        public override void Evaluate(int milliseconds)
        {
            if (Playback == null || Playback.AnimationPlayer == null)
                return;

            // Reallocates the counters, which also zeroes them, whenever the target count has
            // changed.
            if (loopCountsDT == null || loopCountsDT.Length != count)
                loopCountsDT = new int[count];

            for (int i = 0; i < count; i++)
            {
                // For example, timeOffsetEachObject 50 shifts target 2 back by 100 ms, so it
                // starts 100 ms after target 0.
                var timedTime = milliseconds - timeOffsetEachObject * i;

                // loopCount is loaded before each call and saved after it, so every target keeps
                // its own count.
                loopCount = loopCountsDT[i];
                m_activesDT[i] = Evaluate(m_activesDT[i], timedTime, legacy ? animationsDT[i] : null, legacy? null : animatorsDT[i], legacy ? currentDTNames[i] : null, legacy ? 0 : currentDTHashes[i], legacy ? previousDTNames[i] : null, legacy ? 0 : previousDTHashes[i]);
                loopCountsDT[i] = loopCount;
            }

            loopCount = loopCountOT;
            // The other-node target uses the unshifted time and its own counter.
            m_activeOT = Evaluate(m_activeOT, milliseconds, legacy ? animationOT : null, legacy ? null : animatorOT, legacy ? currentOTName : null, legacy ? 0 : currentOTHash, legacy ? previousOTName : null, legacy ? 0 : previousOTHash);
            loopCountOT = loopCount;
        }

        /// <summary>
        /// Does nothing unless the playback controls animator speed. Otherwise it sets the speed on
        /// every DT target and on the other-node target.
        /// </summary>
        void SetAllSpeed(float speed)
        {
            if (Playback == null || Playback.ControlAnimatorSpeed == false || Playback.AnimationPlayer == null)
                return;

            if (legacy)
            {
                for (int j = 0; j < count; j++)
                    Playback.AnimationPlayer.SetSpeed(animationsDT[j], speed);

                Playback.AnimationPlayer.SetSpeed(animationOT, speed);
            }
            else
            {
                for (int j = 0; j < count; j++)
                    Playback.AnimationPlayer.SetSpeed(animatorsDT[j], speed);

                Playback.AnimationPlayer.SetSpeed(animatorOT, speed);
            }
        }
    }
}
