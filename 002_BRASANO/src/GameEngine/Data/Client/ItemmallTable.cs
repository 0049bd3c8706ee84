/*
 * Indexes item mall rows by ItemType so one type's entries can be fetched without a scan. Init
 * builds one list per type from RowDict, and GetTypeList reads from that map.
 */
using System.Collections.Generic;
using static Main_TableDefine;

namespace GameEngine.Data.Client
{
    [FormTableAttribute("itemmall")]
    public class ItemmallTable : TableBase<ItemmallSource>
    {
        public override void Init()
        {
            foreach (var item in RowDict.Values)
            {
                int type = item.ItemType;
                List<ItemmallSource> list;

                // The first row of a type creates that type's list; later rows of the same type
                // append to it.
                if (!_typeDict.TryGetValue(type, out list))
                {
                    list = new List<ItemmallSource>();
                    _typeDict.Add(type, list);
                }
                list.Add(item);
            }
        }

        private Dictionary<int, List<ItemmallSource>> _typeDict = new Dictionary<int, List<ItemmallSource>>();
        private readonly List<ItemmallSource> _defaultTypeList = new List<ItemmallSource>();

        public List<ItemmallSource> GetTypeList(int itemType)
        {
            List<ItemmallSource> ret;
            if (!_typeDict.TryGetValue(itemType, out ret))
            {
                // Unknown types all get the same shared empty list rather than null, so every such
                // caller receives one instance.
                return _defaultTypeList;
            }

            return ret;
        }
    }
}
