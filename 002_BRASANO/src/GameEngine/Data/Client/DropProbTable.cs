/*
 * Turns each drop_prob row into a DropRowData that holds only the row's filled item and loot
 * slots, keyed by row Id for GetRowData. DropRowData reads the three item slots and then the ten
 * loot slots, and keeps a slot only when its id is above zero. Each kept slot becomes a DropData
 * with its id, reward type and the largest count the slot can give. Init must run before
 * GetRowData.
 */
using System.Collections.Generic;
using Google.Protobuf.Collections;

namespace GameEngine.Data.Client
{
    public class DropData
    {
        public int ItemId;
        public Main_TableDefine.RewardType ItemType;
        /// <summary>
        /// Upper bound of the count column. One value is used as is, and two values give the
        /// larger. Any other length gives 0. For {3, 8} it is 8, for {10, 4} it is 10, and an empty
        /// list gives 0.
        /// </summary>
        public int MaxCount = 0;

        public DropData(int itemId, int itemType, RepeatedField<int> count)
        {
            ItemId = itemId;
            // The cast is unchecked, so a type number outside the enum is kept as its raw value.
            ItemType = (Main_TableDefine.RewardType) itemType;
            if (count.Count == 1)
                this.MaxCount = count[0];
            else if (count.Count == 2)
            {
                if (count[0] > count[1])
                    this.MaxCount = count[0];
                else
                    this.MaxCount = count[1];
            }
            else
                this.MaxCount = 0;
        }
    }

    public class DropRowData
    {
        /// <summary>
        /// Slots in column order, Item1 to Item3 then Loot1 to Loot10. Empty slots are left out, so
        /// list indexes do not match slot numbers.
        /// </summary>
        public List<DropData> ItemList;

        public DropRowData(DropProbSource source)
        {
            ItemList = new List<DropData>();
            this.AddItemId(source.Item1, source.Item1Type, source.Item1Count);
            this.AddItemId(source.Item2, source.Item2Type, source.Item2Count);
            this.AddItemId(source.Item3, source.Item3Type, source.Item3Count);
            this.AddItemId(source.Loot1, source.Loot1Type, source.Loot1Count);
            this.AddItemId(source.Loot2, source.Loot2Type, source.Loot2Count);
            this.AddItemId(source.Loot3, source.Loot3Type, source.Loot3Count);
            this.AddItemId(source.Loot4, source.Loot4Type, source.Loot4Count);
            this.AddItemId(source.Loot5, source.Loot5Type, source.Loot5Count);
            this.AddItemId(source.Loot6, source.Loot6Type, source.Loot6Count);
            this.AddItemId(source.Loot7, source.Loot7Type, source.Loot7Count);
            this.AddItemId(source.Loot8, source.Loot8Type, source.Loot8Count);
            this.AddItemId(source.Loot9, source.Loot9Type, source.Loot9Count);
            this.AddItemId(source.Loot10, source.Loot10Type, source.Loot10Count);
        }

        private void AddItemId(int itemId, int itemType, RepeatedField<int> count)
        {
            // An id of zero or below marks an unused slot, which is dropped.
            if (itemId > 0)
            {
                ItemList.Add(new DropData(itemId, itemType, count));
            }
        }
    }

    [FormTable("drop_prob")]
    public class DropProbTable : TableBase<DropProbSource>
    {
        private Dictionary<int, DropRowData> _dropTableDatas;


        public override void Verification()
        {
        }

        public override void Init()
        {
            // A new dictionary on each call means Init rebuilds from scratch. Add throws if two
            // rows share an Id.
            _dropTableDatas = new Dictionary<int, DropRowData>();
            foreach (var pair in RowDict)
            {
                DropRowData dropData = new DropRowData(pair.Value);
                _dropTableDatas.Add(pair.Value.Id, dropData);
            }
        }

        /// <summary>
        /// Null when the drop id has no row.
        /// </summary>
        public DropRowData GetRowData(int dropId)
        {
            if (_dropTableDatas.TryGetValue(dropId, out var data))
            {
                return data;
            }

            return null;
        }
    }
}
