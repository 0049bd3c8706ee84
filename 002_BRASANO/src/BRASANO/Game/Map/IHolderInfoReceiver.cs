/*
 * Receives HolderStateData changes through a single call.
 */
using Game.Protobuf.Entity;

namespace BRASANO.Game.Map
{
    public interface IHolderInfoReceiver
    {
        void OnHolderInfoChange(HolderStateData holder);
    }
}
