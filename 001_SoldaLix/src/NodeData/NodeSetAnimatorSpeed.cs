/*
 * Start converts the duration, collects the delivered transforms and caches their Animators by
 * index. Update then pushes a speed through the playback's AnimationPlayer each frame until the
 * node finishes. The speed is written only while Playback.ControlAnimatorSpeed is set, but
 * finishing does not depend on it.
 */
using System;
using UnityEngine;

using SoldaLix.Data.Timelines;
using SoldaLix.Playback;

namespace SoldaLix.NodeData
{
    /// <summary>
    /// Applies the manual or playback speed to the Animators of the delivered transforms, once or every frame
    /// for the set duration.
    /// </summary>
    [Serializable]
    public sealed class NodeSetAnimatorSpeed : Node
    {
        public enum eUpdateMode
        {
            Once,
            Continuous
        }

        public enum eApplySpeedMode
        {
            Manual,
            GrapePlayer
        }

        public eUpdateMode updateMode;
        public eApplySpeedMode applySpeedMode;
        public float speed = 1;
        /// <summary>
        /// In the Timeline's unit; Start converts it to seconds with Timeline.ToSeconds.
        /// </summary>
        public int duration = 1000;

        [NonSerialized]
        private Transform[] m_deliverTransforms;

        [NonSerialized]
        private Animator[] m_animators;

        [NonSerialized]
        private int m_count;
        [NonSerialized]
        private float m_duration;

        public override eUpdateType UpdateType { get { return eUpdateType.UpdateEveryFrames; } }

        protected override void Start()
        {
            m_duration = Timeline.ToSeconds(duration);
            m_count = this.GetObjectsOfTypeNonAlloc(ref m_deliverTransforms);

            // Animators are indexed up to m_count in the loop below, so the array has to cover
            // that many slots.
            Data.ArrayUtil.CreateOrAppendIfLess(ref m_animators, m_count);

            for (int i = 0; i < m_count; i++)
            {
                // Null transforms leave their slot unassigned.
                if (m_deliverTransforms[i] != null)
                    m_animators[i] = m_deliverTransforms[i].GetComponent<Animator>();
            }
        }

        protected override void Update()
        {
            for (int i = 0; i < m_count; i++)
            {
                var animator = m_animators[i];
                if (animator == null)
                    continue;

                if (Playback.ControlAnimatorSpeed)
                    Playback.AnimationPlayer.SetSpeed(animator, applySpeedMode == eApplySpeedMode.Manual ? speed : Playback.Speed);
            }
            // Once finishes after the first frame. Continuous finishes on the first frame where
            // TimeLocal reaches m_duration; for example, a duration that converts to 1 s ends on
            // the frame TimeLocal reaches 1.
            if (updateMode == eUpdateMode.Once || TimeLocal >= m_duration)
                IsDone = true;
        }

        protected override void Ended()
        {
        }

        internal override void Reset(bool resetForClone)
        {
            base.Reset(resetForClone);
        }
    }
}
