/*
 * Receives target state changes as TargetStateData.
 */
using Game.Protobuf.Entity;

namespace BRASANO.Game.Map
{
    public interface ITargetInfoReceiver
    {
        void OnTargetInfoChange(TargetStateData targetInfo);
    }
}
