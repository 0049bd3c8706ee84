/*
 * Receives wall changes as WallData.
 */
using Game.Protobuf.Entity;

namespace BRASANO.Game.Map
{
    public interface IWallInfoRecevier
    {
        void OnWallInfoChange(WallData wallData);
    }
}
