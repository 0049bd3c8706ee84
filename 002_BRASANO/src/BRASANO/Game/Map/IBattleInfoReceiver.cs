/*
 * Receives battle messages: soldier data updates, skill casts, and skill and round damage, each as
 * its own protobuf message.
 */
using Game.Protobuf.Entity;
using Game.Protobuf.Types;

namespace BRASANO.Game.Map
{
    public interface IBattleInfoReceiver
    {
        void OnSoldierDataUpdate(SoldierData soldierData);
        void OnCastSkill(M2CEntityCastSkill info);
        void OnTakingSkillDamage(M2CBattleSkillDamage skillDamage);
        void OnTakingRoundDamage(M2CBattleRoundDamage roundDamage);
    }
}
