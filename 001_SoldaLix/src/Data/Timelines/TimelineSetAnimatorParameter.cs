/*
 * Drives Unity Animator parameters from timeline data for one or more target objects.
 * SetAssoicatedData first finds the Animators from bound transforms, delivered transforms or
 * another node's agent, and gives each target and parameter a last-applied index of -1. Each
 * Evaluate call then asks every parameter's data for its index at the current time, shifted per
 * target. It writes the parameter to the Animator only when that index differs from the stored
 * one. Reset restores animator speed and drops the per-run state, so SetAssoicatedData must run
 * again before evaluation has any effect.
 */
using SoldaLix.Data.TimelineDatas;
using SoldaLix.NodeData;
using SoldaLix.Playback;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.Data.Timelines
{
    [Serializable]
    public class TimelineSetAnimatorParameter : Timeline
    {
        [SerializeField]
        public AnimatorParameterTimelineData[] parameters = new AnimatorParameterTimelineData[0];
        /// <summary>
        /// Selects which of the three branches in SetAssoicatedData finds the Animators; binderId,
        /// hardpoint and childName matter only for BindingTransforms, otherNodeId only for
        /// OtherTransform.
        /// </summary>
        public eTransformRefer refer;
        public int otherNodeId;
        public long binderId;
        public int hardpoint;
        public string childName;
        /// <summary>
        /// Delay in milliseconds added per target index, e.g. with 100 and 350 ms since BeginTime,
        /// targets 0, 1 and 2 are evaluated at 350, 250 and 150 ms.
        /// </summary>
        public int timeOffsetEachObject;
        /// <summary>
        /// Only when both this and Playback.ControlAnimatorSpeed are true do the animators follow
        /// Playback.Speed while evaluating and go back to speed 1 on Reset.
        /// </summary>
        public bool controlAnimatorSpeed;

        /// <summary>
        /// Entries start at -1 so that the first index returned by the data differs and the
        /// parameter is written on the first evaluation.
        /// </summary>
        [NonSerialized] private int[] m_parameters_indexOT; // index of which parameter is set last time OT(Other Transfrom)
        [NonSerialized] private int[,] m_parameters_indiceDT; // index of which parameter is set last time DT(Deliver Transfrom)
        [NonSerialized] private int count; // count of Binding Transfroms or Deliver Transfrom
        [NonSerialized] private Animator[] animatorsDT; // Animator which this timeline uses last time DT(Deliver Transfrom)
        [NonSerialized] private Animator animatorOT; // Animator which this timeline uses last time OT(Other Transform)

        public override HashSet<long> RequiredBindingTransformIds
        {
            get
            {
                // binderId is added whatever refer is set to.
                HashSet<long> hashSet = base.RequiredBindingTransformIds;
                hashSet.Add(binderId);
                return hashSet;
            }
        }

        public override Timeline Clone(bool deepClone)
        {
            // MemberwiseClone copies references, so without deepClone the clone shares the
            // parameters array; the runtime arrays below are shared either way until
            // SetAssoicatedData or Reset replaces them.
            TimelineSetAnimatorParameter c = (TimelineSetAnimatorParameter)this.MemberwiseClone();

            if (deepClone)
            {
                c.parameters = AnimatorParameterTimelineData.CloneArray(parameters, deepClone);
            }
            return c;
        }

        public override void SetAssoicatedData(IGrapePlayback playback, NodeTimelines node)
        {
            base.SetAssoicatedData(playback, node);

            // If nothing is bound for binderId, this branch is skipped and count keeps its current
            // value; at zero, Evaluate's target loop does nothing.
            if (refer == eTransformRefer.BindingTransforms && playback.HasTransformsBinded(binderId))
            {
                List<TransformHolderBase> bindingTransformHolders = playback.GetBindingTransforms(binderId);
                count = bindingTransformHolders.Count;
                m_parameters_indiceDT = new int[count, parameters.Length];
                animatorsDT = new Animator[count];
                for (int i = 0; i < count; i++)
                {
                    Transform t = bindingTransformHolders[i].GetTransform(hardpoint, childName);
                    // The slot's Animator stays null and its indices are not set to -1; the
                    // private Evaluate returns early for a null animator, so this target is
                    // skipped.
                    if (t == null)
                        continue;

                    animatorsDT[i] = t.GetComponent<Animator>();
                    for (int j = 0; j < parameters.Length; j++)
                    {
                        m_parameters_indiceDT[i, j] = -1;
                    }
                }
            }

            if (refer == eTransformRefer.DeliverTransform && DeliverTransforms != null)
            {
                count = DeliverTransforms.Length;
                m_parameters_indiceDT = new int[count, parameters.Length];
                animatorsDT = new Animator[count];
                for (int i = 0; i < count; i++)
                {
                    animatorsDT[i] = DeliverTransforms[i].GetComponent<Animator>();
                    for (int j = 0; j < parameters.Length; j++)
                    {
                        m_parameters_indiceDT[i, j] = -1;
                    }
                }
            }

            if (refer == eTransformRefer.OtherTransform)
            {
                ReferenceAgent agent;
                // The OT index array is created only when the agent exists and has a live
                // Transform; otherwise it stays null and Evaluate returns early for this mode.
                if (RefAgentOthers.TryGetValue(otherNodeId, out agent))
                {
                    if (agent.Transform)
                    {
                        animatorOT = agent.Transform.GetComponent<Animator>();
                        m_parameters_indexOT = new int[parameters.Length];
                        for (int i = 0; i < parameters.Length; i++)
                        {
                            m_parameters_indexOT[i] = -1;
                        }
                    }
                }
            }
        }

        public override void Reset()
        {
            base.Reset();

            // Speeds are restored before the animator references are cleared below, because the
            // restore needs them.
            if (Playback.ControlAnimatorSpeed && controlAnimatorSpeed)
            {
                if (animatorsDT != null)
                {
                    foreach (var animator in animatorsDT)
                    {
                        Playback.AnimationPlayer.SetSpeed(animator, 1);
                    }
                }
                Playback.AnimationPlayer.SetSpeed(animatorOT, 1);
            }

            // With count at zero and the OT array null, Evaluate writes nothing until
            // SetAssoicatedData runs again.
            animatorsDT = null;
            animatorOT = null;
            m_parameters_indexOT = null;
            m_parameters_indiceDT = null;
            count = 0;
        }

        /// <summary>
        /// Set Animator's Parameter
        /// </summary>
        /// <param name="currentIndex">current index of parameter</param>
        /// <param name="previousIndex">previous index of parameter</param>
        /// <param name="animatorParameter">Meta data of the parameter</param>
        /// <param name="animator">Set its animator</param>
        private int Evaluate(int currentIndex, int previousIndex, int milliseconds, AnimatorParameter animatorParameter, Animator animator)
        {
            // Returning the previous index leaves the stored slot unchanged, so a missing animator
            // never counts as applied.
            if (animator == null)
                return previousIndex;

            if (Playback.ControlAnimatorSpeed && controlAnimatorSpeed)
                Playback.AnimationPlayer.SetSpeed(animator, Playback.Speed);

            // The write happens only when the data's index changes, and the value always comes
            // from the same parameter's default fields; a Trigger therefore fires once per index
            // change, not on every frame.
            if (previousIndex != currentIndex)
            {
                switch (animatorParameter.type)
                {
                    case AnimatorControllerParameterType.Int:
                        animator.SetInteger(animatorParameter.name, animatorParameter.defaultInt);
                        break;
                    case AnimatorControllerParameterType.Float:
                        animator.SetFloat(animatorParameter.name, animatorParameter.defaultFloat);
                        break;
                    case AnimatorControllerParameterType.Bool:
                        animator.SetBool(animatorParameter.name, animatorParameter.defaultBool);
                        break;
                    case AnimatorControllerParameterType.Trigger:
                        animator.SetTrigger(animatorParameter.name);
                        break;
                }
            }

            return currentIndex;
        }

        public override void Evaluate(int milliseconds)
        {
            if (!IsInActiveRange(milliseconds)) return;

            // Time is measured from the timeline's BeginTime, and each target subtracts its own
            // offset below.
            int msFromBegin = milliseconds - BeginTime;

            if (refer == eTransformRefer.DeliverTransform || refer == eTransformRefer.BindingTransforms)
            {
                for (int i = 0; i < count; i++)
                {
                    int msFromBeginTrans = msFromBegin - timeOffsetEachObject * i;
                    for (int j = 0; j < parameters.Length; j++)
                    {
                        var animatorParameter = parameters[j].parameter;
                        int index = parameters[j].Evaluate(msFromBeginTrans);

                        // The returned index is stored so the next frame can tell whether anything
                        // changed for this target and parameter.
                        m_parameters_indiceDT[i, j] = this.Evaluate(index, m_parameters_indiceDT[i, j], msFromBeginTrans, animatorParameter, animatorsDT[i]);
                    }
                }
            }
            else
            {
                // Null here means no Animator target was found for OtherTransform.
                if (m_parameters_indexOT == null)
                    return;
                for (int j = 0; j < parameters.Length; j++)
                {
                    var animatorParameter = parameters[j].parameter;
                    int index = parameters[j].Evaluate(msFromBegin);

                    m_parameters_indexOT[j] = Evaluate(index, m_parameters_indexOT[j], milliseconds, animatorParameter, animatorOT);
                }
            }
        }
    }
}
