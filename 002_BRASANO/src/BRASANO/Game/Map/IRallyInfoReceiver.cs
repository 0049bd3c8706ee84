/*
 * Rally receiver built from seven receiver interfaces, plus calls for rally soldier updates and
 * rally status changes.
 */
using Game.Protobuf.Entity;

namespace BRASANO.Game.Map
{
    public interface IRallyInfoReceiver : IUnitInfoReceiver, IBattleInfoReceiver, IMovingInfoReceiver,ITargetInfoReceiver, IHolderInfoReceiver, IUnderAttackInfoReceiver, IBuffInfoReceiver
    {
        void OnRallyInfoUpdate(EntitySoldierUpdate data);
        void OnRallyStatusChange(RallyStatusData info);
    }
}
