// Stand-in for Spine.Unity.SkeletonDataAsset (spine-unity): the skeleton asset; here it lists the
// animations (name and length) it holds.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Spine.Unity
{
    public class SkeletonDataAsset : ScriptableObject
    {
        [Serializable]
        public class AnimationInfo
        {
            public string name;
            public float duration;
        }

        public List<AnimationInfo> animations = new List<AnimationInfo>();
        public float defaultMix = 0.2f;

        private SkeletonData _skeletonData;

        /// <summary>
        /// quiet is ignored here, unlike spine-unity, which uses it to hold back error logs; the
        /// data is cached, so later edits to animations go unseen.
        /// </summary>
        public SkeletonData GetSkeletonData(bool quiet)
        {
            if (_skeletonData == null)
            {
                _skeletonData = new SkeletonData { Name = name };
                foreach (var a in animations)
                    _skeletonData.Animations.Add(new Animation(a.name, a.duration));
            }
            return _skeletonData;
        }

        public AnimationStateData GetAnimationStateData()
        {
            return new AnimationStateData(GetSkeletonData(true)) { DefaultMix = defaultMix };
        }
    }
}
