/*
 * Writes one Animator parameter, by name and type, on every delivered transform that has an
 * Animator, once per Start. No per-frame work follows: UpdateType is None and Update and Ended are
 * empty.
 */
using System;
using UnityEngine;

using SoldaLix.Data;
using SoldaLix.Playback;

namespace SoldaLix.NodeData
{
    [Serializable]
    public sealed class NodeSetAnimatorParameter : Node
    {
        public AnimatorParameter parameter = new AnimatorParameter();

        /// <summary>
        /// Reused array filled by GetObjectsOfTypeNonAlloc; only the first returned count of
        /// entries is read.
        /// </summary>
        [NonSerialized]
        private Transform[] deliverTransforms;

        public override eUpdateType UpdateType { get { return eUpdateType.None; } }

        protected override void DeepCloneReferenceTypeFields(object clonedObject)
        {
            // Builds a new AnimatorParameter with the same field values, so the clone edits its
            // own copy.
            var clone = (NodeSetAnimatorParameter)clonedObject;
            var p = new AnimatorParameter()
            {
                defaultBool = parameter.defaultBool,
                defaultFloat = parameter.defaultFloat,
                defaultInt = parameter.defaultInt,
                name = parameter.name,
                type = parameter.type
            };
            clone.parameter = p;
        }

        protected override void Start()
        {
            int transformCount = this.GetObjectsOfTypeNonAlloc(ref deliverTransforms);
            for (int i = 0; i < transformCount; i++)
            {
                var animator = deliverTransforms[i].GetComponent<Animator>();
                // Transforms with no Animator on the same GameObject are skipped; children are not
                // searched.
                if (animator == null)
                    continue;
                switch (parameter.type)
                {
                    case AnimatorControllerParameterType.Bool:
                        animator.SetBool(parameter.name, parameter.defaultBool);
                        break;
                    case AnimatorControllerParameterType.Float:
                        animator.SetFloat(parameter.name, parameter.defaultFloat);
                        break;
                    case AnimatorControllerParameterType.Int:
                        animator.SetInteger(parameter.name, parameter.defaultInt);
                        break;
                    // Triggers carry no value, so the default fields are ignored for this type.
                    case AnimatorControllerParameterType.Trigger:
                        animator.SetTrigger(parameter.name);
                        break;
                }
            }
        }

        protected override void Update()
        {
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
