/*
 * Turns chest drop rows into one weighted picker per GroupId. Init feeds each row's ChestId and
 * Weight into its group's DropGroupData, and GetRandom(groupId) draws one id from it, returning 0
 * for a group with no rows. DropGroupData, which NpcMapDropGroupTable also uses, stores running
 * weight totals, so a draw is one random number plus a scan.
 */
using System;
using System.Collections.Generic;

namespace GameEngine.Data.Client
{
    [FormTable("npc_map_chest_dropgroup")]
    public class NpcMapChestDropGroupTable : TableBase<NpcMapChestDropGroupSource>
    {
        private Dictionary<uint, DropGroupData> _dropGroupDict = new Dictionary<uint, DropGroupData>();

        public override void Verification()
        {
        }

        public override void Init()
        {
            foreach (var row in RowDict.Values)
            {
                var groupId = row.GroupId;
                if (!_dropGroupDict.TryGetValue(groupId, out var dropGroupData))
                {
                    dropGroupData = new DropGroupData();
                    _dropGroupDict.Add(groupId, dropGroupData);
                }

                dropGroupData.Add(row.ChestId, row.Weight);
            }
        }

        /// <summary>
        /// 根据groupId随机出一个id
        /// </summary>
        public uint GetRandom(uint groupId)
        {
            if (!_dropGroupDict.TryGetValue(groupId, out var dropGroupData))
                return 0u;
            return dropGroupData.GetRandom();
        }
    }

    public class DropGroupData
    {
        /// <summary>
        /// Each instance owns its own generator, created in the constructor.
        /// </summary>
        private System.Random _random;
        private int _totalAccumulateWeight;

        //[ID, 权重]
        private List<ProbData> _dropList = new List<ProbData>();

        public DropGroupData()
        {
            _random = new System.Random();
        }

        public void Add(uint id, int weight)
        {
            // Stores the running total rather than the row's own weight: weights 3, 5 and 2 are
            // kept as 3, 8 and 10.
            _totalAccumulateWeight += weight;
            _dropList.Add(new ProbData
            {
                Id = id,
                AccumulateWeight = _totalAccumulateWeight
            });
        }

        /// <summary>
        /// 根据道具权重返回随机道具id
        /// </summary>
        public uint GetRandom()
        {
            // Next's upper bound is exclusive, so with totals 3, 8 and 10 the draw is 0 to 9. A
            // draw of 0 to 2 picks the first id, 3 to 7 the second and 8 to 9 the third, matching
            // the 3:5:2 weights.
            int index = _random.Next(0, _totalAccumulateWeight);
            foreach (ProbData item in _dropList)
            {
                if (item.AccumulateWeight > index)
                {
                    return item.Id;
                }
            }

            // Reached when no entry's total exceeds the draw, as with an empty list or a total
            // weight of 0, where Next(0, 0) returns 0.
            return 0;
        }

        private struct ProbData
        {
            public uint Id;
            public int AccumulateWeight;
        }
    }
}
