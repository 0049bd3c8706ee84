/*
 * Hands out unique ids for player buffs and ignores the buff id, end time and stack count it is
 * given. Ids released by RemoveBuffData wait in a first-in, first-out queue and are reused before
 * any new id is made. When that queue is empty, a counter makes the next id.
 */
using System;
using System.Collections.Generic;

namespace Game.Shared.Buff
{
    public sealed class DefaultPlayerBuffDataOp : IPlayerBuffDataOp
    {
        uint _maxDefaultBuffUID = 0;
        Queue<uint> _recycleDefaultBuffUIds = null;

        public DefaultPlayerBuffDataOp()
        {
            _recycleDefaultBuffUIds = new Queue<uint>();
        }

        public uint AddBuffData(uint buffId, DateTime endTime)
        {
            return this.GetDefaultUId();
        }

        public void UpdateBuffData(uint buffUId, DateTime endTime, uint stackCount)
        {
        }

        public void RemoveBuffData(uint buffUId)
        {
            RecycleUId(buffUId);
        }

        private uint GetDefaultUId()
        {
            uint uid = 0;
            if (_recycleDefaultBuffUIds.Count > 0)
            {
                uid = _recycleDefaultBuffUIds.Dequeue();
            }
            else
            {
                // The counter starts at 0, so the first new id is 1. For example, if ids 1 and 2
                // are issued and 1 is then removed, the next calls return 1 and then 3.
                uid = _maxDefaultBuffUID + 1;
                _maxDefaultBuffUID = uid;
            }
            return uid;
        }

        private void RecycleUId(uint uId)
        {
            _recycleDefaultBuffUIds.Enqueue(uId);
        }
    }
}
