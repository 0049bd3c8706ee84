/*
 * Decides which resource counters the shared resource bar window shows, and pushes that choice to
 * it as a SetResourceActive UI event. The choice comes from three sources in priority order: a
 * global forced setting made by SetResourceList or CloseResourceList, a per-window custom setting
 * stored by name, then the per-window entry of the asset loaded at PatchDone. OnNotifyOpenWndList
 * re-evaluates this for the topmost non-ignored window whenever the open-window list changes,
 * while the Set and Close methods send their result at once. Restore and RemoveWndSetting drop a
 * source and re-run that evaluation, so the bar falls back to the next source.
 */
using System.Collections.Generic;

namespace UIFramework
{
    /// <summary>
    /// 資訊列系統使用資料
    /// </summary>
    public class UIResourceListSystemSettingData
    {
        /// <summary>
        /// Read-only from outside; only the two Update overloads and CloseAll change these values.
        /// </summary>
        public bool Food { get; private set; }
        public bool Stone { get; private set; }
        public bool Wood { get; private set; }
        public bool Metal { get; private set; }
        public bool GuildFood { get; private set; }
        public bool GuildStone { get; private set; }
        public bool GuildWood { get; private set; }
        public bool GuildMetal { get; private set; }
        public bool Stamina { get; private set; }
        public bool HeroShopRefresh { get; private set; }
        public bool HeroShopToken { get; private set; }
        public bool GuildCredit { get; private set; }
        public bool Money { get; private set; }
        public bool Gold { get; private set; }
        public bool GoldPlus { get; private set; }

        public bool Silver { get; private set; } //多色盤道具

        public bool Shell { get; private set; } //超強吸引器道具

        /// <summary>
        /// Extra item ids to show; the same list instance lives as long as the object and is
        /// cleared, or cleared and refilled, by each update.
        /// </summary>
        public List<uint> ItemList { get; private set; } = new List<uint>();
        
        public bool ForcePlayAnimation { get; private set; }

        /// <summary>
        /// 更新資料
        /// </summary>
        /// <param name="settingData"></param>
        public void Update(UIResourceListSettingData settingData)
        {
            // Copies the flags from a serialized entry. That entry has no item list, so ItemList
            // is emptied rather than kept from an earlier update.
            Food = settingData.Food;
            Stone = settingData.Stone;
            Wood = settingData.Wood;
            Metal = settingData.Metal;
            GuildFood = settingData.GuildFood;
            GuildStone = settingData.GuildStone;
            GuildWood = settingData.GuildWood;
            GuildMetal = settingData.GuildMetal;
            Stamina = settingData.Stamina;
            HeroShopRefresh = settingData.HeroShopRefresh;
            HeroShopToken = settingData.HeroShopToken;
            GuildCredit = settingData.GuildCredit;
            Money = settingData.Money;
            Gold = settingData.Gold;
            GoldPlus = settingData.GoldPlus;
            Silver = settingData.Silver;
            Shell = settingData.Shell;
            ItemList.Clear();
            ForcePlayAnimation = settingData.ForcePlayAnimation;
        }

        /// <summary>
        /// 更新資料
        /// </summary>
        /// <param name="food"></param>
        /// <param name="stone"></param>
        /// <param name="wood"></param>
        /// <param name="metal"></param>
        /// <param name="guildFood"></param>
        /// <param name="guildStone"></param>
        /// <param name="guildWood"></param>
        /// <param name="guildMetal"></param>
        /// <param name="stamina"></param>
        /// <param name="heroShopRefresh"></param>
        /// <param name="heroShopToken"></param>
        /// <param name="guildCredit"></param>
        /// <param name="money"></param>
        /// <param name="gold"></param>
        /// <param name="goldPlus"></param>
        /// <param name="silver"></param>
        /// <param name="shell"></param>
        public void Update(bool food, bool stone, bool wood, bool metal,
            bool guildFood, bool guildStone, bool guildWood, bool guildMetal, bool stamina,
            bool heroShopRefresh, bool heroShopToken,
            bool guildCredit, bool money, bool gold, bool goldPlus, bool silver, bool shell,List<uint> itemList,bool forcePlayAnimation)
        {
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
            // The caller's list is copied element by element, so later changes to it do not reach
            // this object; null leaves ItemList empty.
            ItemList.Clear();
            if(itemList!=null)
                ItemList.AddRange(itemList);
            ForcePlayAnimation = forcePlayAnimation;
        }

