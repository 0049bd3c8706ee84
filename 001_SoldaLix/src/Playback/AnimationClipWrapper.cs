/*
 * Picks the AnimationClip for an AnimationClipInfo using the shared static LoadMethod. Directly
 * returns the stored clip. Custom hands the lookup to CustomLoader and falls back to the stored
 * clip when no loader has been set.
 */
using UnityEngine;
using SoldaLix.Data;

namespace SoldaLix.Playback
{
    public static class AnimationClipWrapper
    {
        public static eResourceLoadMethod LoadMethod { get; set; }
        public static ICustomAnimationClipLoader CustomLoader { get; set; }

        public static AnimationClip GetAnimationClip(AnimationClipInfo animationClipInfo)
        {
            switch (LoadMethod)
            {
                case eResourceLoadMethod.Directly:
                    return animationClipInfo.clip;

                case eResourceLoadMethod.Custom:
                    if (CustomLoader != null)
                    {
                        return CustomLoader.GetAnimationClip(animationClipInfo);
                    }
                    else
                    {
                        return animationClipInfo.clip;
                    }
            }
            // Reached for any LoadMethod value other than Directly or Custom, so no clip is
            // returned.
            return null;
        }
    }
}
