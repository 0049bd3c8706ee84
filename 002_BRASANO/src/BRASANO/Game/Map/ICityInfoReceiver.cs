/*
 * City message receiver built from eight receiver interfaces, tower hp among them, plus calls for
 * siege time changes and first occupation.
 */
using Game.Protobuf.Entity;

namespace BRASANO.Game.Map
{
    public interface ICityInfoReceiver : IUnitInfoReceiver , IBattleInfoReceiver , ITargetInfoReceiver , 
        IHolderInfoReceiver , IDefendTroopHeroReceiver , ILevelInfoReceiver, ITowerHpReceiver, IUnderAttackInfoReceiver
    {
        void OnSiegeTimeChange(SiegeTimeData siegeTimeData);
        void OnCityFirstOccupy(bool hasFirstOccupied);
    }
}