        /// <summary>
        /// 關閉全部的
        /// </summary>
        public void CloseAll()
        {
            // Hides everything, extra items included; used by the forced close and by the
            // per-window close.
            Food = false;
            Stone = false;
            Wood = false;
            Metal = false;
            GuildFood = false;
            GuildStone = false;
            GuildWood = false;
            GuildMetal = false;
            Stamina = false;
            HeroShopRefresh = false;
            HeroShopToken = false;
            GuildCredit = false;
            Money = false;
            Gold = false;
            GoldPlus = false;
            Silver = false;
            Shell = false;
            ItemList.Clear();
            ForcePlayAnimation = false;
        }

        /// <summary>
        /// Builds ids in a fixed order from the flags. HeroShopRefresh, HeroShopToken, GoldPlus,
        /// ForcePlayAnimation and ItemList add nothing, and Gold maps to ResourceStart. Example:
        /// with only Food and Gold true, the result is [Food, ResourceStart].
        /// </summary>
        public List<Main_TableDefine.ResourceId> GenResouceIdList()
        {
            var ids = new List<Main_TableDefine.ResourceId>();
            if (Food)
            {
                ids.Add(Main_TableDefine.ResourceId.Food);
            }

            if (Stone)
            {
                ids.Add(Main_TableDefine.ResourceId.Stone);
            }

            if (Wood)
            {
                ids.Add(Main_TableDefine.ResourceId.Wood);
            }

            if (Metal)
            {
                ids.Add(Main_TableDefine.ResourceId.Metal);
            }

            if (GuildFood)
            {
                ids.Add(Main_TableDefine.ResourceId.GuildFood);
            }

            if (GuildStone)
            {
                ids.Add(Main_TableDefine.ResourceId.GuildStone);
            }

            if (GuildWood)
            {
                ids.Add(Main_TableDefine.ResourceId.GuildWood);
            }

            if (GuildMetal)
            {
                ids.Add(Main_TableDefine.ResourceId.GuildMetal);
            }

            if (Stamina)
            {
                ids.Add(Main_TableDefine.ResourceId.Stamina);
            }

            if (GuildCredit)
            {
                ids.Add(Main_TableDefine.ResourceId.GuildCredit);
            }

            if (Money)
            {
                ids.Add(Main_TableDefine.ResourceId.Money);
            }

            if (Gold)
            {
                ids.Add(Main_TableDefine.ResourceId.ResourceStart);
            }

            if (Silver)
            {
                ids.Add(Main_TableDefine.ResourceId.Silver);
            }

            if (Shell)
            {
                ids.Add(Main_TableDefine.ResourceId.Shell);
            }

            return ids;
        }
    }

    /// <summary>
    /// 資源列系統
    /// ## 統整功能，目前被生放置與主城導入
    /// ## 原生放置裡有一個類似的存在
    /// ## 生放置自己決定要顯示哪些資源，並拿去Update
    /// ## 主城視窗和生放置實作方法頗為類似，但他要設定出一對一的結果，所以做統整
    /// ## 主城的行為非常複雜
    /// /// 
    /// /// 普通關卡顯示全部
    /// /// 迷你主城 - 依據設定檔，並開放一些function可以客製化
    /// /// 無關卡顯示 - 各種個別不同
    /// /// ----------------------------------------------------
    /// /// 舉例會員首充時會有一個視窗顯示
    /// /// 會員首充關閉，再進來主城時，每個都會變成WndForm_none
    /// /// 主城會顯示全部
    /// /// /// 
    /// /// 舉例廣場位置分享時
    /// /// 主城只顯示食物，木頭，礦石
    /// /// 進去地圖 - 顯示全部
    /// /// 退出 - 只顯示食物木頭礦石
    /// /// 
    /// /// 主城問題點
    /// /// 關閉視窗時要Reset，至於reset成什麼，不同地方要顯示的各式各樣
    /// /// Reset可能要和主城資訊列連動 
    /// /// 或是要提供統一的資訊讓主城自己決定
    /// /// 某些功能是主城一顯示就會關閉
    /// /// 目前主城功能沒有主動更新的功能
    ///
    /// 
    /// </summary>
    public class UIResourceListSystem : ISubClientSystem, IAssetHolder, IUISystemObserver
    {
        /// <summary>
        /// Set in DoSystemInit; the static methods use it without a null check, so they must only
        /// be called after initialization.
        /// </summary>
        private static UIResourceListSystem _instance;

