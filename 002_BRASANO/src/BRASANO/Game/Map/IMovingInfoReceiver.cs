/*
 * Receives moving state changes and moving progress updates through two separate calls.
 */
using Game.Protobuf.Entity;

namespace BRASANO.Game.Map
{
    public interface IMovingInfoReceiver
    {
        void OnMovingInfoChange(MovingStateData stateInfo);
        void OnMovingProgressChange(MovingProgressData stateInfo);
    }

}
