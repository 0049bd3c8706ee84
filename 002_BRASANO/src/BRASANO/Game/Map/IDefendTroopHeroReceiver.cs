/*
 * Receives changes to the defending troop's hero data.
 */
using Game.Protobuf.Entity;

namespace BRASANO.Game.Map
{
    public interface IDefendTroopHeroReceiver
    {
        void OnDefendTroopHeroChange(DefendTroopHeroData defendTroopHero);
    }
}
