// Stand-in for Spine.Unity.SkeletonGraphic (spine-unity): a UI graphic playing the animations of a
// SkeletonDataAsset; its AnimationState is moved on every frame.
using UnityEngine;
using UnityEngine.UI;

namespace Spine.Unity
{
    public class SkeletonGraphic : MaskableGraphic
    {
        public SkeletonDataAsset skeletonDataAsset;
        public string startingAnimation;
        public bool startingLoop;
        public float timeScale = 1f;
        public bool freeze;

        private AnimationState _state;

        public AnimationState AnimationState
        {
            get
            {
                Initialize(false);
                return _state;
            }
        }

        public SkeletonData SkeletonData
        {
            get { return skeletonDataAsset == null ? null : skeletonDataAsset.GetSkeletonData(true); }
        }

        public bool IsValid { get { return _state != null; } }

        public void Clear()
        {
            _state = null;
        }

        public void Initialize(bool overwrite)
        {
            if (_state != null && !overwrite)
                return;
            if (skeletonDataAsset == null)
                return;
            _state = new AnimationState(skeletonDataAsset.GetAnimationStateData());
            if (!string.IsNullOrEmpty(startingAnimation) && SkeletonData.FindAnimation(startingAnimation) != null)
                _state.SetAnimation(0, startingAnimation, startingLoop);
        }

        protected override void Awake()
        {
            base.Awake();
            Initialize(false);
        }

        /// <summary>
        /// Only the animation state moves on: unlike spine-unity, no skeleton is posed and no mesh
        /// is built from it.
        /// </summary>
        private void Update()
        {
            if (freeze || _state == null)
                return;
            _state.Update(Time.deltaTime * timeScale);
        }
    }
}
