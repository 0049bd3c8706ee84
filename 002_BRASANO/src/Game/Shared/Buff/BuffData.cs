/*
 * Shared buff types: enums for buff owners and buff-group owners, structs holding copied timed
 * buffs and buffs with a free-form parameter, a callback pair, and interfaces for storing player
 * buff records and for recycled objects.
 */
using System;
using System.Collections.Generic;

namespace Game.Shared.Buff
{
    public enum BuffOwnerType: uint
    {
        None = 0,
        Character = 1,
        Hero = 2,
        Tech = 3,
        Vip = 4,
        Guild = 5,
        Country = 6,
        City = 7,
        Empire = 8,
        Bunker = 9,
    }
    
    public enum BuffGroupOwnerType : uint
    {
        Non = 0,
        Character = 1,
        Hero = 2,
        Guild = 3,
        Troop = 4,
        EndAggregation = 5,
    }

    public struct CopyStaticBuffData
    {
        public uint UId;
        public uint BuffId;
        public DateTime EndTime;
        public uint StackCount;
    }
    
    public struct NonStaticBuffData
    {
        public uint BuffId;
        public object Param;
    }
    /// <summary>
    /// Add receives one buff at a time, while Remove takes a set of ids, so several buffs can be
    /// removed in one call.
    /// </summary>
    public struct NonStaticBuffCallback
    {
        public Action<NonStaticBuffData> Add;
        public Action<HashSet<uint>> Remove;
    }
    
    public interface IPlayerBuffDataOp
    {
        /// <summary>
        /// Returns a uint id; the update and remove methods take that buffUId rather than the
        /// buffId.
        /// </summary>
        uint AddBuffData(uint buffId, DateTime endTime);
        void UpdateBuffData(uint buffUId, DateTime endTime, uint stackCount);
        void RemoveBuffData(uint buffUId);
    }

    public interface IRecycleable
    {
        void OnRecycle();
    }
}
