/*
 * Receives level changes as an M2CEntityLevelData message.
 */
using Game.Protobuf.Types;

namespace BRASANO.Game.Map
{
    public interface ILevelInfoReceiver
    {
        void OnLevelChange(M2CEntityLevelData levelData);
    }
}