        /// <summary>
        /// Null until the PatchDone load completes; OnNotifyOpenWndList does nothing until then,
        /// while GetWndOriSetting reads from it directly.
        /// </summary>
        private UIResourceListSetting _setting; // 設定檔

        /// <summary>
        /// Reused for every result that comes from the asset; each evaluation that falls back to
        /// the asset overwrites it.
        /// </summary>
        private UIResourceListSystemSettingData _mainSettingData; // 被自動主城設置資料
        /// <summary>
        /// Global override, read only while _useForceCustomSetting is true.
        /// </summary>
        private UIResourceListSystemSettingData _forceCustomSettingData; // 強制顯示 - F玩法，生放置用
        /// <summary>
        /// Scratch object returned by GetWndOriSetting; each call overwrites it, so a caller must
        /// read one result before asking for another.
        /// </summary>
        private UIResourceListSystemSettingData _cacheWndOriSettingData;
        /// <summary>
        /// Per-window settings keyed by window name, consulted only when no global override is
        /// active.
        /// </summary>
        private Dictionary<string, UIResourceListSystemSettingData> _wndNameToCustomSettingData; // 特定視窗 - 看板娘

        /// <summary>
        /// Set by SetResourceList and CloseResourceList and cleared only by Restore; while it is
        /// true, the topmost non-ignored window always gets the forced data.
        /// </summary>
        private bool _useForceCustomSetting;

        //=================================================================================

        // 一些初始化的工作
        public override void EnterFlow(ClientSystemFlow flow)
        {
            // The asset is loaded only at PatchDone; if the cast fails, _setting stays null and an
            // error is logged.
            if (flow == ClientSystemFlow.PatchDone)
            {
                CommonUtility.Debug.LogWarning("UIResourceList Patch Load");
                // 讀取資訊列設定檔
                SettingLoaderAdapt.LoadSetting<UIResourceListSetting>("Assets/Res/Setting/UIResourceListSetting.asset", (obj) =>
                {
                    _setting = obj as UIResourceListSetting;
                    if (_setting == null)
                    {
                        CommonUtility.Debug.LogError("讀取資源列設定失敗");
                        return;
                    }
                });
            }
        }

        protected override void DoSystemInit(object initData)
        {
            // Creates every container before any static call can use them; _setting arrives later,
            // through EnterFlow.
            _instance = this;
            _mainSettingData = new UIResourceListSystemSettingData();
            _forceCustomSettingData = new UIResourceListSystemSettingData();
            _cacheWndOriSettingData = new UIResourceListSystemSettingData();
            _wndNameToCustomSettingData = new Dictionary<string, UIResourceListSystemSettingData>();
        }

        /// <summary>
        /// 取得一份視窗原始設定
        /// ## 主城視窗會強制套用資訊列設定
        /// ## 這時需要原始設定才知道要怎麼Reset
        /// </summary>
        /// <param name="wndName"></param>
        /// <returns></returns>
        public static UIResourceListSystemSettingData GetWndOriSetting(string wndName)
        {
            var settingData = _instance._setting.GetSettingData(wndName);
            if (settingData == null)
            {
                return null;
            }

            // Example: if the asset entry for wndName has Food true and Gold false, the returned
            // object has Food true, Gold false and an empty ItemList.
            _instance._cacheWndOriSettingData.Update(settingData);
            return _instance._cacheWndOriSettingData;
        }
        
