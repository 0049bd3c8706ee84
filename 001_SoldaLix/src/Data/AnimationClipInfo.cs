/*
 * Captures an AnimationClip's name, timing and legacy flag in a serializable record and decides
 * which Animator state name should play it. The constructor splits off the part of the name after
 * the last '@'. It then either keeps a template's user-chosen naming rule or falls back to Auto.
 * GetName applies that rule, and in Auto mode it probes layer 0 of the given Animator.
 */
using System;
using UnityEngine;

namespace SoldaLix.Data
{
    [Serializable]
    public sealed class AnimationClipInfo
    {
        public AnimationClip clip;
        public bool legacy;
        public float frameRate;
        public float length;
        public int duration;
        public string assetPath;
        public StateNameLogic stateNameLogic;
        public string name;
        public string nameAfterAtSign;
        public string overridedStateName;

        public AnimationClipInfo(AnimationClip sourceClip, AnimationClipInfo template)
        {
            clip = sourceClip;
            bool isNullClip = sourceClip == null;
            name = isNullClip ? "" : sourceClip.name;
            // For "Hero@Run" the index is 4 and nameAfterAtSign becomes "Run"; a name with no '@',
            // or one ending in '@' such as "Run@", keeps the whole name.
            int index = name.LastIndexOf('@');
            if (index != -1 && index != name.Length - 1)
            {
                nameAfterAtSign = name.Substring(index + 1);
            }
            else
            {
                nameAfterAtSign = name;
            }
            // A template's settings carry over only when they differ from the defaults, so a fresh
            // clip gets Auto with the override equal to its own suffix.
            if (template != null && template.HasUserDefined)
            {
                stateNameLogic = template.stateNameLogic;
                overridedStateName = template.overridedStateName;
            }
            else
            {
                stateNameLogic = StateNameLogic.Auto;
                overridedStateName = nameAfterAtSign;
            }
            legacy = isNullClip ? false : sourceClip.legacy;
            // A null clip still gets a 30 fps frame rate, with zero length and zero duration.
            frameRate = isNullClip ? 30f : sourceClip.frameRate;
            length = isNullClip ? 0f : sourceClip.length;
            duration = isNullClip ? 0 : SoldaLix.Data.Timelines.Timeline.ToMilliseconds(sourceClip.length);
            assetPath = string.Empty;
        }

        /// <summary>
        /// True when either the naming rule or the override text differs from what the constructor
        /// sets by default.
        /// </summary>
        public bool HasUserDefined => this.stateNameLogic != StateNameLogic.Auto || this.overridedStateName != this.nameAfterAtSign;

        public string GetName(Animator animator)
        {
            switch (stateNameLogic)
            {
                case StateNameLogic.Auto:
                    // Auto tries the full name, then the suffix, on layer 0 only; with no Animator
                    // or no match it falls back to the clip's current name.
                    if (animator != null)
                    {
                        if (animator.HasState(0, Animator.StringToHash(name)))
                        {
                            return name;
                        }

                        if (animator.HasState(0, Animator.StringToHash(nameAfterAtSign)))
                        {
                            return nameAfterAtSign;
                        }
                    }

                    if (clip != null)
                    {
                        return clip.name;
                    }
                    return name;
                case StateNameLogic.FileName:
                    return name;
                case StateNameLogic.FileNameAfterAtSign:
                    return nameAfterAtSign;
                case StateNameLogic.OverridedStateName:
                    return overridedStateName;
                default:
                    return name;
            }
        }

        public override int GetHashCode()
        {
            return assetPath.GetHashCode();
        }

        public enum StateNameLogic { Auto, FileName, FileNameAfterAtSign, OverridedStateName, }
    }
}
