/*
 * Display data for one buff: id, name, group, tier, stack count, and remaining time as text.
 */
using System.Collections.Generic;

namespace NetworkModule
{
    public struct BuffInfo
    {
        public uint BuffId; // 效果Id
        public string Name;
        public int Group;
        public int Tier;
        public uint Stack; //层数
        public string RemainTime; //剩余时间
    }
}
