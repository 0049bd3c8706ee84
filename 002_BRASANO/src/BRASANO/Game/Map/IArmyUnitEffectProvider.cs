/*
 * Effect source for army units, combining moving and fighting effects, plus a blood effect, a
 * soldier show count, and status effects split into those to play and those to stop.
 */
using System.Collections.Generic;

namespace BRASANO.Game.Map
{
    public interface IArmyUnitEffectProvider : IMovingUnitEffectProvider,IFightingEffectProvider
    {
        public string BloodParticleEffect { get; }
        public int SoldierShowCount { get;}
        void GetStatusEffects(out List<string> statusEffectsToPlay,out List<string> statusEffectsToStop);
        /// <summary>
        /// Unity Unit类需要独立管理状态特效。
        /// </summary>
        void ClearNowStatusEffect();
    }
}
