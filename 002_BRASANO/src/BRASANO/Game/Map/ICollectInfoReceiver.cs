/*
 * Receives collect updates, and a notice with no arguments once collected.
 */
using Game.Protobuf.Entity;

namespace BRASANO.Game.Map
{
    public interface ICollectInfoReceiver
    {
        void OnCollectUpdate(CollectUpdateData info);
        void OnCollected();
    }
}
