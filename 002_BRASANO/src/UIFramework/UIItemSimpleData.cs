/*
 * Describes one reward item for display. All three constructors and Update overloads funnel into
 * Update(RewardType, id, count), which sets only Type, ItemId and MaxCount. ItemType, ShowEffect,
 * IsGrayScale and ShowTip are set separately and keep their earlier values when an object is
 * updated. ShowTip starts true.
 */
using CommonUtility;
using GameEngine.Data.Client;
using static Main_TableDefine;
using UnityEngine;

namespace UIFramework
{
    using Main.Game.Common;
    public class UIItemSimpleData : IUIData
    {
        public RewardType Type;
        public ItemType ItemType;
        public int ItemId;
        public long MaxCount;
        public bool ShowEffect;
        public bool IsGrayScale { get; set; }

        public bool ShowTip = true;

        public UIItemSimpleData(DropData data)
        {
            Update(data);
        }
        public UIItemSimpleData(RewardBoxGroupSetting data, int useAmount = 1)
        {
            Update(data, useAmount);
        }
        public UIItemSimpleData(RewardType rewardType, int id, long count)
        {
            Update(rewardType, id, count);
        }

        public void Update(DropData data)
        {
            Update(data.ItemType, data.ItemId, data.MaxCount);
        }

        public void Update(RewardBoxGroupSetting data ,int useAmount = 1)
        {   
            // The box's numeric ItemType is cast straight to RewardType. The count scales with the
            // number of boxes used: ItemNum 5 with useAmount 3 gives 15.
            Update((RewardType)data.ItemType, data.ItemId, data.ItemNum * useAmount);
        }

        public void Update(RewardType rewardType,int id,long count)
        {
            Type = rewardType;
            ItemId = id;
            MaxCount = count;
        }

        public void SetShowTip(bool shopTip)
        {
            ShowTip = shopTip;
        }

        public void SetShowEffect(bool showEffect)
        {
            ShowEffect = showEffect;
        }

        public void SetItemType(ItemType itemType)
        {
            ItemType = itemType;
        }       
    }
}
