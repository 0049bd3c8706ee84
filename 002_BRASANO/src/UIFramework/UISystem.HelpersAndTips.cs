/*
 * Static helpers on UISystem that other game code calls to reach scene-specific UI and to open
 * tooltips. The building, zone and login helpers look up the CityEntry, ZoneEntry or LoginEntry
 * through _instance.BaseSystem and forward the call; when that entry is absent they return false,
 * invoke the callback with false, log, or do nothing. The tip methods turn a UITipType, or a
 * reward type plus an ItemTable lookup, into a window id, a TipDir and a UITipData. Each handled
 * tip ends in LoadWnd with isShow true, so a tip window is loaded on first use and reused after
 * that. The browser helpers all work on the window id WndForm_MarsLocalWebBrowser.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

namespace UIFramework
{
    public partial class UISystem : IAssetHolder
    {

        public static void ReleaseWnd(ILScript.UI.ILUIWndImp wndImp)
        {
        }

        /// <summary>
        /// Every building and zone helper below has the same shape: fetch the scene entry from
        /// _instance.BaseSystem and forward the arguments unchanged, which needs DoSystemInit to
        /// have set _instance. Here a missing CityEntry returns false and leaves uiPosition and
        /// rect as the caller passed them. Otherwise the entry both fills the ref values and
        /// decides the result.
        /// </summary>
        public static bool TryGetBuildingHUDHeaderButton(uint areaId, int headerType, ref Vector2 uiPosition, ref RectTransform rect)
        {
            var entry = _instance.BaseSystem.GetEntry<CityEntry>();
            if (entry == null)
                return false;
            return entry.TryGetBuildingHUDHeaderButton(areaId, headerType, ref uiPosition, ref rect);
        }

        ///
        /// 根據特效類型，處理Building事件按鈕獲取UI位置的資訊
        /// @params        isLvUpOrSpeedUp   : 是否為升級或加速建設
        /// @params        uiPosition        : 傳回的UI位置
        /// @params        rect              : 傳回的UI RectTransform位置
        public static bool TryGetNowSelectBuildingHUDEventButton(bool isLvUpOrSpeedUp, ref Vector2 uiPosition, ref RectTransform rect)
        {
            var entry = _instance.BaseSystem.GetEntry<CityEntry>();
            if (entry == null)
                return false;
            // The bool goes to the CityEntry overload of TryGetNowSelectBuildingHUDFuncButton that
            // takes a bool. The int method below reaches the overload taking funcType. Both act on
            // whatever building the entry currently has selected.
            return entry.TryGetNowSelectBuildingHUDFuncButton(isLvUpOrSpeedUp, ref uiPosition, ref rect);
        }

        public static bool TryGetNowSelectBuildingHUDFuncButton(int funcType, ref Vector2 uiPosition, ref RectTransform rect)
        {
            var entry = _instance.BaseSystem.GetEntry<CityEntry>();
            if (entry == null)
                return false;
            return entry.TryGetNowSelectBuildingHUDFuncButton(funcType, ref uiPosition, ref rect);
        }

        /// <summary>
        /// Same lookup for a building picked by areaId. This overload and the next differ only in
        /// passing a bool or an int func type to the entry.
        /// </summary>
        public static bool TryGetBuildingHUDFuncButton(uint areaId, bool isLvUpOrSpeedUp, ref Vector2 uiPosition, ref RectTransform rect)
        {
            var entry = _instance.BaseSystem.GetEntry<CityEntry>();
            if (entry == null)
                return false;
            return entry.TryGetBuildingHUDFuncButton(areaId, isLvUpOrSpeedUp, ref uiPosition, ref rect);
        }

        public static bool TryGetBuildingHUDFuncButton(uint areaId, int funcType, ref Vector2 uiPosition, ref RectTransform rect)
        {
            var entry = _instance.BaseSystem.GetEntry<CityEntry>();
            if (entry == null)
                return false;
            return entry.TryGetBuildingHUDFuncButton(areaId, funcType, ref uiPosition, ref rect);
        }

        /// <summary>
        /// 根據城內特效類型，處理於Building事件UI的座標
        /// </summary>
        public static bool TryGetBuildingUIPosition(uint areaId, ref Vector2 uiPosition)
        {
            // Only a position is produced here, with no RectTransform. The result is false when no
            // CityEntry exists or the entry itself returns false.
            var entry = _instance.BaseSystem.GetEntry<CityEntry>();
            if (entry == null)
                return false;
            return entry.TryGetBuildingUIPosition(areaId, ref uiPosition);
        }

        /// <summary>
        /// This is the callback form for zone troops. With no ZoneEntry the callback is still
        /// called once, with false, Vector2.zero and a null rect, so whatever waits on it gets an
        /// answer; on that path a null callback is allowed through the ?. call. With an entry
        /// present, when and whether the callback runs is left to GetTroopHUDFuncButtonByCallback.
        /// </summary>
        public static void GetZoneTroopHUDFuncButtonByCallback(int no, BRASANO.Game.HUD.TroopFuncType funcType, Action<bool, Vector2, RectTransform> callback)
        {
            var entry = _instance.BaseSystem.GetEntry<BRASANO.Game.Zone.ZoneEntry>();
            if (entry == null)
            {

                callback?.Invoke(false, Vector2.zero, null);
                return;
            }

            entry.GetTroopHUDFuncButtonByCallback(no, funcType, callback);
        }

        /// <summary>
        /// The finger and circle helpers return quietly, with no log, when no ZoneEntry exists.
        /// Calling SetZoneFinger or CloseZoneCircle outside a zone therefore has no effect here.
        /// </summary>
        public static void SetZoneFinger(Vector3 startPosition, Vector3 endPosition, float duration)
        {
            var entry = _instance.BaseSystem.GetEntry<BRASANO.Game.Zone.ZoneEntry>();
            if (entry == null)
            {
                return;
            }

            entry.SetFinger(startPosition, endPosition, duration);
        }

        public static void CloseZoneFinger()
        {
            var entry = _instance.BaseSystem.GetEntry<BRASANO.Game.Zone.ZoneEntry>();
            if (entry == null)
            {
                return;
            }

            entry.CloseFinger();
        }

        public static void SetZoneCircle(Vector3 position, float scale)
        {
            var entry = _instance.BaseSystem.GetEntry<BRASANO.Game.Zone.ZoneEntry>();
            if (entry == null)
            {
                return;
            }

            entry.SetCircle(position, scale);
        }

        public static void CloseZoneCircle()
        {
            var entry = _instance.BaseSystem.GetEntry<BRASANO.Game.Zone.ZoneEntry>();
            if (entry == null)
            {
                return;
            }
            entry.CloseCircle();
        }

        /// <summary>
        /// 取消Skip，並開始播放動畫
        /// </summary>
        public static void PlayLoginEntryIntroStroyAnimation()
        {
            // Unlike the zone helpers, a missing LoginEntry is reported through LogError before
            // returning.
            var entry = _instance.BaseSystem.GetEntry<BRASANO.Game.Login.LoginEntry>();
            if (entry == null)
            {
                CommonUtility.Debug.LogError("UISystem PlayLoginEntryIntroStroyAnimation error, loginEntry is null");
                return;
            }
            entry.PlayIntroStroyAnimation();
        }

        /// <summary>
        /// Which MarsSystem panel opens depends only on HasInfoForLogin: the user center when it
        /// returns true, the login-account panel otherwise.
        /// </summary>
        public static void OpenUserInfo()
        {
            if (MarsSystem.HasInfoForLogin())
            {
                MarsSystem.OpenUserCenterPanel();
            }
            else
            {
                MarsSystem.OpenLoginAccountPanel();
            }
        }

        public static void OpenMarsLocalWebBrowser(string url)
        {
            // OpenMarsLocalWebBrowserWindow is async void. It waits for PreloadingDone and then
            // loads or re-shows the browser window, so this call returns before the window has the
            // new url.
            _instance.OpenMarsLocalWebBrowserWindow(new UIMarsLocalWebBrowserData(url));
        }

        /// <summary>
        /// 如果視窗沒開啟，那就不開視窗
        /// </summary>
        /// <param name="url"></param>
        public static void RefreshMarsLocalWebBrowser(string url)
        {
            // GetWndIsOpen needs the window both in the open list and Visible, so a browser that
            // is loaded but hidden stays hidden. Only an open browser is sent the new url, through
            // the same path as OpenMarsLocalWebBrowser.
            if (!UISystem.GetWndIsOpen("WndForm_MarsLocalWebBrowser"))
                return;

            _instance.OpenMarsLocalWebBrowserWindow(new UIMarsLocalWebBrowserData(url));
        }

        /// <summary>
        /// Closing waits until WndLoaderAdpat is no longer loading, so CloseUI, which ignores ids
        /// with no registered window, runs after pending loads have finished. As async void it
        /// cannot be awaited, and its exceptions do not reach the caller.
        /// </summary>
        public static async void CloseMarsLocalWebBrowser()
        {
            await new WaitUntil(() => PreloadingDone == true);
            UISystem.CloseUI("WndForm_MarsLocalWebBrowser");
        }

        /// <summary>
        /// The result is true for a window that has not been loaded, so an absent window is treated
        /// as same level. A loaded window decides through its own CustomIsWndSameLevel.
        /// </summary>
        public static bool CustomIsWndSameLevel(string wndId)
        {
            var wnd = _instance.GetWnd(wndId);
            if (wnd == null)
                return true;
            return wnd.CustomIsWndSameLevel();
        }
        #region Show Tip
        /// <summary>
        /// LUA端會傳入四種方向的前後兩種
        /// </summary>
        /// <param name="tipType">Tip類型，請參考UITipType，會直接影響呼叫的設定檔，需確保是有相對應的對象</param>
        /// <param name="dataId">傳入的ID，請填入Item.Data 如Item DTB 的ID編號</param>
        /// <param name="rect">視窗的上下 要根據位置做變化，要傳入這個，如果沒有給，則預設為圖片大小</param>
        /// <param name="value">如果要顯示數量 這邊請填 有時Message Tip用於塞字串傳送</param>
        public static void ShowTip(UITipType tipType, int dataId, RectTransform rect = null, object value = null)
        {
            // Each case sets three things: the window id, the TipDir and, for item-like tips, the
            // RewardType. WithAmount cases pass showAmount true and forward value. The matching
            // plain item and equip cases pass showAmount false and 0 as the amount, so their
            // helpers' null check cannot fire. Example: ResourceItemShowDown becomes
            // WndForm_Tip_Item with RewardType.Resource, showAmount false, TipDir.down and amount
            // 0.
            switch (tipType)
            {
                case UITipType.Hero:
                    // Hero tips ignore rect and value and carry only dataId.
                    ShowHeroTip("WndForm_Tip_Hero", dataId);
                    break;
                case UITipType.MessageShowUp:
                    ShowMessgaeTip("WndForm_Tip", dataId, rect, TipDir.up, value);
                    break;
                case UITipType.MessageShowDown:
                    ShowMessgaeTip("WndForm_Tip", dataId, rect, TipDir.down, value);
                    break;
                case UITipType.SkillShowUp:
                    // Skill tips always pass showAmount false. Value travels as the skill level,
                    // and the helper logs an error when it is null.
                    ShowSkillTip("WndForm_Tip_Skill", dataId, rect, false, TipDir.up, value);
                    break;
                case UITipType.SkillShowDown:
                    ShowSkillTip("WndForm_Tip_Skill", dataId, rect, false, TipDir.down, value);
                    break;
                case UITipType.NoneItemShowUpWithAmount:
                    ShowItemTip("WndForm_Tip_Item", dataId, rect, Main_TableDefine.RewardType.None, true, TipDir.up, value);
                    break;
                case UITipType.NoneItemShowUp:
                    ShowItemTip("WndForm_Tip_Item", dataId, rect, Main_TableDefine.RewardType.None, false, TipDir.up, 0);
                    break;
                case UITipType.NoneItemShowDownWithAmount:
                    ShowItemTip("WndForm_Tip_Item", dataId, rect, Main_TableDefine.RewardType.None, true, TipDir.down, value);
                    break;
                case UITipType.NoneItemShowDown:
                    ShowItemTip("WndForm_Tip_Item", dataId, rect, Main_TableDefine.RewardType.None, false, TipDir.down, 0);
                    break;
                case UITipType.ResourceItemShowUpWithAmount:
                    ShowItemTip("WndForm_Tip_Item", dataId, rect, Main_TableDefine.RewardType.Resource, true, TipDir.up, value);
                    break;
                case UITipType.ResourceItemShowUp:
                    ShowItemTip("WndForm_Tip_Item", dataId, rect, Main_TableDefine.RewardType.Resource, false, TipDir.up, 0);
                    break;
                case UITipType.ResourceItemShowDownWithAmount:
                    ShowItemTip("WndForm_Tip_Item", dataId, rect, Main_TableDefine.RewardType.Resource, true, TipDir.down, value);
                    break;
                case UITipType.ResourceItemShowDown:
                    ShowItemTip("WndForm_Tip_Item", dataId, rect, Main_TableDefine.RewardType.Resource, false, TipDir.down, 0);
                    break;
                case UITipType.ItemOfItemShowUpWithAmount:
                    ShowItemTip("WndForm_Tip_Item", dataId, rect, Main_TableDefine.RewardType.Item, true, TipDir.up, value);
                    break;
                case UITipType.ItemOfItemShowUp:
                    ShowItemTip("WndForm_Tip_Item", dataId, rect, Main_TableDefine.RewardType.Item, false, TipDir.up, 0);
                    break;
                case UITipType.ItemOfItemShowDownWithAmount:
                    ShowItemTip("WndForm_Tip_Item", dataId, rect, Main_TableDefine.RewardType.Item, true, TipDir.down, value);
                    break;
                case UITipType.ItemOfItemShowDown:
                    ShowItemTip("WndForm_Tip_Item", dataId, rect, Main_TableDefine.RewardType.Item, false, TipDir.down, 0);
                    break;
                case UITipType.EquipShowUpWithAmount:
                    ShowEquipTip("WndForm_Tip_Equip", dataId, rect, true, TipDir.up, value);
                    break;
                case UITipType.EquipShowUp:
                    ShowEquipTip("WndForm_Tip_Equip", dataId, rect, false, TipDir.up, 0);
                    break;
                case UITipType.EquipShowDownWithAmount:
                    ShowEquipTip("WndForm_Tip_Equip", dataId, rect, true, TipDir.down, value);
                    break;
                case UITipType.EquipShowDown:
                    ShowEquipTip("WndForm_Tip_Equip", dataId, rect, false, TipDir.down, 0);
                    break;
                case UITipType.AvatarFrameShowUpWithAmount:
                    ShowItemTip("WndForm_Tip_Item", dataId, rect, Main_TableDefine.RewardType.AvatarFrame, true, TipDir.up, value);
                    break;
                case UITipType.AvatarFrameShowUp:
                    ShowItemTip("WndForm_Tip_Item", dataId, rect, Main_TableDefine.RewardType.AvatarFrame, false, TipDir.up, 0);
                    break;
                case UITipType.AvatarFrameShowDownWithAmount:
                    ShowItemTip("WndForm_Tip_Item", dataId, rect, Main_TableDefine.RewardType.AvatarFrame, true, TipDir.down, value);
                    break;
                case UITipType.AvatarFrameShowDown:
                    ShowItemTip("WndForm_Tip_Item", dataId, rect, Main_TableDefine.RewardType.AvatarFrame, false, TipDir.down, 0);
                    break;
                case UITipType.TroopShowUp:
                    ShowTroopTip("WndForm_Tip_Troop", dataId, rect, TipDir.up, value);
                    break;
                case UITipType.TroopShowDown:
                    ShowTroopTip("WndForm_Tip_Troop", dataId, rect, TipDir.down, value);
                    break;
                case UITipType.MessageTinyShowUp:
                    // The Tiny variants use the same WndForm_Tip window. They differ from
                    // MessageShowUp and MessageShowDown only by the tiny flag passed last.
                    ShowMessgaeTip("WndForm_Tip", dataId, rect, TipDir.up, value, true);
                    break;
                case UITipType.MessageTinyShowDown:
                    ShowMessgaeTip("WndForm_Tip", dataId, rect, TipDir.down, value, true);
                    break;
                case UITipType.ArmyCountInfoShowUp:
                    // Army count tips take no dataId; the helper puts 0 in its place, and the
                    // content comes from value.
                    ShowArmyCountInfoTip("WndForm_Tip_ArmyCountInfo", rect, TipDir.up, value);
                    break;
                case UITipType.ArmyCountInfoShowDown:
                    ShowArmyCountInfoTip("WndForm_Tip_ArmyCountInfo", rect, TipDir.down, value);
                    break;
                case UITipType.FollowerEquip:
                    // The three follower tips differ only in window id. All of them open to the
                    // left and pass dataId as the part argument.
                    ShowFollowerTip("WndForm_Tip_Follower_Add", dataId, rect, TipDir.left, value);
                    break;
                case UITipType.FollowerChange:
                    ShowFollowerTip("WndForm_Tip_Follower_Change", dataId, rect, TipDir.left, value);
                    break;
                case UITipType.FollowerWarmTip:
                    ShowFollowerTip("WndForm_Tip_Follower_Unmatch", dataId, rect, TipDir.left, value);
                    break;
                case UITipType.AssociationInfo:
                    ShowAssociationTip("WndForm_Tip_Follower_Association", dataId, rect);
                    break;
                case UITipType.JoinWarTip:
                    ShowJoinWarTip("WndForm_Tip_JoinWar", rect, value);
                    break;
                case UITipType.SkinTip:
                    // SkinTip, CalendarTip and WildcardTip skip a helper and build UITipData
                    // directly with showAmount false. The skin tip opens upward; the calendar and
                    // wildcard tips open to the left.
                    LoadWnd("WndForm_Tip_CitySkin", true, new UITipData(rect, dataId, false, TipDir.up, value));
                    break;
                case UITipType.CalendarTip:
                    LoadWnd("WndForm_Tip_Calendar", true, new UITipData(rect, dataId, false, TipDir.left, value));
                    break;
                case UITipType.BattleReportCityBuffTipLeft:
                    // The battle report buff tip is the only case offering both left and right
                    // directions, and it passes no dataId.
                    ShowBattleReportCityBuffTip("WndForm_Tip_BattleReport_CityBuff", rect, TipDir.left, value);
                    break;
                case UITipType.BattleReportCityBuffTipRight:
                    ShowBattleReportCityBuffTip("WndForm_Tip_BattleReport_CityBuff", rect, TipDir.right, value);
                    break;
                case UITipType.WildcardTip:
                    LoadWnd("WndForm_Tip_Wildcard", true, new UITipData(rect, dataId, false, TipDir.left, value));
                    break;
                case UITipType.MapObjectTip:
                {
                    break;
                }
                default:
                    break;
            }
        }

        /// <summary>
        /// Picks a tip from a reward type, always the upward form without amount. Resource and
        /// AvatarFrame map straight across, and any type not listed falls to the None item tip. For
        /// Item the ItemTable row decides: HERO shows the hero tip without rect, EQUIP the equip
        /// tip, CITYSKIN the skin tip, WildcardEquip the wildcard tip, and any other item type the
        /// plain item tip.
        /// </summary>
        public static void ShowTipByRewardType(Main_TableDefine.RewardType rewardType, int dataId, RectTransform rect)
        {
            switch (rewardType)
            {
                case Main_TableDefine.RewardType.Resource:
                    ShowTip(UITipType.ResourceItemShowUp, dataId, rect);
                    return;
                case Main_TableDefine.RewardType.Item:
                    var data = FormSystem.Table.ItemTable.GetData(dataId);
                    if (data != null)
                    {
                        if (data.ItemType == (int) Main_TableDefine.ItemType.HERO)
                        {
                            ShowTip(UITipType.Hero, dataId);
                            return;
                        }

                        if (data.ItemType == (int) Main_TableDefine.ItemType.EQUIP)
                        {
                            ShowTip(UITipType.EquipShowUp, dataId, rect);
                            return;
                        }

                        if (data.ItemType == (int) Main_TableDefine.ItemType.CITYSKIN)
                        {
                            ShowTip(UITipType.SkinTip, dataId, rect);
                            return;
                        }

                        if (data.ItemType == (int) Main_TableDefine.ItemType.WildcardEquip)
                        {
                            ShowTip(UITipType.WildcardTip, dataId, rect);
                            return;
                        }

                        ShowTip(UITipType.ItemOfItemShowUp, dataId, rect);
                        return;
                    }
                    // Reached only for an Item id with no ItemTable row: the break leaves the
                    // method without showing any tip.
                    break;
                case Main_TableDefine.RewardType.AvatarFrame:
                    ShowTip(UITipType.AvatarFrameShowUp, dataId, rect);
                    return;
                default:
                    ShowTip(UITipType.NoneItemShowUp, dataId, rect);
                    break;
            }
        }
        
        /// <summary>
        /// Uses the same decision tree as ShowTipByRewardType. The equip, plain item, AvatarFrame
        /// and None branches switch to their WithAmount tips and pass amount as the value; it is
        /// boxed from an int, so it is never null. The hero, skin and wildcard branches do not
        /// carry the amount. Example: rewardType Item, an EQUIP row and amount 5 give
        /// EquipShowUpWithAmount with value 5.
        /// </summary>
        public static void ShowTipByRewardTypeWithAmount(Main_TableDefine.RewardType rewardType, int dataId, RectTransform rect, int amount)
        {
            switch (rewardType)
            {
                case Main_TableDefine.RewardType.Resource:
                    ShowTip(UITipType.ResourceItemShowUp, dataId, rect);
                    return;
                case Main_TableDefine.RewardType.Item:
                    var data = FormSystem.Table.ItemTable.GetData(dataId);
                    if (data != null)
                    {
                        if (data.ItemType == (int) Main_TableDefine.ItemType.HERO)
                        {
                            ShowTip(UITipType.Hero, dataId);
                            return;
                        }

                        if (data.ItemType == (int) Main_TableDefine.ItemType.EQUIP)
                        {
                            ShowTip(UITipType.EquipShowUpWithAmount, dataId, rect, amount);
                            return;
                        }

                        if (data.ItemType == (int) Main_TableDefine.ItemType.CITYSKIN)
                        {
                            ShowTip(UITipType.SkinTip, dataId, rect);
                            return;
                        }

                        if (data.ItemType == (int) Main_TableDefine.ItemType.WildcardEquip)
                        {
                            ShowTip(UITipType.WildcardTip, dataId, rect);
                            return;
                        }

                        ShowTip(UITipType.ItemOfItemShowUpWithAmount, dataId, rect, amount);
                        return;
                    }
                    // As in the method above, an Item id missing from ItemTable shows nothing.
                    break;
                case Main_TableDefine.RewardType.AvatarFrame:
                    ShowTip(UITipType.AvatarFrameShowUpWithAmount, dataId, rect, amount);
                    return;
                default:
                    ShowTip(UITipType.NoneItemShowUpWithAmount, dataId, rect, amount);
                    break;
            }
        }

        // 顯示地圖物件的 Tip。
        public static void ShowTipMapObject(string title, string description, RectTransform rect = null)
        {
            // Map object tips bypass ShowTip and carry text instead of a table id, so title and
            // description are shown as given; rect may be null.
            LoadWnd("WndForm_Tip_MapObject", true, new UITipMapObjectData(title, description, rect));
        }
        /// <summary>
        /// 顯示裝備的Tip
        /// </summary>
        /// <param name="wnd">想開啟的Wnd</param>
        /// <param name="dataId">指定顯示的道具ID</param>
        /// <param name="rect">指定放的位置，不填則使用兌換圖大小</param>
        /// <param name="showAmount">是否要另外顯示擁有數量，需填amount</param>
        /// <param name="tipDir">上下左右或者前後幾種方向</param>
        /// <param name="amount">想顯示的數量</param>
        private static void ShowEquipTip(string wnd, int dataId, RectTransform rect, bool showAmount, TipDir tipDir, object amount)
        {
            // A null amount is only logged: LoadWnd still runs, and the window receives null as
            // its amount.
            if (amount == null)
            {
                CommonUtility.Debug.LogError("裝備Tip顯示數量必須填Value作為擁有數量,若不顯示請換Type");
            }
            LoadWnd(wnd, true, new UITipData(rect, dataId, Main_TableDefine.RewardType.Item, showAmount, tipDir, amount));
        }

        /// <summary>
        /// 技能的Tip
        /// </summary>
        /// <param name="wnd"></param>
        /// <param name="dataId"></param>
        /// <param name="rect"></param>
        /// <param name="showAmount"></param>
        /// <param name="tipDir"></param>
        /// <param name="skillLv"></param>
        private static void ShowSkillTip(string wnd, int dataId, RectTransform rect, bool showAmount, TipDir tipDir, object skillLv)
        {
            // The same rule applies to skills: a null level is logged, but the tip still opens
            // with it.
            if (skillLv == null)
            {
                CommonUtility.Debug.LogError("技能Tip必須填value作為技能等級");
            }
            LoadWnd(wnd, true, new UITipData(rect, dataId, showAmount, tipDir, skillLv));
        }

        private static void ShowItemTip(string wnd, int dataId, RectTransform rect, Main_TableDefine.RewardType rewardType, bool showAmount, TipDir tipDir, object amount)
        {
            // Item tips follow the equip rule. The only difference is the RewardType passed to
            // UITipData, which the equip helper always sets to Item.
            if (amount == null)
            {
                CommonUtility.Debug.LogError("道具Tip顯示數量必須填Value作為擁有數量,若不顯示請換Type");
            }
            LoadWnd(wnd, true, new UITipData(rect, dataId, rewardType, showAmount, tipDir, amount));
        }

        private static void ShowHeroTip(string wnd, int dataId)
        {
            LoadWnd(wnd, true, new UITipData(dataId));
        }

        private static void ShowMessgaeTip(string wnd, int dataId, RectTransform rect, TipDir tipDir, object message, bool tiny = false)
        {
            // The message text travels in the value slot next to dataId, and tiny is passed on
            // unchanged. A null message is logged, not rejected.
            if (message == null)
            {
                CommonUtility.Debug.LogError("純文字Tip必須填Value作為顯示內容");
            }
            LoadWnd(wnd, true, new UITipData(rect, tipDir, Main_TableDefine.RewardType.None, false, dataId, message, tiny));
        }

        private static void ShowTroopTip(string wnd, int armyId, RectTransform rect, TipDir tipDir, object value)
        {
            // Troop tips put the army id in the slot where other tips take a data id, with
            // showAmount false.
            LoadWnd(wnd, true, new UITipData(rect, armyId, false, tipDir, value));
        }

        private static void ShowArmyCountInfoTip(string wnd, RectTransform rect, TipDir tipDir, object value)
        {
            LoadWnd(wnd, true, new UITipData(rect, 0, false, tipDir, value));
        }

        private static void ShowFollowerTip(string wnd, int part, RectTransform rect, TipDir tipDir, object value)
        {
            // part is placed in the data id slot of UITipData.
            LoadWnd(wnd, true, new UITipData(rect, part, false, tipDir, value));
        }

        private static void ShowAssociationTip(string wnd, int associationId, RectTransform rect)
        {
            // Only rect and the association id are passed; the named dataId argument selects that
            // constructor parameter.
            LoadWnd(wnd, true, new UITipData(rect, dataId: associationId));
        }

        private static void ShowJoinWarTip(string wnd, RectTransform rect, object value)
        {
            // Join war tips always use TipDir.down and carry id 0, whatever dataId the caller
            // passed to ShowTip.
            LoadWnd(wnd, true, new UITipData(rect, 0, false, TipDir.down, value));
        }

        public static void ShowCopyTip(Vector3 vector, string value)
        {
            // Copy tips are anchored by a Vector3 instead of a RectTransform and carry only the
            // string.
            LoadWnd("WndForm_Tip_Copy", true, new UITipData(vector, value));
        }

        private static void ShowBattleReportCityBuffTip(string wnd, RectTransform rect, TipDir tipDir, object value)
        {
            // Uses the message-tip constructor shape with RewardType.None, showAmount false, id 0
            // and tiny false, so only rect, direction and value vary.
            LoadWnd(wnd, true, new UITipData(rect, tipDir, Main_TableDefine.RewardType.None, false, 0, value, false));
        }
        #endregion
    }
}
