/*
 * Base class for unit effect controllers, which act as the effect requester registered with
 * EffectSystem. The public play, stop and emit entry points run the subclass hooks only while the
 * provider reports the unit at HLOD level LOD0. At any other level they stop every effect instead,
 * so effects vanish when the unit drops to a coarser level. StopAllEffects first lets the subclass
 * clear its own state and then asks the effect system to stop everything for this requester.
 */
using static Main.Game.Common.CommonDefine;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public abstract class UnitEffectController : IEffectRequester
    {
        /// <summary>
        /// Reflects the last register or unregister call made on this instance.
        /// </summary>
        public bool IsRegisteredToEffectSystem { get; private set; }

        protected IUnitEffectProvider _provider;

        public UnitEffectController(IUnitEffectProvider provider)
        {
            _provider = provider;
        }

        /// <summary>
        /// Only stops effects; registering with the effect system is a separate call.
        /// </summary>
        public void Init()
        {
            StopAllEffects();
        }

        public void RegisterToEffectSystem()
        {
            EffectSystem.RegisterEffectRequester(this);
            IsRegisteredToEffectSystem = true;
        }

        /// <summary>
        /// Stops effects while still registered, then unregisters.
        /// </summary>
        public void UnregsiterFromEffectSystem()
        {
            StopAllEffects();
            EffectSystem.UnregisterEffectRequester(this);
            IsRegisteredToEffectSystem = false;
        }

        public void PlayEffectType(EffectType effectType, int skillCastingHeroId = 0, ulong skillCastingTargetEntityId = 0)
        {
            // Example: a provider reporting NoLOD, which UnitEffectProvider returns when the unit
            // has no HLOD element, leads to all effects being stopped instead of played.
            if (_provider.SelfHLODLevel != HLODLevel.LOD0)
            {
                StopAllEffects();
                return;
            }

            DoPlayEffectType(effectType, skillCastingHeroId, skillCastingTargetEntityId);
        }

        protected abstract void DoPlayEffectType(EffectType effectType, int skillCastingHeroId = 0, ulong skillCastingTargetEntityId = 0);

        public void StopEffectType(EffectType effectType)
        {
            if (_provider.SelfHLODLevel != HLODLevel.LOD0)
            {
                StopAllEffects();
                return;
            }

            DoStopEffectType(effectType);
        }

        protected abstract void DoStopEffectType(EffectType effectType);

        public void EmitParticleEffect(ParticleEffectType effectType, string avatarName = "", Vector3 avatarPos = default)
        {
            if (_provider.SelfHLODLevel != HLODLevel.LOD0)
            {
                StopAllEffects();
                return;
            }

            DoEmitParticleEffect(effectType, avatarName, avatarPos);
        }

        protected abstract void DoEmitParticleEffect(ParticleEffectType effectType, string avatarName = "", Vector3 avatarPos = default);

        public void StopAllEffects()
        {
            // The subclass hook runs before the effect system call, so subclass state is cleared
            // first.
            OnStopAllEffects();
            EffectSystem.StopAllEffects(this);
        }

        protected abstract void OnStopAllEffects();
    }
}
