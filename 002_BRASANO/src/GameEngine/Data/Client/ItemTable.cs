/*
 * Sorts item table rows by item type for quick lookups. Init walks RowDict once and fills cached
 * lists for speed-up, resource, buff, teleport and skin items. It keeps speed-up and teleport
 * items only when ItemDynamic1 equals 1. The speed-up, buff and teleport getters read those cached
 * lists, so Init must run before them. GetItemListByType and GetResourceItemList instead scan all
 * rows on every call and return a new list, and buff items are matched through the buff status
 * table with ItemDynamic1 as the buff id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using static Main_TableDefine;

namespace GameEngine.Data.Client
{
    [FormTableAttribute("item")]
    public class ItemTable : TableBase<ItemSource>
    {
        public const int T29005_GacahToken   = 29005; //抽卡时间券（扭蛋机）



        /// <summary>
        /// 加速道具
        /// </summary>
        private List<ItemSource> _buildingSpeedUpItemList = new List<ItemSource>();
        /// <summary>
        /// The lists are not cleared first, so each further call adds the matching rows again.
        /// </summary>
        public override void Init()
        {
            foreach (var item in RowDict.Values)
            {
                switch ((ItemType)item.ItemType)
                {
                    case ItemType.Faster:
                        // A Faster item goes into the building speed-up list only when
                        // ItemDynamic1 is 1; other Faster items are left out.
                        int faster = 1;
                        if (item.ItemDynamic1 == faster)
                            _buildingSpeedUpItemList.Add(item);
                        break;
                    case ItemType.Resource:
                        _resourceItemList.Add(item);
                        break;
                    case ItemType.Buff:
                        _buffItemList.Add(item);
                        break;
                    case ItemType.Castle_Teleport:
                        ushort Const_CampGotoFlag = 1;
                        // ItemDynamic1 is cut to its low 16 bits before the compare, so both 1 and
                        // 65537 match.
                        if ((ushort)item.ItemDynamic1 == Const_CampGotoFlag)
                            _guildTeleportItemList.Add(item);
                        break;
                    case ItemType.Skin:
                        _skinItemList.Add(item);
                        break;
                }
            }
        }
        /// <summary>
        /// 获取建筑加速道具列表
        /// </summary>
        public IEnumerable<ItemSource> GetBuildingSpeedUpItemList()
        {
            // This is an iterator: each enumeration walks the cached list anew, and callers get no
            // handle to add or remove entries.
            foreach (var item in _buildingSpeedUpItemList)
            {
                yield return item;
            }
        }

        /// <summary>
        /// 获取道具类型列表
        /// </summary>
        public List<ItemSource> GetItemListByType(ItemType type)
        {
            // A fresh list is built on each call, so callers may change it without touching the
            // table.
            List<ItemSource> resourceIds = new List<ItemSource>();
            foreach (var item in GetAllData())
            {
                if (item.ItemType == (Int32)type)
                {
                    resourceIds.Add(item);
                }
            }

            return resourceIds;
        }

        private List<ItemSource> _resourceItemList = new List<ItemSource>();
        /// <summary>
        /// 获取资源类型列表
        /// </summary>
        public List<ItemSource> GetResourceItemList(ResourceId resourceId)
        {
            // Returns an empty list, not null, when no row matches.
            List<ItemSource> resourceItems = new List<ItemSource>();
            foreach (var item in GetAllData())
            {
                // Filters on type 5 (Resource) and matches ItemDynamic1 against the resource id;
                // the _resourceItemList built in Init is not read here.
                if (item.ItemType == (Int32)ItemType.Resource && item.ItemDynamic1 == (Int32)resourceId)
                {
                    resourceItems.Add(item);
                }
            }

            return resourceItems;
        }

        private List<ItemSource> _buffItemList = new List<ItemSource>();
        /// <summary>
        /// 获取存在指定buff命令的道具列表
        /// </summary>
        public List<ItemSource> GetBuffItemListByCmd(BuffSystemDef.BuffOrderCmd buffCmd)
        {
            List<ItemSource> resourceItems = new List<ItemSource>();

            for (int i = 0; i < _buffItemList.Count; ++i)
            {
                ItemSource tmp = _buffItemList[i];
                // A buff item's ItemDynamic1 is used as its buff id; an item whose buff lookup
                // gives null is skipped.
                BuffSetting buffSetting = FormSystem.Table.BuffStatusTable.GetBuffData(tmp.ItemDynamic1);
                if (buffSetting != null)
                {
                    foreach (var set in buffSetting.Orders)
                    {
                        if (set.OrderCommand == buffCmd)
                        {
                            resourceItems.Add(tmp);
                            // break stops at the first matching order, so an item with several
                            // matching orders is added only once.
                            break;
                        }
                    }
                }
            }
            return resourceItems;
        }
        
        private List<ItemSource> _guildTeleportItemList = new List<ItemSource>();

        /// <summary>
        /// 获取联盟传送道具列表
        /// </summary>
        public List<ItemSource> GetGuildTeleportItem()
        {
            // Returns the cached list itself, not a copy, so any change a caller makes stays in
            // the table.
            return _guildTeleportItemList;
        }

        private List<ItemSource> _skinItemList = new List<ItemSource>();
    }
}
