/*
 * Stores the latest holder state from the server: its serial, its soldier amount and its helder id
 * list, all replaced together by each Update call.
 */
using System.Collections.Generic;
using ClientSystem;
using Game.Protobuf.Types;

namespace BRASANO.Game.Map
{
    public class HolderInfo
    {
        public ulong SerialId { get; protected set; }
        public uint SoldierAmount { get; protected set; }
        public IList<ulong> HelderIDs { get; protected set; }

        public void Update(global::Game.Protobuf.Entity.HolderStateData holderStateData)
        {
            SerialId = holderStateData.Serial;
            SoldierAmount = holderStateData.SoldierAmount;
            HelderIDs = holderStateData.Helders;
        }
    }
}
