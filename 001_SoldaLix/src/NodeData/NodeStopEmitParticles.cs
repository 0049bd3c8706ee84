/*
 * Turns off particle emission on the transforms carried by the deliver data and reports the
 * longest MaxLifetime among their particle systems as DelayTime, using UpdateType DelayTime. The
 * components it finds are cached in cachedParticleSystems and reused while idCompareOp reports the
 * same transforms. Reset clears that cache and the delay.
 */
using SoldaLix.Playback;
using UnityEngine;
using System;
using System.Collections.Generic;

namespace SoldaLix.NodeData
{
    [Serializable]
    public sealed class NodeStopEmitParticles : Node
    {
        /// <summary>
        /// Longest MaxLifetime seen so far, returned as DelayTime.
        /// </summary>
        [NonSerialized]
        private float m_delayTime;

        /// <summary>
        /// Particle components found on the last changed set of transforms.
        /// </summary>
        [NonSerialized]
        private List<CachedParticleSystems> cachedParticleSystems = new List<CachedParticleSystems>();

        /// <summary>
        /// Reused buffer; only the first count entries filled by GetObjectsOfTypeNonAlloc are read.
        /// </summary>
        [NonSerialized]
        private Transform[] deliverTransforms;

        /// <summary>
        /// Tells Start whether the delivered transforms differ from the previous call.
        /// </summary>
        [NonSerialized]
        private Data.TransformIDCompareOperator idCompareOp = new Data.TransformIDCompareOperator();

        public override eUpdateType UpdateType
        {
            get { return eUpdateType.DelayTime; }
        }

        public override float DelayTime
        {
            get { return m_delayTime; }
        }

        protected override void Start()
        {
            // Count of entries in deliverTransforms that belong to this call.
            int deliverTransformLength = this.GetObjectsOfTypeNonAlloc(ref deliverTransforms);

            // A changed set rebuilds the cache from scratch; an unchanged set reuses the cached
            // components without searching children again.
            if (idCompareOp.Changed(deliverTransformLength, deliverTransforms))
            {
                // The delay restarts at zero before taking the maximum. For example, lifetimes 1.5
                // and 3 give a delay of 3.
                m_delayTime = 0f;
                cachedParticleSystems.Clear();

                for (int i = 0; i < deliverTransformLength; i++)
                {
                    if (deliverTransforms[i] == null)
                    {
                        continue;
                    }

                    CachedParticleSystems css = deliverTransforms[i].GetComponentInChildren<CachedParticleSystems>();

                    if (css == null)
                    {
                        continue;
                    }
                    else
                    {
                        cachedParticleSystems.Add(css);

                        float maxLifetime = css.MaxLifetime;
                        if (maxLifetime > m_delayTime)
                        {
                            m_delayTime = maxLifetime;
                        }
                        css.SetEmission(false);
                    }
                }
            }
            else
            {
                // This path does not zero m_delayTime first, so the delay never drops below the
                // previous maximum unless Reset cleared it.
                for (int i = 0; i < cachedParticleSystems.Count; i++)
                {
                    // Unity's overloaded null check also skips components that have been destroyed
                    // since they were cached.
                    if (cachedParticleSystems[i] == null)
                    {
                        continue;
                    }

                    CachedParticleSystems css = cachedParticleSystems[i];

                    float maxLifetime = css.MaxLifetime;
                    if (maxLifetime > m_delayTime)
                    {
                        m_delayTime = maxLifetime;
                    }
                    css.SetEmission(false);
                }
            }
        }

        protected override void Update()
        {
        }

        protected override void Ended()
        {
        }

        /// <summary>
        /// Resets the delay in both cases.
        /// </summary>
        internal override void Reset(bool resetForClone)
        {
            base.Reset(resetForClone);
            m_delayTime = 0f;

            // A clone gets a new compare operator and list instead of clearing them, since
            // clearing would act on any instance it still shares with the node it was copied from.
            if (resetForClone)
            {
                idCompareOp = new Data.TransformIDCompareOperator();
                cachedParticleSystems = new List<CachedParticleSystems>();
            }
            else
            {
                idCompareOp.Reset();
                cachedParticleSystems.Clear();
            }
        }
    }
}
