/*
 * Adds resource update messages to the unit info receiver.
 */
using Game.Protobuf.Entity;

namespace BRASANO.Game.Map
{
    public interface IResInfoReceiver : IUnitInfoReceiver
    {
        void OnResourceUpdate(ResourceUpdateData rssInfo);
    }
}
