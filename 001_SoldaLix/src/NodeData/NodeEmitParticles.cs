/*
 * Turns on particle emission under the delivered transforms. Each transform's first
 * CachedParticleSystems in its children is cached. The cache is rebuilt only when the compare
 * operator reports that the set of transforms changed; otherwise the cached systems are
 * re-enabled. This keeps repeated runs from searching the hierarchy again.
 */
using SoldaLix.Playback;
using System;
using System.Collections.Generic;

namespace SoldaLix.NodeData
{
	[Serializable]
	public sealed class NodeEmitParticles : Node
	{
		/// <summary>
		/// Reusable buffer filled by GetObjectsOfTypeNonAlloc; only the first count entries are
		/// valid.
		/// </summary>
		[NonSerialized] private UnityEngine.Transform[] deliverTransforms;
		[NonSerialized] private List<CachedParticleSystems> cachedParticleSystems = new List<CachedParticleSystems>();
		[NonSerialized] private Data.TransformIDCompareOperator idCompareOp = new Data.TransformIDCompareOperator();

		/// <summary>
		/// 不需要更新狀態
		/// </summary>
		public override eUpdateType UpdateType { get { return eUpdateType.None; } }

		protected override void Start()
		{
			var count = GetObjectsOfTypeNonAlloc(ref deliverTransforms);
			// A rebuild clears the cache and enables emission while it searches. A transform
			// without a CachedParticleSystems in its children is skipped.
			if (idCompareOp.Changed(count, deliverTransforms))
			{
				cachedParticleSystems.Clear();
				for (int i = 0; i < count; i++)
				{
					var cps = deliverTransforms[i].GetComponentInChildren<CachedParticleSystems>();
					if (cps != null)
					{
						cps.SetEmission(true);
						cachedParticleSystems.Add(cps);
					}
				}
			}
			else
			{
				for (int i = 0; i < cachedParticleSystems.Count; i++)
				{
					// Entries that no longer exist compare equal to null in Unity and are skipped.
					if (cachedParticleSystems[i] != null)
						cachedParticleSystems[i].SetEmission(true);
				}
			}
		}

		protected override void Update()
		{ }

		protected override void Ended()
		{ }

		internal override void Reset(bool resetForClone)
		{
			base.Reset(resetForClone);
			// A clone gets new list and comparer instances instead of clearing the existing ones.
			// An ordinary reset clears them in place.
			if (resetForClone)
			{
				cachedParticleSystems = new List<CachedParticleSystems>();
				idCompareOp = new Data.TransformIDCompareOperator();
			}
			else
			{
				cachedParticleSystems.Clear();
				idCompareOp.Reset();
			}
		}
	}
}
