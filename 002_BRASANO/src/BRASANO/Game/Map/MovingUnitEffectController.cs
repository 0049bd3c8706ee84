/*
 * Adds movement effects to the shared unit effect controller: map particles emitted at the unit's
 * position or at each avatar's position, and a switching effect attached to the unit. Emit data is
 * generated through EffectSystem and cached, one instance for the unit and one per avatar name,
 * then reused with a new emit position on each call. The cache is regenerated only when the
 * provider returns a different effect name, for example when an avatar moves onto other terrain.
 * The controller passes itself as the requester, since its base class implements IEffectRequester.
 */
using System.Collections.Generic;
using UnityEngine;
using static Main.Game.Common.CommonDefine;

namespace BRASANO.Game.Map
{
    public abstract class MovingUnitEffectController : UnitEffectController
    {
        private readonly IMovingUnitEffectProvider _effectProvider;

        /// <summary>
        /// Cached emit data for the unit as a whole. Its EffectName is compared with the current
        /// name so it is regenerated only when the name changes.
        /// </summary>
        private MapParticleEmitData _movingParticleEmitData;

        /// <summary>
        /// <para>Key: avatar name</para>
        /// <para>Value: emit data</para>
        /// </summary>
        private readonly Dictionary<string, MapParticleEmitData> _moveAvatarParticleEmitDatas
            = new Dictionary<string, MapParticleEmitData>();

        public MovingUnitEffectController(IMovingUnitEffectProvider effectProvider)
            : base(effectProvider)
        {
            _effectProvider = effectProvider;
        }

        public void EmitMovingParticle()
        {
            // While EffectSystem disallows map particles nothing is emitted and the cache is left
            // as it is.
            if (!EffectSystem.IsAllowedToEmitMapParticle())
            {
                return;
            }

            string effectName = _effectProvider.MovingParticleEffect;
            if (string.IsNullOrEmpty(effectName))
            {
                return;
            }

            if ((_movingParticleEmitData == null || !_movingParticleEmitData.EffectName.Equals(effectName)))
            {
                if (!EffectSystem.TryGenMapParticleEmitData(effectName,
                                                            MapParticleType.Move,
                                                            out _movingParticleEmitData))
                {
                    return;
                }
            }

            _movingParticleEmitData.SetEmitPosition(_effectProvider.SelfTransform.position);
            EffectSystem.EmitMapParticle(effectName, _movingParticleEmitData);
        }

        /// <summary>
        /// avatarName keys the cache, so calls with the same name share emit data. avatarPos both
        /// selects the terrain effect and sets the emit position. Example: an avatar stepping from
        /// grassland onto a river switches to the water name, so new emit data is generated and
        /// stored under its name.
        /// </summary>
        public void EmitMovingAvatarParticle(string avatarName, Vector3 avatarPos)
        {
            if (!EffectSystem.IsAllowedToEmitMapParticle())
            {
                return;
            }

            string effectName = _effectProvider.GetMovingAvatarParticleEffect(avatarPos);
            if (string.IsNullOrEmpty(effectName))
            {
                return;
            }

            _moveAvatarParticleEmitDatas.TryGetValue(avatarName, out MapParticleEmitData emitData);
            if (emitData == null || !emitData.EffectName.Equals(effectName))
            {
                if (EffectSystem.TryGenMapParticleEmitData(effectName, MapParticleType.Move, out emitData))
                {
                    // Stored only on success. On failure nothing is emitted and the previous entry
                    // for that avatar stays.
                    _moveAvatarParticleEmitDatas[avatarName] = emitData;
                }
                else
                {
                    return;
                }
            }

            emitData.SetEmitPosition(avatarPos);
            EffectSystem.EmitMapParticle(effectName, emitData);
        }

        /// <summary>
        /// Passes this controller as the requester, unlike the other controllers, which use an
        /// injected one.
        /// </summary>
        public void PlaySwitchingEffect()
        {
            EffectSystemUtility.PlayEffectAttachTo(this,
                                                   _effectProvider.SwitchingEffect,
                                                   _effectProvider.IsEnemy,
                                                   _effectProvider.SelfTransform,
                                                   EffectSystem.PlayAction.Normal);
        }
    }
}