        /// <summary>
        /// 強制更新面板顯示
        /// </summary>
        /// <param name="food"></param>
        /// <param name="stone"></param>
        /// <param name="wood"></param>
        /// <param name="metal"></param>
        /// <param name="guildFood"></param>
        /// <param name="guildStone"></param>
        /// <param name="guildWood"></param>
        /// <param name="guildMetal"></param>
        /// <param name="stamina"></param>
        /// <param name="heroShopRefresh"></param>
        /// <param name="heroShopToken"></param>
        /// <param name="guildCredit"></param>
        /// <param name="money"></param>
        /// <param name="gold"></param>
        /// <param name="goldPlus"></param>
        /// <param name="silver"></param>
        /// <param name="shell"></param>
        /// <returns></returns>
        public static void SetResourceList(
            bool food = false, bool stone = false, bool wood = false, bool metal = false,
            bool guildFood = false, bool guildStone = false, bool guildWood = false, bool guildMetal = false,
            bool stamina = false,
            bool heroShopRefresh = false, bool heroShopToken = false,
            bool guildCredit = false,
            bool money = false, bool gold = false, bool goldPlus = false, bool silver = false, bool shell = false, 
            List<uint> itemList = null,bool forcePlayAnimation = false)
        {
            // Every parameter defaults to false, so only the flags named by the caller are shown;
            // goldPlus is taken as given here, unlike in the per-window and list overloads.
            _instance._forceCustomSettingData.Update(food, stone, wood, metal, guildFood, guildStone, guildWood,
                guildMetal, stamina, heroShopRefresh, heroShopToken, guildCredit, money, gold, goldPlus, silver, shell,itemList, forcePlayAnimation);
            // The override stays in force for all later notifications until Restore is called.
            _instance._useForceCustomSetting = true;
            // Sent at once, whichever window is on top.
            UISystem.SendUIEvent("WndForm_Resource", MainScript.UIFramework.UIEventID.SetResourceActive, _instance._forceCustomSettingData);
        }

        /// <summary>
        /// 強制更新面板顯示 - 特定視窗
        /// </summary>
        /// <param name="wndName"></param>
        /// <param name="food"></param>
        /// <param name="stone"></param>
        /// <param name="wood"></param>
        /// <param name="metal"></param>
        /// <param name="guildFood"></param>
        /// <param name="guildStone"></param>
        /// <param name="guildWood"></param>
        /// <param name="guildMetal"></param>
        /// <param name="stamina"></param>
        /// <param name="heroShopRefresh"></param>
        /// <param name="heroShopToken"></param>
        /// <param name="guildCredit"></param>
        /// <param name="money"></param>
        /// <param name="gold"></param>
        /// <param name="goldPlus"></param>
        /// <param name="silver"></param>
        /// <param name="shell"></param>
        /// <returns></returns>
        public static void SetWndResourceList(string wndName,
            bool food = false, bool stone = false, bool wood = false, bool metal = false,
            bool guildFood = false, bool guildStone = false, bool guildWood = false, bool guildMetal = false,
            bool stamina = false,
            bool heroShopRefresh = false, bool heroShopToken = false,
            bool guildCredit = false,
            bool money = false, bool gold = false, bool goldPlus = false, bool silver = false, bool shell = false, 
            List<uint> itemList = null,bool forcePlayAnimation = false)
        {
            UIResourceListSystemSettingData customSetting = null;
            // A new window name gets its own object; an existing one is updated in place, so the
            // object sent with earlier events now holds the new flags.
            if (!_instance._wndNameToCustomSettingData.TryGetValue(wndName, out customSetting))
            {
                customSetting = new UIResourceListSystemSettingData();
                customSetting.Update(food, stone, wood, metal, guildFood, guildStone, guildWood, guildMetal,
                    stamina, heroShopRefresh, heroShopToken, guildCredit, money, gold, gold & goldPlus, silver, shell,
                    itemList, forcePlayAnimation);
                _instance._wndNameToCustomSettingData.Add(wndName, customSetting);
            }

            // goldPlus is combined with gold, so gold false with goldPlus true leaves GoldPlus
            // false. The event is sent even while a forced setting is active, but
            // OnNotifyOpenWndList ignores this entry until Restore clears the flag.
            customSetting.Update(food, stone, wood, metal, guildFood, guildStone, guildWood, guildMetal,
                stamina, heroShopRefresh, heroShopToken, guildCredit, money, gold, gold & goldPlus, silver, shell,
                itemList, forcePlayAnimation);
            UISystem.SendUIEvent("WndForm_Resource", MainScript.UIFramework.UIEventID.SetResourceActive, customSetting);
        }

