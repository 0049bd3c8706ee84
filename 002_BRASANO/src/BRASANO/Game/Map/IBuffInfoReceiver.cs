/*
 * Receives all buff state data in a single AllBuffStateData message.
 */
using Game.Protobuf.Entity;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public interface IBuffInfoReceiver
    {
        void OnReceiveBuffStateData(AllBuffStateData allBuffStateData);
    }
}
