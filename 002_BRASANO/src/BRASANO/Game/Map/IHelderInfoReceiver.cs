/*
 * Receives HelderStateData changes through a single call.
 */
using Game.Protobuf.Entity;

namespace BRASANO.Game.Map
{
    public interface IHelderInfoReceiver
    {
        void OnHelderInfoChange(HelderStateData helder);
    }
}
