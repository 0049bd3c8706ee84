/*
 * Returns the delivered objects to the player's recycling. It can first wait for their particles
 * to die out. Update counts frames: the first is skipped, and on the second emission is stopped
 * and the longest particle lifetime is recorded. Later frames end the node once that time has
 * passed and no particle is alive. Ended hands the transforms to RecycleObjects and clears the
 * delivered data.
 */
using SoldaLix.Playback;
using System;
using System.Collections.Generic;

namespace SoldaLix.NodeData
{
	[Serializable]
	public sealed class NodeKillObject : Node
	{
		/// <summary>
		/// The largest MaxLifetime found on the cached systems; 0 when nothing is waited for.
		/// </summary>
		[NonSerialized] private float m_delayTime;
		[NonSerialized] private UnityEngine.Transform[] deliverTransforms;
		[NonSerialized] private List<CachedParticleSystems> cachedParticleSystems = new List<CachedParticleSystems>();
		[NonSerialized] private Data.TransformIDCompareOperator idCompareOp = new Data.TransformIDCompareOperator();
		/// <summary>
		/// Number of Update calls minus one. -1 before the first, so the first call makes it 0 and
		/// returns.
		/// </summary>
		[NonSerialized] private int updateFrame = -1;

		/// <summary>
		/// 是否等待所有粒子死完才正式回收物件
		/// </summary>
		public bool waitParticlesDead = false;

		/// <summary>
		/// 使用Update來判斷等待時間
		/// </summary>
		public override eUpdateType UpdateType { get { return eUpdateType.UpdateEveryFrames; } }

		/// <summary>
		/// When waiting for particles, the node's start is delayed.
		/// </summary>
		public override bool DelayStart { get { return waitParticlesDead; } }

		public override float DelayTime { get { return m_delayTime; } }

		public override float Progress
		{
			get
			{
				if (Playback.IsPlaying && IsStarted)
				{
					if (IsDone == false)
						return TimeLocal / m_delayTime;
					return 1;
				}
				return 0;
			}
			protected set { }
		}

		void StopEmission()
		{
			if (waitParticlesDead)
			{
				// The transforms and cache are reloaded only when the set changed; otherwise the
				// cached systems are reused.
				var count = GetObjectsOfTypeNonAlloc(ref deliverTransforms);
				if (idCompareOp.Changed(count, deliverTransforms))
				{
					cachedParticleSystems.Clear();
					for (int i = 0; i < count; ++i)
					{
						if (deliverTransforms[i] == null)
							continue;
						// The true argument includes inactive children in the search.
						var cps = deliverTransforms[i].GetComponentInChildren<CachedParticleSystems>(true);
						if (cps == null)
							continue;

						cachedParticleSystems.Add(cps);
						var lifeTime = cps.MaxLifetime;
						if (lifeTime > m_delayTime)
							m_delayTime = lifeTime;
						cps.SetEmission(false);
					}
				}
				else
				{
					for (int i = 0; i < cachedParticleSystems.Count; i++)
					{
						if (cachedParticleSystems[i] == null)
							continue;

						var cps = cachedParticleSystems[i];
						var lifeTime = cps.MaxLifetime;
						if (lifeTime > m_delayTime)
							m_delayTime = lifeTime;
						cps.SetEmission(false);
					}
				}
			}
		}

		bool KeepAlive()
		{
			if (waitParticlesDead)
			{
				// Waits at least the longest lifetime, then keeps waiting while any cached system
				// still has live particles.
				if (TimeLocal < DelayTime)
					return true;

				foreach (var item in cachedParticleSystems)
				{
					foreach (var p in item.particleSystems)
					{
						if (p && p.particleCount > 0)
							return true;
					}
				}
			}

			return false;
		}

		protected override void Start()
		{
			m_delayTime = 0;
			updateFrame = -1;
		}

		protected override void Update()
		{
			updateFrame++;
			if (updateFrame < 1)
				return;

			// Stopping emission waits until the second update. Without waitParticlesDead, the node
			// finishes on the third update.
			if (updateFrame == 1)
			{
				StopEmission();
				return;
			}
			else
			{
				if (KeepAlive())
					return;
			}

			IsDone = true;
		}

		protected override void Ended()
		{
			// When StopEmission did not fill the transform buffer in this run, it is loaded from
			// the delivered data before recycling.
			if (deliverTransforms == null || !waitParticlesDead || updateFrame < 1)
				GetObjectsOfTypeNonAlloc(ref deliverTransforms);
			Playback.RecycleObjects(deliverTransforms, StopBehavior);
			ClearDeliverData();
		}

		internal override void Reset(bool resetForClone)
		{
			base.Reset(resetForClone);
			m_delayTime = 0;
			updateFrame = -1;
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
