/*
 * Supplies a random integer from 0 to max inclusive, held in one ValueHolder that is returned to
 * every demander and also delivered in Start. The value is drawn on the first request. With
 * randomEverytime, each later request redraws it into the same holder; otherwise it stays fixed
 * until Reset.
 */
using SoldaLix.Data;
using SoldaLix.Playback;
using System;
using UnityEngine;

namespace SoldaLix.NodeData
{
    [Serializable]
    public sealed class NodeRandomIndex : Node
    {
        public int max;
        public bool randomEverytime;

        [NonSerialized]
        private ValueHolder m_value;


        public static new bool AddNodeMenuValidator(Type desiredDeliverDataType, eNodeBlotType otherNodeBlotType)
        {
            if (otherNodeBlotType == eNodeBlotType.Getter)
            {
                if (desiredDeliverDataType == typeof(int) || desiredDeliverDataType == typeof(ValueHolder))
                {
                    return true;
                }
            }
            return Node.AddNodeMenuValidator(desiredDeliverDataType, otherNodeBlotType);
        }

        public override eUpdateType UpdateType => eUpdateType.None;

        public override bool IsDone { get => IsPlaying; protected set => base.IsDone = value; }
        public override float Progress { get => IsDone ? 1 : 0; protected set => base.Progress = value; }
        internal override object GetOutputData(Node demanderNode, object demanderInputData = null)
        {
            if (m_value == null)
            {
                // Unity's integer Random.Range excludes its upper bound, so max + 1 makes max
                // reachable: max 3 draws from 0..3.
                m_value = new ValueHolder(UnityEngine.Random.Range(0, max + 1));
            } else
            {
                if (randomEverytime)
                {
                    int random;
                    do
                    {
                        random = UnityEngine.Random.Range(0, max + 1);
                    } while (random == m_value && max != 0);
                    m_value.Set(random);
                }
            }
            return m_value;
        }
        protected sealed override void Start()
        {
            DeliverData = GetOutputData(this, null);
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
            // With randomEverytime the holder is kept, since the next request redraws anyway;
            // otherwise it is dropped so the next play draws afresh.
            if (!randomEverytime)
            {
                m_value = null;
            }
        }
    }
}
