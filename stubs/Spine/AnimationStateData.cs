// Stand-in for Spine.AnimationStateData (spine-runtimes): crossfade times between animations.
using System.Collections.Generic;

namespace Spine
{
    public class AnimationStateData
    {
        private readonly Dictionary<(string, string), float> _mix = new Dictionary<(string, string), float>();

        public AnimationStateData(SkeletonData skeletonData)
        {
            SkeletonData = skeletonData;
        }

        public SkeletonData SkeletonData { get; }
        public float DefaultMix { get; set; }

        public void SetMix(string fromName, string toName, float duration)
        {
            _mix[(fromName, toName)] = duration;
        }

        /// <summary>
        /// A null from or to gives DefaultMix here; spine-runtimes throws ArgumentNullException.
        /// </summary>
        public float GetMix(Animation from, Animation to)
        {
            float d;
            return from != null && to != null && _mix.TryGetValue((from.Name, to.Name), out d) ? d : DefaultMix;
        }
    }
}
