/*
 * Receives tower hp changes as TowerHpData.
 */
using Game.Protobuf.Entity;

namespace BRASANO.Game.Map
{
    public interface ITowerHpReceiver
    {
        void OnTowerHpChange(TowerHpData towerHpData);
    }
}
