/*
 * Drives Animator and legacy Animation components for playback through a single shared player.
 * Each call first goes through InacitveMessage, which returns early on a null component and, where
 * asked, on an inactive one. Animator cross-fades take a length in seconds and turn it into a
 * fraction of the target clip using per-controller clip lengths cached in AnimatorInfo. That
 * fraction is remembered per animator so SetNormalizeTime can repeat the same cross-fade, and Play
 * forgets it.
 */
using SoldaLix.Data;
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.Playback
{
    public sealed class SoldaLixAnimationPlayer : Singleton<SoldaLixAnimationPlayer>, IAnimationPlayer
    {
        /// <summary>
        /// Caches clip name hashes and lengths for a controller, so a lookup by hash needs no name
        /// hashing each time.
        /// </summary>
        public class AnimatorInfo
        {
            public int count;
            public int[] clipHash;
            public float[] clipLength;

            public AnimatorInfo(RuntimeAnimatorController runtimeAnimatorController)
            {
                Set(runtimeAnimatorController);
            }

            public void Set(RuntimeAnimatorController runtimeAnimatorController)
            {
                this.count = runtimeAnimatorController.animationClips.Length;
                // Only the first count entries are filled and searched, so the arrays can be
                // reused across Set calls.
                ArrayUtil.CreateOrAppendIfLess(ref this.clipHash, count);
                ArrayUtil.CreateOrAppendIfLess(ref this.clipLength, count);
                for (int i = 0; i < count; i++)
                {
                    this.clipHash[i] = Animator.StringToHash(runtimeAnimatorController.animationClips[i].name);
                    this.clipLength[i] = runtimeAnimatorController.animationClips[i].length;
                }
            }

            /// <summary>
            /// Get clip length by hash
            /// </summary>
            /// <returns>Return 0 if clip not found</returns>
            public float GetClipLength(int hash)
            {
                for (int i = 0; i < this.count; i++)
                {
                    if (this.clipHash[i] == hash)
                    {
                        return this.clipLength[i];
                    }
                }
                return 0f;
            }
        }

        private GrapePlayback current;

        /// <summary>
        /// The last normalized fade length each animator was cross-faded with. Play removes the
        /// entry.
        /// </summary>
        private readonly Dictionary<Animator, float> isCrossFade = new Dictionary<Animator, float>();

        /// <summary>
        /// Hash-to-Length
        /// </summary>
        private Dictionary<RuntimeAnimatorController, AnimatorInfo> animatorInfo = new Dictionary<RuntimeAnimatorController, AnimatorInfo>();
        public void SetCurrentPlayback(GrapePlayback playback)
        {
            this.current = playback;
        }

        private enum InactiveOption
        {
            None,
            ReturnWhenInactive,
        }
        /// <summary>
        /// Returns true when the caller should stop: either the component is null, or it is
        /// inactive in the hierarchy and the option is ReturnWhenInactive. Every path sets current
        /// to null.
        /// </summary>
        private bool InacitveMessage(Component comp, string message, InactiveOption option = InactiveOption.None)
        {
            if (comp == null)
            {
                this.current = null;
                return true;
            }
            if (comp && !comp.gameObject.activeInHierarchy && option == InactiveOption.ReturnWhenInactive)
            {
                current = null;
                return true;
            }
            current = null;
            return false;
        }

        public void CrossFade(Animation component, string clipName, float fadeLength)
        {
            if (InacitveMessage(component, $"CrossFade clipName={clipName}, fadeLength={fadeLength}", InactiveOption.ReturnWhenInactive))
            {
                return;
            }
            component.CrossFade(clipName, fadeLength);
        }

        public void CrossFade(Animator component, int hash, float fadeLength)
        {
            if (InacitveMessage(component, $"CrossFade hash={hash}, fadeLength={fadeLength}", InactiveOption.ReturnWhenInactive))
            {
                return;
            }
            AnimatorInfo info;
            if (!this.animatorInfo.TryGetValue(component.runtimeAnimatorController, out info))
            {
                info = new AnimatorInfo(component.runtimeAnimatorController);
                this.animatorInfo.Add(component.runtimeAnimatorController, info);
            }
            // Turns seconds into a fraction of the clip: a 0.25 s fade into a 2 s clip becomes
            // 0.125. A clip that is missing or has zero length gives 0, which switches at once.
            float clipLength = info.GetClipLength(hash);
            fadeLength = clipLength == 0f ? 0f : fadeLength / clipLength;
            component.CrossFade(hash, fadeLength);

            if (this.isCrossFade.ContainsKey(component))
            {
                this.isCrossFade[component] = fadeLength;
            }
            else
            {
                this.isCrossFade.Add(component, fadeLength);
            }
        }

        public void CrossFade(Animator component, string stateName, float fadeLength)
        {
            if (InacitveMessage(component, $"CrossFade stateName={stateName}, fadeLength={fadeLength}", InactiveOption.ReturnWhenInactive))
            {
                return;
            }
            // Same conversion by clip name. If no clip has that name, fadeLength is passed on in
            // seconds unchanged.
            foreach (AnimationClip clip in component.runtimeAnimatorController.animationClips)
            {
                if (clip.name == stateName)
                {
                    fadeLength = clip.length == 0f ? 0f : fadeLength / clip.length;
                    break;
                }
            }
            component.CrossFade(stateName, fadeLength);

            if (this.isCrossFade.ContainsKey(component))
            {
                this.isCrossFade[component] = fadeLength;
            }
            else
            {
                this.isCrossFade.Add(component, fadeLength);
            }
        }

        public void Play(Animation component, string clipName)
        {
            if (InacitveMessage(component, "Play clipName=" + clipName, InactiveOption.ReturnWhenInactive))
            {
                return;
            }
            component.Play(clipName);
        }

        public void Play(Animator component, int hash)
        {
            if (InacitveMessage(component, $"Play hash={hash}", InactiveOption.ReturnWhenInactive))
            {
                return;
            }
            // A plain Play ends cross-fade tracking, so a later SetNormalizeTime jumps instead of
            // fading.
            component.Play(hash);
            if (this.isCrossFade.ContainsKey(component))
            {
                this.isCrossFade.Remove(component);
            }
        }

        public string GetCurrentState(Animation component)
        {
            if (InacitveMessage(component, "GetCurrentState"))
            {
                return null;
            }

            // Returns the first state, in enumeration order, that is playing, or null if none is.
            foreach (AnimationState state in component)
            {
                if (component.IsPlaying(state.name))
                {
                    return state.name;
                }
            }

            return null;
        }

        public int GetCurrentState(Animator component)
        {
            if (InacitveMessage(component, "GetCurrentState"))
            {
                return 0;
            }
            // Reads layer 0 only.
            return component.GetCurrentAnimatorStateInfo(0).fullPathHash;
        }

        public void SetNormalizeTime(Animator component, int hash, float normalizedTime)
        {
            if (InacitveMessage(component, $"SetNormalizeTime hash={hash}", InactiveOption.ReturnWhenInactive))
            {
                return;
            }
            // Repeats the recorded cross-fade, fade fraction included, at the new time, so a seek
            // during a fade keeps fading.
            if (this.isCrossFade.ContainsKey(component))
            {
                component.CrossFade(hash, this.isCrossFade[component], -1, normalizedTime);
            }
            else
            {
                component.Play(hash, -1, normalizedTime);
            }
        }

        public void SetNormalizeTime(Animation component, string clipName, float normalizedTime)
        {
            if (InacitveMessage(component, "SetNormalizeTime clipName=" + clipName, InactiveOption.ReturnWhenInactive))
            {
                return;
            }
            // Unknown clip names are ignored instead of being indexed.
            if (component != null && component.GetClip(clipName) != null)
            {
                component[clipName].normalizedTime = normalizedTime;
            }
        }

        /// <summary>
        /// Both SetSpeed overloads skip only null components, so speed is still applied to inactive
        /// objects.
        /// </summary>
        public void SetSpeed(Animation component, float speed)
        {
            if (InacitveMessage(component, $"SetSpeed speed={speed}"))
            {
                return;
            }
            foreach (AnimationState state in component)
            {
                state.speed = speed;
            }
        }

        public void SetSpeed(Animator component, float speed)
        {
            if (InacitveMessage(component, $"SetSpeed speed={speed}"))
            {
                return;
            }
            component.speed = speed;
        }

        public string InfoToName(Animation component, AnimationClipInfo animationClipInfo)
        {
            // The component is not used here. GetName receives null, while InfoToHash passes its
            // Animator.
            return animationClipInfo.GetName(null);
        }

        public int InfoToHash(Animator component, AnimationClipInfo animationClipInfo)
        {
            return Animator.StringToHash(animationClipInfo.GetName(component));
        }
    }
}
