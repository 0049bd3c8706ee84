/*
 * Builds the same per-GroupId weighted pickers as the chest table but feeds in each row's BuffWine
 * value with its Weight. GetRandom(groupId) then draws a BuffWine value, or 0 for an unknown
 * group.
 */
using System.Collections.Generic;

namespace GameEngine.Data.Client
{
    [FormTable("npc_map_dropgroup")]
    public class NpcMapDropGroupTable : TableBase<NpcMapDropGroupSource>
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

                // Rows of one group share a DropGroupData, so their weights compete in a single
                // draw.
                dropGroupData.Add(row.BuffWine, row.Weight);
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
}
