/*
 * Defines the serializable per-window resource bar flags and the ScriptableObject asset that holds
 * a list of them, looked up by window form name. Each entry says which resource counters a window
 * wants shown; the runtime resource list system copies an entry into its own settings object
 * before sending it to the resource bar.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UIFramework
{
    /// <summary>
    /// 一個視窗的設定資料
    /// </summary>
    [Serializable]
    public class UIResourceListSettingData
    {
        public string WndFormName;
        public bool Food = true;
        public bool Stone = true;
        public bool Wood = true;
        public bool Metal = true;
        public bool Money = true;

        public bool Gold = true; // 原石

        public bool GoldPlus = true; // 元寶(付費鑽)
        public bool GuildFood;
        public bool GuildStone;
        public bool GuildWood;
        public bool GuildMetal;
        public bool Stamina;
        public bool HeroShopRefresh;
        public bool HeroShopToken;
        public bool GuildCredit;
        public bool Silver;
        public bool Shell;
        public bool ForcePlayAnimation;

        /// <summary>
        /// Leaves WndFormName null and sets every flag to the ResetToDefault values.
        /// </summary>
        public UIResourceListSettingData()
        {
            ResetToDefault();
        }
        
        /// <summary>
        /// constructor
        /// </summary>
        public UIResourceListSettingData(string wndFormName, bool food, bool stone, bool wood, bool metal,
            bool guildFood, bool guildStone, bool guildWood, bool guildMetal, bool stamina,
            bool heroShopRefresh, bool heroShopToken,
            bool guildCredit, bool money, bool gold, bool goldPlus, bool silver, bool shell, bool forcePlayAnimation)
        {
            // The parameter order differs from the field order: money, gold and goldPlus come
            // after guildCredit, so positional callers must follow the signature and not the field
            // list.
            WndFormName = wndFormName;
            Food = food;
            Stone = stone;
            Wood = wood;
            Metal = metal;
            GuildFood = guildFood;
            GuildStone = guildStone;
            GuildWood = guildWood;
            GuildMetal = guildMetal;
            Stamina = stamina;
            HeroShopRefresh = heroShopRefresh;
            HeroShopToken = heroShopToken;
            GuildCredit = guildCredit;
            Money = money;
            Gold = gold;
            GoldPlus = goldPlus;
            Silver = silver;
            Shell = shell;
            ForcePlayAnimation = forcePlayAnimation;
        }

        /// <summary>
        /// 返回預設（UI介面寫死的樣子）
        /// </summary>
        public void ResetToDefault()
        {
            // Does not touch WndFormName, so a reset entry still matches the same window in
            // GetSettingData.
            Food = true;
            Stone = true;
            Wood = true;
            Metal = true;
            GuildFood = false;
            GuildStone = false;
            GuildWood = false;
            GuildMetal = false;
            Stamina = false;
            HeroShopRefresh = false;
            HeroShopToken = false;
            GuildCredit = false;
            Money = true;
            Gold = true;
            GoldPlus = true;
            Silver = false;
            Shell = false;
            ForcePlayAnimation = false;
        }
    }

    /// <summary>
    /// 資源列設定檔
    /// </summary>
    [CreateAssetMenu(fileName = "UIResourceListSetting", menuName = "Create UIResourceListSetting")]
    public class UIResourceListSetting : ScriptableObject
    {
        /// <summary>
        /// Edited in the Unity inspector and serialized with the asset; the order of entries
        /// matters only when two entries share a name.
        /// </summary>
        [SerializeField] private List<UIResourceListSettingData> _settingList =
            new List<UIResourceListSettingData>();

        /// <summary>
        /// 取資料
        /// </summary>
        /// <param name="wndFormName"></param>
        /// <returns></returns>
        public UIResourceListSettingData GetSettingData(string wndFormName)
        {
            // Linear search where the first entry with an exactly equal name wins. Null is
            // returned when nothing matches; callers take null as no configuration for that
            // window.
            for (int i = 0; i < _settingList.Count; i++)
            {
                if (_settingList[i].WndFormName == wndFormName)
                {
                    return _settingList[i];
                }
            }

            return null;
        }
    }
}
