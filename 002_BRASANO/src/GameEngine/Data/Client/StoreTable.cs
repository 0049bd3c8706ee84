/*
 * Holds store configuration. The "store" table turns each row's ten group-count fields into a list
 * of group and amount pairs keyed by store id. The "storeitem" table lists item ids by their
 * group. The two extension classes read single values off rows: the manual refresh price for a
 * given refresh count, and the first sell id and cost of an item. Both tables fill their lookups
 * only in Init, so the Get methods find nothing until Init has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace GameEngine.Data.Client
{
    public static class StoreSourceEx
    {

        /// <summary>
        /// Picks the cost for the given refresh count from ManualRefreshCost and reuses the last
        /// entry once the count runs past the list. With costs [10, 20, 50], times 1 gives 20 and
        /// times 7 gives 50. A null source or an empty cost list gives 0.
        /// </summary>
        public static uint GetManualRefreshPrice(this StoreSource source, uint times)
        {
            if (source == null)
            {
                return 0;
            }

            var cost = source.ManualRefreshCost;
            if (cost.Count == 0)
            {
                return 0;
            }

            int index = (int) times;
            if (index >= cost.Count)
            {
                index = cost.Count - 1;
            }

            return cost[index];
        }
    }

    [FormTable("store")]
    public class StoreTable : TableBase<StoreSource>
    {
        /// <summary>
        /// Maps each store id to the group and amount pairs of that store, in Group1 to Group10
        /// order.
        /// </summary>
        private Dictionary<uint, List<StoreItemGroupInfo>> _groupInfoDict = new Dictionary<uint, List<StoreItemGroupInfo>>();
        public override void Init()
        {
            // Cleared first, so running Init again rebuilds the lookup instead of appending to it.
            _groupInfoDict.Clear();

            for (int i = 0, count = Rows.Count; i < count; i++)
            {
                var row = Rows[i];
                uint id = row.Id;
                List<StoreItemGroupInfo> recordList;
                // Rows that share an id append to the same list, so their pairs are joined
                // together.
                if (!_groupInfoDict.TryGetValue(id, out recordList))
                {
                    recordList = new List<StoreItemGroupInfo>();
                    _groupInfoDict.Add(id, recordList);
                }
                // Each GroupNCount field is read as [group, amount], so one row adds between zero
                // and ten pairs.
                RecordGroupInfo(recordList, row.Group1Count);
                RecordGroupInfo(recordList, row.Group2Count);
                RecordGroupInfo(recordList, row.Group3Count);
                RecordGroupInfo(recordList, row.Group4Count);
                RecordGroupInfo(recordList, row.Group5Count);
                RecordGroupInfo(recordList, row.Group6Count);
                RecordGroupInfo(recordList, row.Group7Count);
                RecordGroupInfo(recordList, row.Group8Count);
                RecordGroupInfo(recordList, row.Group9Count);
                RecordGroupInfo(recordList, row.Group10Count);
            }
        }

        /// <summary>
        /// Fields with fewer than two values are skipped, and values after the second are ignored,
        /// so [5, 3, 9] records group 5 with amount 3.
        /// </summary>
        private void RecordGroupInfo(List<StoreItemGroupInfo> recordList, RepeatedField<uint> groupCount)
        {
            if (groupCount.Count >= 2)
            {
                recordList.Add(new StoreItemGroupInfo()
                {
                    Group = groupCount[0],
                    Amount = groupCount[1],
                });
            }
        }

        /// <summary>
        /// Returns the list held in the lookup itself, not a copy, or null for a store id that no
        /// row has. Changes a caller makes to it stay until the next Init.
        /// </summary>
        public List<StoreItemGroupInfo> GetStoreItemGroupInfo(uint storeId)
        {
            List<StoreItemGroupInfo> recordList;
            if (!_groupInfoDict.TryGetValue(storeId, out recordList))
            {
                return null;
            }
            return recordList;
        }
    }

    public static class StoreItemSourceEx
    {
        /// <summary>
        /// Pairs an item id with a cost. GetPrice returns (0, 0) when it finds no usable price.
        /// </summary>
        public struct PriceInfo
        {
            public uint ItemId;
            public long CostPrice;

            public PriceInfo(uint itemId, long cost)
            {
                ItemId = itemId;
                CostPrice = cost;
            }
        }

        /// <summary>
        /// Uses only the first entry of the two sell lists. Both lists must be non-empty and the
        /// same length, or the result is (0, 0). Lists [7, 8] and [100, 200] give (7, 100), while
        /// [7] and [100, 200] give (0, 0).
        /// </summary>
        public static PriceInfo GetPrice(this StoreItemSource itemSource)
        {
            if (itemSource == null)
            {
                return new PriceInfo(0, 0);
            }

            if (itemSource.SellIdList.Count == 0 || itemSource.SellValueList.Count == 0 ||
                itemSource.SellIdList.Count != itemSource.SellValueList.Count)
            {
                return new PriceInfo(0, 0);
            }

            return new PriceInfo(itemSource.SellIdList[0], itemSource.SellValueList[0]);
        }
    }

    [FormTable("storeitem")]
    public class StoreItemTable : TableBase<StoreItemSource>
    {
        /// <summary>
        /// Maps each group value to the ids of its storeitem rows, in table order. Init clears it
        /// first so the lists are rebuilt rather than extended.
        /// </summary>
        private Dictionary<uint, List<uint>> _groupDict = new Dictionary<uint, List<uint>>();
        public override void Init()
        {
            _groupDict.Clear();

            for (int i = 0, count = Rows.Count; i < count; i++)
            {
                var row = Rows[i];
                uint group = row.Group;
                List<uint> recordList;
                if (!_groupDict.TryGetValue(group, out recordList))
                {
                    recordList = new List<uint>();
                    _groupDict.Add(group, recordList);
                }

                recordList.Add(row.Id);
            }
        }

        /// <summary>
        /// Returns the stored list itself, or null for a group that no row has.
        /// </summary>
        public List<uint> GetGroupData(uint group)
        {
            List<uint> groupList;
            if (!_groupDict.TryGetValue(group, out groupList))
            {
                return null;
            }
            return groupList;
        }
    }
}