        /// <summary>
        /// 強制更新面板顯示
        /// </summary>
        /// <param name="resources"></param>
        /// <returns></returns>
        public static void SetResourceList(List<Main_TableDefine.ResourceId> resources,
            bool goldPlus = false, List<uint> itemList = null, bool forcePlayAnimation = false)
        {
            // Each flag is true when its id is in the list, which is searched once per resource;
            // HeroShopRefresh and HeroShopToken have no id here and stay false.
            var food = resources.Contains(Main_TableDefine.ResourceId.Food);
            var stone = resources.Contains(Main_TableDefine.ResourceId.Stone);
            var wood = resources.Contains(Main_TableDefine.ResourceId.Wood);
            var metal = resources.Contains(Main_TableDefine.ResourceId.Metal);
            var guildFood = resources.Contains(Main_TableDefine.ResourceId.GuildFood);
            var guildStone = resources.Contains(Main_TableDefine.ResourceId.GuildStone);
            var guildWood = resources.Contains(Main_TableDefine.ResourceId.GuildWood);
            var guildMetal = resources.Contains(Main_TableDefine.ResourceId.GuildMetal);
            var stamina = resources.Contains(Main_TableDefine.ResourceId.Stamina);
            var heroShopRefresh = false;
            var heroShopToken = false;
            var guildCredit = resources.Contains(Main_TableDefine.ResourceId.GuildCredit);
            var money = resources.Contains(Main_TableDefine.ResourceId.Money);
            // Gold is read from ResourceStart, the id that GenResouceIdList emits for Gold.
            var gold = resources.Contains(Main_TableDefine.ResourceId.ResourceStart);
            var silver = resources.Contains(Main_TableDefine.ResourceId.Silver);
            var shell = resources.Contains(Main_TableDefine.ResourceId.Shell);

            // Example: resources [Food, ResourceStart] with goldPlus true gives Food, Gold and
            // GoldPlus true and every other flag false; without ResourceStart, GoldPlus would be
            // false as well.
            _instance._forceCustomSettingData.Update(food, stone, wood, metal, guildFood, guildStone, guildWood,
                guildMetal, stamina, heroShopRefresh, heroShopToken, guildCredit, money, gold,gold&goldPlus, silver, shell, itemList,forcePlayAnimation);
            _instance._useForceCustomSetting = true;
            UISystem.SendUIEvent("WndForm_Resource", MainScript.UIFramework.UIEventID.SetResourceActive, _instance._forceCustomSettingData);
        }

        /// <summary>
        /// 強制更新面板顯示 - 特定視窗
        /// </summary>
        /// <returns></returns>
        public static void SetWndResourceList(string wndName, List<Main_TableDefine.ResourceId> resources,
            bool goldPlus = false, List<uint> itemList = null,bool forcePlayAnimation = false)
        {
            // Builds the flags the same way as the list-based SetResourceList, then stores them
            // per window like the bool-based SetWndResourceList.
            var food = resources.Contains(Main_TableDefine.ResourceId.Food);
            var stone = resources.Contains(Main_TableDefine.ResourceId.Stone);
            var wood = resources.Contains(Main_TableDefine.ResourceId.Wood);
            var metal = resources.Contains(Main_TableDefine.ResourceId.Metal);
            var guildFood = resources.Contains(Main_TableDefine.ResourceId.GuildFood);
            var guildStone = resources.Contains(Main_TableDefine.ResourceId.GuildStone);
            var guildWood = resources.Contains(Main_TableDefine.ResourceId.GuildWood);
            var guildMetal = resources.Contains(Main_TableDefine.ResourceId.GuildMetal);
            var stamina = resources.Contains(Main_TableDefine.ResourceId.Stamina);
            var heroShopRefresh = false;
            var heroShopToken = false;
            var guildCredit = resources.Contains(Main_TableDefine.ResourceId.GuildCredit);
            var money = resources.Contains(Main_TableDefine.ResourceId.Money);
            var gold = resources.Contains(Main_TableDefine.ResourceId.ResourceStart);
            var silver = resources.Contains(Main_TableDefine.ResourceId.Silver);
            var shell = resources.Contains(Main_TableDefine.ResourceId.Shell);

            UIResourceListSystemSettingData customSetting = null;
            if (!_instance._wndNameToCustomSettingData.TryGetValue(wndName, out customSetting))
            {
                customSetting = new UIResourceListSystemSettingData();
                customSetting.Update(food, stone, wood, metal, guildFood, guildStone, guildWood, guildMetal,
                    stamina, heroShopRefresh, heroShopToken, guildCredit, money, gold,gold&goldPlus, silver,
                    shell, itemList, forcePlayAnimation);
                _instance._wndNameToCustomSettingData.Add(wndName, customSetting);
            }

            customSetting.Update(food, stone, wood, metal, guildFood, guildStone, guildWood, guildMetal,
                stamina, heroShopRefresh, heroShopToken, guildCredit, money, gold,gold&goldPlus, silver, shell, itemList,forcePlayAnimation);
            UISystem.SendUIEvent("WndForm_Resource", MainScript.UIFramework.UIEventID.SetResourceActive, customSetting);
        }

