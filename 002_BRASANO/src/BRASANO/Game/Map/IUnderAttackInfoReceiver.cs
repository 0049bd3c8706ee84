/*
 * Receives under-attack changes as UnderAttackData.
 */
using Game.Protobuf.Entity;

namespace BRASANO.Game.Map
{
    public interface IUnderAttackInfoReceiver
    {
        void OnUnderAttackInfoChange(UnderAttackData serverData);
    }

}
