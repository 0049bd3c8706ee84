/*
 * Numbers the UI event ids as an int-backed enum. Region headings group them into bands that
 * mostly start at a multiple of 100 plus one, such as Lobby from 201, Auth from 1601 and TurnTable
 * from 2001. Widget ids sit much higher, in the 50000s and 51000s, and UI_LOAD_WIDGET_GO_END is
 * placed at 100001.
 */
using UnityEngine;

namespace MainScript.UIFramework
{
    public enum UIEventID
    {
        #region 尚未分類
        /// <summary>
        /// Counting from ChangeLanguage at 0 gives SetVisible 5 and SceneBattlefieldToCity 14. New
        /// members appended to this block continue from 15.
        /// </summary>
        ChangeLanguage = 0,
        SceneChangeToMap,
        SceneChangeToCity,     //切換至城市場景
        SceneChangeToZone,
        RefreshData,           //強制刷新
        SetVisible,            // 判斷當前的物件是否顯示
        Connnect,
        SelectUIData,          //選取當前UIData TARG
        GraphResetNode,
        OnEnterScene,
        OnChangeViewMode,
        SceneMapToBattlefield,
        SceneBattlefieldToMap,
        SceneCityToBattleTofield,
        SceneBattlefieldToCity,
        #endregion

        #region Lobby
        /// <summary>
        /// The Lobby run counts from 201 to 212, ending with LobbyRallyAdd.
        /// </summary>
        UpdateCameraPosition = 201,
        LobbySetVisible,
        LobbyTroopAdd,
        LobbyTroopRemove,
        LobbyTroopStatusUpdate,
        LobbyTroopSelect,
        ChangeLobbyViewMode,
        RestoreLobbyViewMode,
        SimpleModeChanged,
        LobbyDisableTelephoneVerify,
        OnFinishAllForceTeachingGroup,//Lobby新手引導全部完成
        LobbyRallyAdd,
        #endregion
        #region 任務戰鬥介面
        /// <summary>
        /// SetInvisible (301) is a separate id from SetVisible (5) in the first block.
        /// </summary>
        SetInvisible = 301, //物件隱藏
        GarrisonDataUpdate, //駐軍資料更新
        #endregion

        #region Guild
        OnCloseRally = 401,
        #endregion

        NewHeroEndShowResult = 501,
        NewHeroEndShowRewards,
        LongLoadProgress = 601,

        #region ui模式相關
        ChangeViewMode = 701, //切換UI狀態模式
        #endregion

        #region World

        //CountryCourtSetVisible會開啟WORLD_COURT視圖，
        //用於讓WorldCasteView知道在WorldSenary的時候應執行的事項 
        CountryCourtSetVisible = 801,
        CountryAppointSetVisible = 802,

        #endregion

        #region USER_MAIL
        OpenMailContact = 901,
        #endregion

        #region Cityview
        SetResourceActive = 1001,
        #endregion

        #region BackGroundImage
        SetBackgroundImage = 1101,
        #endregion

        #region Widget
        UpdateWarningColor = 1201,
        #endregion

        #region ActionPoint
        UpdateActionPoint = 1301,
        #endregion

        //短讀取
        ShortLoadUILoadDone = 1401,

        //TroopTip
        ShowTroopTip = 1501,
        QuestTroopStatusUpdate,
        QuestButtleOnBuildArmyActive,

        //Auth
        SetAuthBG = 1601,
        /// <summary>
        /// Auth ids count from SetAuthBG at 1601 to LoginFailed at 1614. For example,
        /// RequestMarsLoginSuccess is 1606 and RequestMarsLoginFailed is 1607.
        /// </summary>
        RequestServerListSuccess,
        RequestServerListFailed,
        RequestCharacterInfoSuccess,
        RequestCharacterInfoFailed,
        RequestMarsLoginSuccess,
        RequestMarsLoginFailed,
        RefreshServerInfo,
        OnMarsClearUserInfo,
        RequestServerListLoginURLEmpty,
        RequestServerStatusSuccess,
        LoginWaitingInfo,
        LoginSuccess,
        LoginFailed,

        //ChapterView
        RefreshChapter = 1801,

        //WineBar
        UpdateWineEmit = 1901,

        //TurnTable
        TurnTableRoll = 2001,
        /// <summary>
        /// The TurnTable ids continue from 2002 to 2005 after TurnTableRoll.
        /// </summary>
        TurnTableStart,
        TurnTableEnd,
        TurnTableSelectTarget,
        TurnTableSelectItem,

        //Battlefield
        BattlefieldUpdateCastlePosition = 2201,
        /// <summary>
        /// BattlefieldCityUpdate is pinned to 2203, so 2202 is unused and BattlefieldZoneEnter gets
        /// 2204.
        /// </summary>
        BattlefieldCityUpdate = 2203,
        BattlefieldZoneEnter,

        #region Widget

        #region Troop
        /// <summary>
        /// The Troop widget ids are each set explicitly, 50007 to 50010. The nested Widget and
        /// Troop regions only fold the editor view and do not affect values.
        /// </summary>
        Widget_LandActive = 50007,
        Widget_SelectGuild = 50008,
        Widget_InviteAcceptOrCancel = 50009,
        Widget_InvitePlayer = 50010,
        #endregion
        #region MonthlyCard
        Widget_MonthlyCardData = 51000,
        #endregion
        #region Follower
        Widget_FollowerSelect = 51100,
        /// <summary>
        /// The Follower widget ids are all explicit, from 51100 to 51104.
        /// </summary>
        Widget_SelectAsscoiation = 51101,
        Widget_CancelAsscoiation = 51102,
        Widget_FollowerRemove = 51103,
        Widget_NowFollowerSelect = 51104,
        #endregion

        #region GamePass
        Widget_GamePassShowBuy = 51200,
        #endregion

        #region MailBlockClick
        Widget_MailBlockClick = 51300,
        #endregion

        #region PVPHUDClick
        /// <summary>
        /// The PVP HUD widget ids run from 51400 to 51403, each set explicitly.
        /// </summary>
        Widget_PVPHighlightSelectedTroop = 51400,
        Widget_PVPToEditTroop = 51401,
        Widget_PVPToSelectTroop = 51402,
        Widget_PVPSetTroopDefeated = 51403,
        #endregion

        #endregion
        #region Common
        // 放置UI物件成功
        UI_LOAD_WIDGET_GO_END = 100001,
        #endregion
    }

}