        /// <summary>
        /// 強制更新面板關閉
        /// 用途B玩法
        /// </summary>
        public static void CloseResourceList()
        {
            // All flags and items are turned off and the override is turned on, so later
            // notifications keep the bar empty until Restore.
            _instance._forceCustomSettingData.CloseAll();
            _instance._useForceCustomSetting = true;
            UISystem.SendUIEvent("WndForm_Resource", MainScript.UIFramework.UIEventID.SetResourceActive, _instance._forceCustomSettingData);
        }

        /// <summary>
        /// 特定視窗強制更新面板關閉
        /// 用途生放置
        /// </summary>
        public static void CloseWndResourceList(string wndName)
        {
            // Creates an entry when the name is new, so on later notifications this window keeps
            // the bar closed until RemoveWndSetting removes the entry.
            UIResourceListSystemSettingData customSetting = null;
            if (!_instance._wndNameToCustomSettingData.TryGetValue(wndName, out customSetting))
            {
                customSetting = new UIResourceListSystemSettingData();
                _instance._wndNameToCustomSettingData.Add(wndName, customSetting);
            }

            customSetting.CloseAll();
            UISystem.SendUIEvent("WndForm_Resource", MainScript.UIFramework.UIEventID.SetResourceActive, customSetting);
        }

        /// <summary>
        /// 解除強制更新
        /// </summary>
        public static void Restore()
        {
            // Clears the override and then re-evaluates against the windows open now, so the bar
            // falls back to per-window or asset settings straight away.
            _instance._useForceCustomSetting = false;
            _instance.OnNotifyOpenWndList(UISystem.GetOpenWnds());
        }

        /// <summary>
        /// 刪除視窗客製化設定
        /// </summary>
        public static void RemoveWndSetting(string wndName)
        {
            // Removing a name that is not stored does nothing to the dictionary; the re-evaluation
            // still runs and resends the current choice.
            _instance._wndNameToCustomSettingData.Remove(wndName);
            _instance.OnNotifyOpenWndList(UISystem.GetOpenWnds());
        }

        //=================================================================================
        // IUISystemObserver

        public void OnNotifyOpenWndList(List<string> wndList)
        {
            // The asset is not loaded yet: no event is sent and the bar keeps its current state.
            if (_setting == null)
            {
                return;
            }

            UIResourceListSettingData data = null;
            // Walks from the end of the list, treating the last window as the top. Example: with
            // [Lobby, Shop, WndForm_Teach] open and no override, Teach is skipped. Shop is used if
            // it has a custom or asset entry; otherwise the walk goes on to Lobby. If no window
            // qualifies, no event is sent.
            for (int i = wndList.Count - 1; i >= 0; i--)
            {
                var wnd = wndList[i];
                if (IsIgnoreWnd(wnd))
                {
                    continue;
                }
 
                UIResourceListSystemSettingData customSetting = null;
                // With the override active, the first non-ignored window always gets the forced
                // data, whatever window it is.
                if (_useForceCustomSetting)
                {
                    customSetting = _forceCustomSettingData;
                }
                else if (!_wndNameToCustomSettingData.TryGetValue(wnd, out customSetting))
                {
                    data = _setting.GetSettingData(wnd);
                    if (data == null)
                    {
                        continue;
                    }

                    // The asset entry is copied into the shared _mainSettingData, replacing the
                    // previous result that came from the asset.
                    _mainSettingData.Update(data);
                    customSetting = _mainSettingData;
                }

                // Stops after one event; a lower window is consulted only when every window above
                // it was ignored or had no setting.
                if (customSetting != null)
                {
                    UISystem.SendUIEvent("WndForm_Resource", MainScript.UIFramework.UIEventID.SetResourceActive, customSetting);
                    return;
                }
            }
        }
        
        //=================================================================================
        
        private static bool IsIgnoreWnd(string wndName)
        {
            // These three window names are skipped, so they never decide what the bar shows; the
            // window below them does.
            if (wndName == "WndForm_SystemWindows_Notice")
            {
                return true;
            }

            if (wndName == "WndForm_LoadingShort")
            {
                return true;
            }

            // 教學遮罩不需要處理
            if (wndName == "WndForm_Teach")
            {
                return true;
            }

            return false;
        }
    }
}
