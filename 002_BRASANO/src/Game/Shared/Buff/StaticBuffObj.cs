/*
 * Holds one active buff instance copied from its BuffSetting, with an end time and a stack count,
 * and recycles instances through a static pool capped at 100. Alloc reuses a pooled object or
 * creates one and overwrites every field. Recycle resets the object and returns it to the pool
 * when there is room.
 */
using System;
using System.Collections.Generic;
using GameEngine.Data.Client;

namespace Game.Shared.Buff
{
    // 增益实体类
    //结合GameEngine.Data.Client的BuffSetting
    //为buff数据转发类，添加了部分成员变量
    public class StaticBuffObj
    {
        public uint DataUId { get; private set; }
        public uint BuffId { get; private set; }
        public int Group { get; private set; }
        public int Tier { get; private set; }
        public uint StackCount { get; private set; }
        public int ExtraStacksLimit { get; private set; }
        public DateTime EndTime { get; private set; }

        private const int MaxPoolSize = 100;
        private static Queue<StaticBuffObj> _pool = new Queue<StaticBuffObj>();

        [IFix.Core.IDTag(1)]
        public static StaticBuffObj Alloc(uint dataUId, uint buffId, System.DateTime endTime)
        {
            var buffData = GetBuffData(buffId);

            // This table-lookup overload always starts at one stack.
            return Alloc(dataUId, buffData, endTime);
        }

        [IFix.Core.IDTag(0)]
        public static StaticBuffObj Alloc(uint dataUId, BuffSetting buffData, System.DateTime endTime,
            uint stackCount = 1)
        {
            // Every field is overwritten below, so a pooled object carries nothing over.
            var temporayObj = _pool.Count > 0 ? _pool.Dequeue() : new StaticBuffObj();
            temporayObj.DataUId = dataUId;
            temporayObj.BuffId = buffData.Id;
            temporayObj.Group = buffData.Group;
            temporayObj.Tier = buffData.Tier;
            temporayObj.ExtraStacksLimit = buffData.ExtraStacksLimit;
            temporayObj.EndTime = endTime;
            temporayObj.StackCount = stackCount;

            return temporayObj;
        }


        //能不能对同一Buff进行叠加。
        public bool CanStackBuff()
        {
            return ExtraStacksLimit > 0;
        }

        //当前buff的叠加次数是否已满。
        public bool IsBuffStackFull()
        {
            // Example with ExtraStacksLimit 3: counts 1 and 2 are not full but 3 is, so
            // AddStackCount can raise 1 to at most 3. With a limit of 0 the buff is full at any
            // count.
            return StackCount + 1 > ExtraStacksLimit;
        }

        //如果没达到条件加1
        public bool AddStackCount()
        {
            if (IsBuffStackFull())
            {
                return false;
            }

            StackCount++;
            return true;
        }

        //对当前buff进行回收，如果池子不满的情况，就缓存到池子里
        public void Recycle()
        {
            // When the pool already holds 100 objects this one is not kept. Once pooled, it may be
            // handed out by the next Alloc, so the caller must drop its reference.
            if (_pool.Count < MaxPoolSize)
            {
                Clear();
                _pool.Enqueue(this);
            }
        }

        public void UpdateEndTime(DateTime time)
        {
            EndTime = time;
        }

        private void Clear()
        {
            DataUId = 0;
            BuffId = 0;
            Group = 0;
            Tier = 0;
            ExtraStacksLimit = 0;
            // A new DateTime equals DateTime.MinValue.
            EndTime = new DateTime();
            StackCount = 0;
        }

        private static BuffSetting GetBuffData(uint buffId)
        {
            return FormSystem.Table.BuffStatusTable.GetBuffData((int) buffId);
        }
    }
}
