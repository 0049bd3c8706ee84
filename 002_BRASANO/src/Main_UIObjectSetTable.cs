/*
 * Holds the shared UI constants and a few stateless helpers for the game's interface. EWndFormID
 * gives string IDs for window forms. PrefsDefine wraps Unity PlayerPrefs: it stores booleans as
 * the integers 0 and 1 and keeps a quality level whose positive values count as high.
 * Main_UIObjectSetTable holds UI enums, element counts and indices, sprite file names, hex colors
 * and number formats. Its static helpers turn coordinates, ticks, attribute types, relations and
 * unit states into display strings or sprite names. None of the helpers keep state of their own;
 * only PrefsDefine reads or writes persistent storage.
 */
using BRASANO.Game.Map;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Window form identifiers are kept as string constants rather than an enum, so they can be
/// compared with or passed as plain strings. Every value matches its constant name except
/// WndForm_Seamless_Transitions, and the NULL entry is the literal text "NULL", not a null
/// reference.
/// </summary>
public class EWndFormID
{
    public const string NULL = "NULL";
    public const string WndForm_DebugConsole = "WndForm_DebugConsole";                            // 除錯視窗
    public const string WndForm_LoadingLong = "WndForm_LoadingLong";                              // 長loading
    public const string WndForm_LoadingShort = "WndForm_LoadingShort";                            // 短loading
    public const string WndForm_Transitions = "WndForm_Transitions";                              // 轉場
    /// <summary>
    /// The value here has no underscore between "Seamless" and "Transitions", unlike the constant's
    /// name. Any lookup or comparison by string must use the value exactly as written.
    /// </summary>
    public const string WndForm_Seamless_Transitions = "WndForm_SeamlessTransitions";             // 無縫式轉場
    public const string WndForm_SystemWindows_SupplyItem = "WndForm_SystemWindows_SupplyItem";    // 系統視窗 - 補事道具
    public const string WndForm_SystemWindows_SupplyResource = "WndForm_SystemWindows_SupplyResource";    // 系統視窗 - 補資源
    public const string WndForm_SystemWindows = "WndForm_SystemWindows";                          // 系統視窗
    public const string WndForm_Authentication = "WndForm_Authentication";                        // 登入/註冊/修改名稱視窗
    public const string WndForm_Lobby = "WndForm_Lobby";                                          // 遊戲本店

    public const string WndForm_Battle = "WndForm_Battle";                                        // 戰鬥場景

    public const string WndForm_Resource = "WndForm_Resource";                                    // 資源資訊
    public const string WndForm_Bag = "WndForm_Bag";                              // 背包
    public const string WndForm_HeroSelect = "WndForm_HeroSelect";                    // 人物選單
    public const string WndForm_HeroInfo = "WndForm_HeroInfo";                    // 人物
    public const string WndForm_HeroLevelUp = "WndForm_HeroLevelUp";              // 人物
    public const string WndForm_HeroRankUp = "WndForm_HeroRankUp";                // 人物
    public const string WndForm_HeroStarUp = "WndForm_HeroStarUp";                // 人物
    public const string WndForm_HeroSoldier = "WndForm_HeroSoldier";              // 人物
    public const string WndForm_EquipWorkshop = "WndForm_EquipWorkshop";          // 裝備工坊

    public const string WndForm_Mail = "WndForm_Mail";                            // 訊息

    public const string WndForm_Bulletin = "WndForm_Bulletin";                    // 公告牌

    public const string WndForm_Build_LevelUp = "WndForm_Build_LevelUp";          // 升級
    public const string WndForm_Build_Info = "WndForm_Build_Info";                // 建築
    public const string WndForm_Build_Detail = "WndForm_Build_Detail";            // 建築
    public const string WndForm_Build_Hospital = "WndForm_Build_Hospital";        // 建築-醫療營
    public const string WndForm_Build_Camp = "WndForm_Build_Camp";                // 建築-兵營
    public const string WndForm_Build_ArrowTower = "WndForm_Build_ArrowTower";    // 建築-箭塔
    public const string WndForm_Build_Garrison = "WndForm_Build_Garrison";        // 建築-駐軍

    public const string WndForm_GuildFunc = "WndForm_GuildFunc";                  // 公會功能
    public const string WndForm_GuildList = "WndForm_GuildList";                  // 公會列表
    public const string WndForm_GuildCreate = "WndForm_GuildCreate";              // 公會創立
    public const string WndForm_GuildHome = "WndForm_GuildHome";                  // 公會首頁
    public const string WndForm_GuildMembers = "WndForm_GuildMembers";            // 公會成文清單
    public const string WndForm_GuildLand = "WndForm_GuildLand";                  // 公會領地
    public const string WndForm_GuildMenage = "WndForm_GuildMenage";              // 公會管理
    public const string WndForm_GuildInvite = "WndForm_GuildInvite";              // 公會邀請
    public const string WndForm_GuildRecord = "WndForm_GuildRecord";              // 公會紀錄
    public const string WndForm_GuildEditFlag = "WndForm_GuildEditFlag";          // 公會編輯旗幟
    public const string WndForm_Rally = "WndForm_Rally";                          // 集結看板
    public const string WndForm_GuildDesignation = "WndForm_GuildDesignation";    // 公會指派
    public const string WndForm_GuildDesignationAppoint = "WndForm_GuildDesignationAppoint";    // 公會指派-任命

    public const string WndForm_City = "WndForm_City";                            // 城池

    public const string WndForm_Avg = "WndForm_Avg";                              // AVG視窗

    public const string WndForm_Mission = "WndForm_Mission";                      // 任務

    public const string WndForm_Battle_Fake = "WndForm_Battle_Fake";              // 偽戰鬥場景
    public const string WndForm_SystemWindows_Notice = "WndForm_SystemWindows_Notice";              // 通知公告
    public const string WndForm_SystemWindows_Notice_Forbidden = "WndForm_SystemWindows_Notice_Forbidden";
    public const string WndForm_SystemWindows_GetRewards = "WndForm_SystemWindows_GetRewards";            // 得到獎勵
    public const string WndForm_MapObjectInfo = "WndForm_MapObjectInfo";                            // 地圖物件資訊
    public const string WndForm_BuildArmy_List = "WndForm_BuildArmy_List";                           // 建軍資訊
    public const string WndForm_BuildArmy = "WndForm_BuildArmy";                                     // 建軍 
    public const string WndForm_SendResources = "WndForm_SendResources";                         // 資源補給
    public const string WndForm_MapMark_Edit = "WndForm_MapMark_Edit";                           // 地圖地標(編輯)
    public const string WndForm_GuildLandSpecial = "WndForm_GuildLandSpecial";                   // 特殊領地

    public const string WndForm_Mail_BattleRecord = "WndForm_Mail_BattleRecord";                   //系統信件戰鬥紀錄
    public const string WndForm_Gacha = "WndForm_Gacha";                   //扭蛋
    public const string WndForm_Gacha_Newhero = "WndForm_Gacha_Newhero";                   //扭蛋新出現的英雄
    public const string WndForm_Gacha_Result = "WndForm_Gacha_Result";                   //扭蛋結果

    public const string WndForm_Tip = "WndForm_Tip";                              // tip
    public const string WndForm_Tip_Skill = "WndForm_Tip_Skill";                              // tip-技能
    public const string WndForm_Tip_Item = "WndForm_Tip_Item";                              // tip-道具
    public const string WndForm_Tip_Equip = "WndForm_Tip_Equip";                              // tip-裝備
    public const string WndForm_Tip_Hero = "WndForm_Tip_Hero";                              // tip-人物
    public const string WndForm_Tip_Troop = "WndForm_Tip_Troop";                              // tip-兵種
    public const string WndForm_Tip_ArmyCountInfo = "WndForm_Tip_ArmyCountInfo";                              // tip-軍隊數資訊
    public const string WndForm_Tip_Follower_Add = "WndForm_Tip_Follower_Add";                              // tip-adder加成
    public const string WndForm_Tip_Follower_Change = "WndForm_Tip_Follower_Change";                              // tip-adder更換
    public const string WndForm_Tip_Follower_Unmatch = "WndForm_Tip_Follower_Unmatch";                              // tip-adder不符合
    public const string WndForm_Tip_Follower_Association = "WndForm_Tip_Follower_Association";                              // tip-adder連鎖名詞解釋
    public const string WndForm_Tip_JoinWar = "WndForm_Tip_JoinWar";                              // tip-征戰
    public const string WndForm_Tip_CitySkin = "WndForm_Tip_CitySkin";                              // tip-皮膚
    public const string WndForm_Tip_Calendar = "WndForm_Tip_Calendar";                              // tip-日曆
    public const string WndForm_Tip_Copy = "WndForm_Tip_Copy";                              // tip-複製
    public const string WndForm_Tip_BattleReport_CityBuff = "WndForm_Tip_BattleReport_CityBuff";   // tip-戰報加成
    public const string WndForm_Tip_Wildcard = "WndForm_Tip_Wildcard";                              // tip-萬用牌

    public const string WndForm_Build_Warehouse = "WndForm_Build_Warehouse";      // 建築-倉庫

    public const string WndForm_Mail_BattlePlunderList = "WndForm_Mail_BattlePlunderList";         //系統信件戰鬥掠奪資源
    public const string WndForm_MapMark_Menu = "WndForm_MapMark_Menu";            // 地圖地標(選單)
    public const string WndForm_MapMark_Label = "WndForm_MapMark_Label";          // 地圖地標
    public const string WndForm_Build_Queue = "WndForm_Build_Queue";              // 建築列隊

    public const string WndForm_Resource_Fx = "WndForm_Resource_Fx";              // 資源特效
    public const string WndForm_ChatPanel = "WndForm_ChatPanel";                  // 聊天頻道
    public const string WndForm_Build_Technology = "WndForm_Build_Technology";    // 建築-科技研究院
    public const string WndForm_RealmMap = "WndForm_RealmMap";                    // 天下地圖
    public const string WndForm_BattleLobby = "WndForm_BattleLobby";              // 備戰假戰事
    public const string WndForm_VIP = "WndForm_VIP";                              // VIP

    public const string WndForm_Build_Store = "WndForm_Build_Store";              // 建築 - 商店
    public const string WndForm_MapProbe = "WndForm_MapProbe";            // 地圖偵查battleInfo
    public const string WndForm_Quest = "WndForm_Quest";                         // 推關
    public const string WndForm_SystemWindows_RewardOption = "WndForm_SystemWindows_RewardOption";         // 選擇獎勵
    public const string WndForm_QuestStage = "WndForm_QuestStage";               // 關卡詳情
    public const string WndForm_QuestChapterSweep = "WndForm_QuestChapterSweep";               // 掃蕩結算
    public const string WndForm_GuildTech = "WndForm_GuildTech";                 // 公會科技
    public const string WndForm_QuestBattle = "WndForm_QuestBattle";             // 關卡戰鬥
    public const string WndForm_QuestBattleResult = "WndForm_QuestBattleResult"; // 關卡戰鬥結算
    public const string WndForm_Country = "WndForm_Country";                 // 國家介面
    public const string WndForm_ChooseFaction = "WndForm_ChooseFaction";   // 國家加入
    public const string WndForm_CountryPolicy = "WndForm_CountryPolicy";   // 國家政策
    public const string WndForm_CountryAppoint = "WndForm_CountryAppoint";   // 國家任命
    public const string WndForm_CountryCourt = "WndForm_CountryCourt";   // 國家上奏
    public const string WndForm_Teach = "WndForm_Teach";
    public const string WndForm_GuildStorehouseDonate = "WndForm_GuildStorehouseDonate"; // 公會倉庫捐贈
    public const string WndForm_PlayerProfile = "WndForm_PlayerProfile"; // 玩家基本資訊
    public const string WndForm_GuildAssist = "WndForm_GuildAssist";
    public const string WndForm_Emperor = "WndForm_Emperor";
    public const string WndForm_Build_CouncilofAgriculture = "WndForm_Build_CouncilofAgriculture"; // 建築 - 內閣-農部
    public const string WndForm_GuildCastle = "WndForm_GuildCastle";// 匯貢殿：捐獻
    public const string WndForm_GuildCastleDonate = "WndForm_GuildCastleDonate"; // 貢品資訊
    public const string WndForm_CityDefense = "WndForm_CityDefense";// 城市防禦
    public const string WndForm_HeroShop = "WndForm_HeroShop"; // 招贤
    public const string WndForm_Chat_ShareReport = "WndForm_Chat_ShareReport";       //戰報分享
    public const string WndForm_MailWrite = "WndForm_MailWrite";       //信件撰寫
    public const string WndForm_Build_Altar = "WndForm_Build_Altar";       //建築-薦賢臺
    public const string WndForm_Activity = "WndForm_Activity";   // 活動
    public const string WndForm_Patch_Loading = "WndForm_Patch_Loading";   // patch
    public const string WndForm_SystemWindows_UseItem = "WndForm_SystemWindows_UseItem";
    public const string WndForm_PlayerAvatarEdit = "WndForm_PlayerAvatarEdit"; // 玩家頭像編輯
    public const string WndForm_Purchase = "WndForm_Purchase"; // 充值
    public const string WndForm_GoSearchItem = "WndForm_GoSearchItem"; // 获取道具
    public const string WndForm_SystemWindows_EditName = "WndForm_SystemWindows_EditName";
    public const string WndForm_Arena = "WndForm_Arena";                                    // 擂台主頁
    public const string WndForm_Arena_Situation = "WndForm_Arena_Situation";               // 擂台地圖
    public const string WndForm_Arena_BuildArmy = "WndForm_Arena_BuildArmy";               // 擂台建軍
    public const string WndForm_Arena_BattleResult = "WndForm_Arena_BattleResult";         // 擂台戰報
    public const string WndForm_OptionsServer = "WndForm_OptionsServer";//設置 - 伺服器
    public const string WndForm_Tip_MapObject = "WndForm_Tip_MapObject";                   // 鄉里-地圖物件提示
    public const string WndForm_Castle_MutualDefense = "WndForm_Castle_MutualDefense";              // 城池防禦同盟駐守
    public const string WndForm_OptionsLanguage = "WndForm_OptionsLanguage";//設置 - 語言
    public const string WndForm_Build_Market = "WndForm_Build_Market";                   // 建築-施粥所
    public const string WndForm_BattlePass = "WndForm_BattlePass";                       // 統帥之路頁面
    public const string WndForm_Season_Rules = "WndForm_Season_Rules";                   // 共享規則
    public const string WndForm_CharacterCreation = "WndForm_CharacterCreation"; // 創角頁面
    public const string WndForm_Battlefield = "WndForm_Battlefield"; // 采集戰場
    public const string WndForm_MarsLocalWebBrowser = "WndForm_MarsLocalWebBrowser"; // 網頁存取
}

/// <summary>
/// Holds the key names and typed accessors for Unity PlayerPrefs. Booleans have no native
/// PlayerPrefs type, so GetBool and SetBool store them as the ints 1 and 0 under the given key.
/// </summary>
public class PrefsDefine
{
    public const string KEY_TROOP_KILLNPCRECALL = "TroopKillNpcRecall";
    public const string KEY_TROOP_COLLECTWINERECALL = "TroopCollectWineRecall";
    public const string KEY_STORE_REFRESHREMIND = "StoreRefreshRemind";
    public const string KEY_GOLDREMIND = "Setting_GoldRemind";
    public const string KEY_WARFRENZYREMIND = "Setting_WarFrenzyRemind";
    public const string KEY_BGM = "Setting_BGM";
    public const string KEY_SFX = "Setting_SFX";
    public const string KEY_FPS = "Setting_FPS";
    public const string KEY_GRAPHICS = "Setting_Graphics";
    public const string KEY_STORE_IS_TRACKING_HERO = "StoreIsTrackingHero";

    public const string KEY_LANGUAGE = "LANGUAGE";

    public const string KEY_NOW_QUALITY = "Now_Quality";
    public const string KEY_SAFE_AREA_PADDING_WIDTH = "SafeArea_PaddingWidth";
    public const string KEY_SAFE_AREA_PADDING_HEIGHT = "SafeArea_PaddingHeight";
    public const string KEY_PASS_TUTORIAL = "PassTutorial";
    public const string KEY_NOTIFICATION_ANSWERED = "Notification_Answer";

    /// <summary>
    /// 是否為高畫質。
    /// </summary>
    public static bool IsHighQuality()
    {
        // A missing key reads as 0, so a fresh install reports low quality. Any positive stored
        // value counts as high: after SetNowQuality(2) this returns true, while 0 or any negative
        // value returns false.
        var defaultQuality = 0;

        if (PlayerPrefs.GetInt(KEY_NOW_QUALITY, defaultQuality) > 0)
        {
            return true;
        }

        return false;
    }

    public static void SetNowQuality(int nowQuality)
    {
        // The value is stored as given, with no range check. IsHighQuality then only tests whether
        // it is greater than zero.
        PlayerPrefs.SetInt(KEY_NOW_QUALITY, nowQuality);
    }

    public static bool GetBool(string key, bool defaultValue = false)
    {
        // The default is mapped to 1 or 0 before the read, so a missing key returns defaultValue
        // unchanged. Only a stored 1 reads as true. Any other stored integer, such as 2 or -1,
        // reads as false even though SetBool never writes those.
        bool value = PlayerPrefs.GetInt(key, defaultValue ? 1 : 0) == 1;

        return value;
    }

    public static void SetBool(string key, bool value)
    {
        // This writes the value in the same 1/0 encoding that GetBool expects.
        PlayerPrefs.SetInt(key, value ? 1 : 0);
    }

    /// <summary>
    /// 是否敵人來襲提醒被關閉
    /// </summary>
    public static bool IsWarFrenzyRemindSet(ulong PlayerId)
    {
        // The default comes from the common settings table: the setting value is cast to int, and
        // only a value of exactly 1 makes the default true. The key is made per player by putting
        // the decimal player id in front of the key text. For example, player 42 reads
        // "42Setting_WarFrenzyRemind", so each account on the device keeps its own choice.
        int value = (int)FormSystem.Table.CommonSettingsTable.GetValue(CommonSettingsDefine.T1604_Setting_WarFrenzyRemind);
        return GetBool(PlayerId.ToString() + KEY_WARFRENZYREMIND, value == 1);
    }
}

/// <summary>
/// Gathers the UI enums, fixed counts, slot indices, sprite file names, colors and string formats
/// used across the interface panels. It also holds small static functions that pick among them.
/// </summary>
public class Main_UIObjectSetTable
{
    /// <summary>
    /// The relation and status helpers further down take UnitRelationType and UnitStateType as
    /// parameters, not this enum or StatusImageType.
    /// </summary>
    public enum RelationType
    {
        Neutral,              // 中立
        Self,                 // 自己
        Guild,                // 公會
        Enemy,                // 敵人
        Allies,               // 盟友
    }
    public enum StatusImageType
    {
        Hold,                 // 待機
        Walk,                 // 移動
        War,                  // 戰鬥
    }
    /// <summary>
    /// Info starts at 0 and the pages after it count up to Friend = 5, which gives six pages and
    /// matches Hero_InfoPageCount. None = -1 lies outside that range.
    /// </summary>
    public enum Page : int
    {
        None = -1,
        Info = 0,
        Rank,
        Star,
        Treasure,
        Horse,
        Friend,
    }
    /// <summary>
    /// Only Info, Rank and Star are enabled. Page.None has no entry, so reading it through the
    /// indexer throws KeyNotFoundException; TryGetValue avoids that.
    /// </summary>
    public static readonly System.Collections.Generic.Dictionary<Page, bool> PagePerms = new System.Collections.Generic.Dictionary<Page, bool>()
    {
        { Page.Info, true },
        { Page.Rank, true },
        { Page.Star, true },
        { Page.Treasure, false },
        { Page.Horse, false },
        { Page.Friend, false },
    };

    /// <summary>
    /// 美工檔名
    /// </summary>
    public const string StatusFileName = "Status_";
    /// <summary>
    /// These are flag sprite names, picked by the suffix letter.
    /// </summary>
    public const string MapInfo_Flag_B = "Flag_B";
    public const string MapInfo_Flag_R = "Flag_R";
    public const string MapInfo_Flag_W = "Flag_W";

    /// <summary>
    /// 箭頭角度_上
    /// </summary>
    public const float ArrowAngleUp = 180.0f;
    /// <summary>
    /// 箭頭角度_下
    /// </summary>
    public const float ArrowAngleDown = 0.0f;
    /// <summary>
    /// 箭頭角度_右
    /// </summary>
    public const float ArrowAngleRight = 90.0f;
    /// <summary>
    /// 箭頭角度_左
    /// </summary>
    public const float ArrowAngleLeft = 270.0f;

    /// <summary>
    /// 地圖座標字串
    /// </summary>
    /// 輸入旳變數依序是地圖ID、X軸、Y軸
    public const string MapPositionFormat = "#:{0} X:{1} Y:{2}";
    /// <summary>
    /// 地圖座標字串
    /// </summary>
    /// 輸入: 地圖ID, X軸, Y軸
    public static string MapPositionString(int mapId, float x, float y)
    {
        // Both coordinates are rounded to whole numbers before formatting. For example,
        // MapPositionString(3, 10.6f, 20.4f) gives "#:3 X:11 Y:20". Mathf.RoundToInt rounds exact
        // halves to the even integer, so 2.5 becomes 2 and 3.5 becomes 4.
        return string.Format(MapPositionFormat, mapId, Mathf.RoundToInt(x), Mathf.RoundToInt(y));
    }

    #region 武將界面
    public enum HeroJobType
    {
        Officer,
        Official,
    }
    public enum SoldierJob
    {
        Shield,
        Spear,
        Rider,
        Archer,
        /// <summary>
        /// Shield through Archer take the implicit values 0 to 3. AllJob is pinned to 4, which is
        /// also the next implicit value, so adding a member before it would give two names the same
        /// value 4.
        /// </summary>
        AllJob = 4,
    }
    public enum HeroHoldStatetType
    {
        CanRecruit,
        Hold,
        CanNotRecruit,
    }

    public enum HeroAttrUIDataType
    {
        OneValue,
        TwoValue,
    }

    /// <summary>
    /// The hero info header has three slots. The three index constants below address them as 0 for
    /// power, 1 for experience and 2 for the level-up button, so all three stay below this count.
    /// </summary>
    public const int Hero_HeroInfoTitleCount = 3;
    public const int Hero_HeroInfoTitlePowerIndex = 0;
    public const int Hero_HeroInfoTitleExpIndex = 1;
    public const int Hero_HeroInfoTitleLevelUpButtonIndex = 2;
    public const int Hero_InfoDetailCount = 4;
    public const int Hero_InfoPageCount = 6;
    public const int Hero_CharacteristicCount = 3;
    /// <summary>
    /// There are eleven attribute text slots. The Hero_Attr_*_TextIndex constants below number them
    /// 0 through 10 with no gaps.
    /// </summary>
    public const int Hero_InfoAttrsValueCount = 11;
    public const int Hero_SkillCount = 4;
    public const int Hero_InfoSoldierAttrsValueCount = 5;
    public const int Hero_InfoSoldierEffectCount = 2;
    public const int Hero_StarUpAbilityCount = 3;
    public const int Hero_TalentUpAbilityCount = 2;
    /// <summary>
    /// These indices 0 to 2 line up with Hero_CharacteristicCount = 3.
    /// </summary>
    public const int Hero_InfoCharacteristic_1_Index = 0;
    public const int Hero_InfoCharacteristic_2_Index = 1;
    public const int Hero_InfoCharacteristic_3_Index = 2;
    /// <summary>
    /// These indices 0 to 3 line up with Hero_InfoDetailCount = 4.
    /// </summary>
    public const int Hero_InfoDetail_HeroInfoIndex = 0;
    public const int Hero_InfoDetail_HeroAttrsIndex = 1;
    public const int Hero_InfoDetail_HeroSkillIndex = 2;
    public const int Hero_InfoDetail_HeroEquipsIndex = 3;
    public const int Hero_Attr_Str_TextIndex = 0;
    public const int Hero_Attr_Wis_TextIndex = 1;
    public const int Hero_Attr_Lead_TextIndex = 2;
    public const int Hero_Attr_Command_TextIndex = 3;
    public const int Hero_Attr_Troops_TextIndex = 4;
    public const int Hero_Attr_Atk_TextIndex = 5;
    public const int Hero_Attr_Def_TextIndex = 6;
    public const int Hero_Attr_CritChance_TextIndex = 7;
    public const int Hero_Attr_CritRate_TextIndex = 8;
    public const int Hero_Attr_BlockChance_TextIndex = 9;
    public const int Hero_Attr_BlockRate_TextIndex = 10;
    /// <summary>
    /// The "#,0.#" format groups thousands and keeps at most one decimal, so 12345.67 becomes
    /// "12,345.7". In the percent format the % sign multiplies by 100 and keeps up to two decimals,
    /// so 0.1234 becomes "12.34%". Separators follow the current culture.
    /// </summary>
    public const string Hero_Attr_StringFormat = "#,0.#";
    public const string Hero_Attr_StringFormat_Percent = "#,0.##%";
    public const int Hero_DefaultHeroId = 0;
    /// <summary>
    /// The value -1 lies outside the SoldierJob values 0 to 4, so it can stand for no soldier type
    /// selected.
    /// </summary>
    public const int Hero_DefaultSoldierType = -1;
    public const int Hero_DefaultTalentIndex = 0;
    public const int Hero_DefaultSkillPoint = 0;
    public const int Hero_SoldierTypeUIObjectCount_WndScollCellView = 3;
    public const int Hero_StarMaxCount = 5;
    public const int Hero_StarUIObjectCount_WndScollCellView = 3;
    public const int Hero_RankNumTensUIObjectCount_WndScollCellView = 8;
    public const int Hero_RankNumUnitsUIObjectCount_WndScollCellView = 9;
    public const int Hero_RankPlusUIObjectCount_WndScollCellView = 10;
    /// <summary>
    /// The rank is drawn as a tens digit and a units digit, and the units digit tops out at 9.
    /// </summary>
    public const int Hero_RankNumUnitsMaxValue = 9;
    public const float Hero_RankNumMinScale = 0.8f;
    public const float Hero_RankNumMaxScale = 1.0f;
    /// <summary>
    /// The digit is first formatted with "0" and then placed into "Num_{0}", so digit 7 gives the
    /// sprite name "Num_7".
    /// </summary>
    public const string Hero_RankNumFileNameFormat = "Num_{0}";
    public const string Hero_RankNumFileNameIndexFormat = "0";
    public const int Hero_HeroIconButtonUIObjectCount_WndScollCellView = 0;
    public const int Hero_RecruitButtonUIObjectCount_WndScollCellView = 1;
    public const int Hero_SoulItemUIObjectCount_WndScrollCellView = 1;
    public const int Hero_SoulItemFirstValueSize = 36;
    public const int Hero_NameUIObjectCount_WndScrollCellView = 0;
    public const int Hero_NameFirstSize = 44;
    public const int SoldierAdvantageCount = 2;
    public const string Hero_Spine_Animation_Idle = "idle";
    public const int Hero_List_Solider_Classify = 5;
    public const int Hero_List_CellPerRow = 3;

    #endregion

    #region 鄉里界面

    /// <summary>
    /// 鄉里 - 首頁 要關閉的物件數量
    /// </summary>
    public const int Guild_HomeCloseObjectCount = 4;
    /// <summary>
    /// 鄉里 - 管理 要關閉的物件數量
    /// </summary>
    public const int Guild_MenageCloseObjectCount = 3;
    /// <summary>
    /// 鄉里 各分頁數量
    /// </summary>
    public const int Guild_PageCount = 4;

    /// <summary>
    /// GuildHome through GuildMenage take the values 0 to 3, matching Guild_PageCount = 4.
    /// GuildDesignation = 4 lies outside that count.
    /// </summary>
    public enum GuildPage
    {
        GuildHome = 0,
        GuildMembers = 1,
        GuildLand = 2,
        GuildMenage = 3,
        GuildDesignation = 4,
    }

    #region 成員列表
    /// <summary>
    /// 無成員
    /// </summary>
    public const int GuildMembersListDefaultMembersID = 0;
    public const int GuildMemberSortTypeCount = 3;
    /// <summary>
    /// Colors are written as "#RRGGBB" hex strings.
    /// </summary>
    public const string GuildLeaderUIGoldColor = "#E3D8AA";
    public const string GuildMembersUIWhiteColor = "#FFFFFF";

    public enum GuildMemberSortType
    {
        Rank,
        Contribution,
        Power,
        Level,  // 玩家成員才需要這個屬性
        LastLogin, // 上次登入
    }

    /// <summary>
    /// 預設排序
    /// </summary>
    public const GuildMemberSortType GuildMembersDefaultSortType = GuildMemberSortType.Rank;
    #endregion

    public const string Guild_StringFormat = "#,0";
    public const int Guild_JobTypeCount = 4;
    /// <summary>
    /// Job indices run from 0 for the leader to 3 for a plain member. That fits Guild_JobTypeCount
    /// = 4.
    /// </summary>
    public const int Guild_Job_Leader = 0;
    public const int Guild_Job_CoLeader = 1;
    public const int Guild_Job_Corporal = 2;
    public const int Guild_Job_Member = 3;

    /// <summary>
    /// The members are used through their names as sprite names, with values spaced 100 apart. The
    /// icon number goes down as the value goes up: 0 maps to Rank_Icon_4 and 300 to Rank_Icon_1.
    /// Calling ToString on (GuildJobIconFileName)200 gives "Rank_Icon_2", but an undefined value
    /// such as 150 gives just "150".
    /// </summary>
    public enum GuildJobIconFileName
    {
        Rank_Icon_4 = 0,
        Rank_Icon_3 = 100,
        Rank_Icon_2 = 200,
        Rank_Icon_1 = 300,
    }

    /// <summary>
    /// 城池列表一列數量
    /// </summary>
    public const int Guild_CastleScrollRowCount = 5;
    public const int Guild_CastleType = 3;

    public enum GuildListPage
    {
        GuildList = 0,
        GuildInvite = 1,
    }

    public enum GuildInfoType
    {
        List = 0,   // 公會列表
        Invite = 1, // 公會邀請
        Profile = 2 // 玩家公會資(Main_Manager)
    }

    /// <summary>
    /// Only List and Invite can come back from here; Profile is never returned. Any page value
    /// outside the two defined cases falls back to List.
    /// </summary>
    public static GuildInfoType ToGuildInfoType(GuildListPage pageType)
    {
        switch (pageType)
        {
            case GuildListPage.GuildList:
                return GuildInfoType.List;
            case GuildListPage.GuildInvite:
                return GuildInfoType.Invite;
            default:
                return GuildInfoType.List;
        }
    }

    public enum GuildMenagePage
    {
        GuildApplication = 0,
        GuildInvite = 1,
        GuildRecord = 2,
    }

    public enum DisplayType
    {
        SimpleDay = 0, // 2020/07/31
        SimpleHour = 1, // 2020/07/31 09:10
    }

    /// <summary>
    /// The tick is a .NET DateTime tick count, meaning 100-nanosecond units since 0001-01-01, not
    /// Unix seconds. The resulting DateTime has Kind Unspecified, so no time-zone conversion
    /// happens. A negative tick, or one beyond DateTime.MaxValue, makes the constructor throw
    /// ArgumentOutOfRangeException.
    /// </summary>
    public static string GetTimeDisplay(long tick, DisplayType displayType = DisplayType.SimpleHour)
    {
        string typeFormat;

        switch (displayType)
        {
            case DisplayType.SimpleDay:
                // "d" is the standard short date pattern. The actual layout and separators come
                // from the current culture.
                typeFormat = "d"; // yyyy/M/d
                break;
            case DisplayType.SimpleHour: // 2020/7/31 上午 9:10:00
            default:
                // "G" is the short date plus long time pattern of the current culture. Any
                // undefined DisplayType value also ends up here through the default label.
                typeFormat = "G"; // yyyy/M/d tt h:mm:ss
                break;
        }

        return new DateTime(tick).ToString(typeFormat);
    }

    /// <summary>
    /// The 0.8 and 1.0 boundaries split a fill ratio into the three ranges the file names below
    /// spell out: under 80%, 80 to 99%, and 100%.
    /// </summary>
    public const float GuildBuildStorageInterval = 0.8f;
    public const float GuildBuildStorageMax = 1.0f;
    public const string GuildBuildStorage_0_79_FileName = "Scrollbar_Exp";
    public const string GuildBuildStorage_80_99_FileName = "Scrollbar_Y";
    public const string GuildBuildStorage_100_FileName = "Scrollbar_R";

    public const int Guild_FilterDefault = 0;
    public const int Guilf_FilterPowerDefaultPlusValue = 1;
    /// <summary>
    /// The value 9999999999 is larger than uint.MaxValue, so this constant has to be a ulong, while
    /// the level cap fits in a uint.
    /// </summary>
    public const ulong Guilf_FilterPowerMaxValue = 9999999999;
    public const uint Guilf_FilterLevelMaxValue = 999;

    /// <summary>
    /// 主君戰旗檔名
    /// </summary>
    public const string GuoDoMarkFileName = "GuildLand_RoyalMark_1";
    /// <summary>
    /// 王戰旗檔名
    /// </summary>
    public const string RoyalMarkFileName = "GuildLand_RoyalMark_2";

    /// <summary>
    /// 鄉里領地狀態：普通
    /// </summary>
    public const string GuildCityStatus_Normal_FileName = "GuildLand_StatusNormal";
    /// <summary>
    /// 鄉里領地狀態：攻略中
    /// </summary>
    public const string GuildCityStatus_War_FileName = "GuildLand_StatusWar";
    /// <summary>
    /// 鄉里領地狀態：修復中
    /// </summary>
    public const string GuildCityStatus_Repair_FileName = "GuildLand_StatusRepair";

    public enum GuildBoardType
    {
        GuildBoard = 0,
        GuildBoardRecruit = 1,
    }

    public enum GuildLandPage
    {
        GuildLand = 0,
        GuildLandSpecial = 1,
        GuildMission = 2,
        GuildBunker = 3,
    }



    #endregion

    #region 資訊面板圖示
    /// <summary>
    /// 公會貢獻圖示
    /// </summary>
    public const string Icon_GuildExp = "GuildTechnology_ExpIcon";
    /// <summary>
    /// 公會AP圖示
    /// </summary>
    public const string Icon_GuildAp = "GuildTechnology_ChargeIcon";
    #endregion

    public const float ResourceAmountConvertEmitParticle = 1000.0f;

    #region 轉蛋

    public const int IN_SCROLLER_FIRST_GACHA_POOL_DATA_INDEX = 0;

    public const int OUTSIDE_SCROLLER_GACHA_POOL_COUNT = 0;

    #endregion

    /// <summary>
    /// These reuse the same scrollbar sprites as the guild storage bar, but in the opposite order.
    /// A low building fill shows Scrollbar_R and a full one shows Scrollbar_Exp, while full storage
    /// shows Scrollbar_R.
    /// </summary>
    public const string BuildingFill_0to29 = "Scrollbar_R";

    public const string BuildingFill_30to99 = "Scrollbar_Y";

    public const string BuildingFill_100 = "Scrollbar_Exp";

    #region Chat

    /// <summary>
    /// 敵人提示-公會支援
    /// </summary>
    public const string Guild_Warning_Help = "Map_ArmyRally";

    /// <summary>
    /// 敵人提示-攻擊
    /// </summary>
    public const string Enemy_Warning_Attack = "Map_War";

    /// <summary>
    /// 敵人提示-探勘
    /// </summary>
    public const string Enemy_Warning_Scout = "Map_Scout";

    /// <summary>
    /// 敵人提示-集結
    /// </summary>
    public const string Enemy_Warning_Rally = "Map_Rally";


    public const string Btn_Blue = "Btn_Blue";

    public const string Btn_Yellow = "Btn_Yellow";

    public const string Btn_Red = "Btn_Red";

    public const string Btn_Green = "Btn_Green";

    public const string Btn_Purple = "Btn_Purple";

    public const string Btn_Yellow2 = "Btn_Yellow2";

    #endregion

    #region Build

    /// <summary>
    /// 屬性數值的字串格式
    /// </summary>
    public static string GetAttrStringFormat(int attrType)
    {
        if (!Main_TableDefine.CharDefine.IsPercentAttr(attrType))
        {
            return Hero_Attr_StringFormat;
        }

        return Hero_Attr_StringFormat_Percent;
    }
    #endregion


    /// <summary>
    /// There are six colors at indices 0 to 5, in step with the keys 0 to 5 of RankColor below. A
    /// rank of 6 or higher throws IndexOutOfRangeException here and KeyNotFoundException there.
    /// </summary>
    public readonly static string[] RankResultLineColor =
        new string[] { "#8b8383","#6a7b46","#2d8ea4","#996db9","#ea950f","#e52524"};
    /// <summary>
    /// 地圖圖標階級顏色
    /// </summary>
    public readonly static Dictionary<int, string> RankColor =
        new Dictionary<int, string>() {
            { 0, "#ffffff" },
            { 1, "#80d87c" },
            { 2, "#70bddb" },
            { 3, "#be77e1" },
            { 4, "#ffa25c" },
            { 5, "#ff6261" }};


    /// <summary>
    /// 敵襲-箭塔攻速表
    /// </summary>
    public static float[] WallFireInterval = {1f,0.95f,0.85f,0.65f,0.3f};

    /// <summary>
    /// Returns the background sprite name for a unit's relation. Guild and Allies share
    /// Status_Bg_4, and any value not listed falls back to the same sprite as Neutral.
    /// </summary>
    public static string GetRelationColor(UnitRelationType relation)
    {
        switch (relation)
        {
            case UnitRelationType.Neutral:
                return "Status_Bg_2";
            case UnitRelationType.Self:
                return "Status_Bg_1";
            case UnitRelationType.Guild:
            case UnitRelationType.Allies:
                return "Status_Bg_4";
            case UnitRelationType.Enemy:
                return "Status_Bg_3";
            default:
                return "Status_Bg_2";
        }
    }

    /// <summary>
    /// Picks a status sprite name by testing the state in a fixed order. The relation only matters
    /// for ResCollect, and the purpose only matters for Move. For example, Move with FightBack
    /// gives "Status_Walk_R", while Move with Back gives "Status_Back_G".
    /// </summary>
    public static string GetStatusIconString(UnitStateType status, UnitRelationType relation, Game.Protobuf.Entity.TargetPurpose purpose)
    {
        if (status == UnitStateType.ResCollect)
        {
            if (relation == UnitRelationType.Self)
            {
                return "Status_Collect_B";
            }
            else if (relation == UnitRelationType.Guild)
            {
                return "Status_Collect_G";
            }
            else if (relation == UnitRelationType.Allies)
            {
                return "Status_Collect_Y";
            }
            else
            {
                // Neutral, Enemy and any other relation not matched above all share the red
                // collect icon.
                return "Status_Collect_R";
            }
        }

        if (status == UnitStateType.Move)
        {
            if (purpose == Game.Protobuf.Entity.TargetPurpose.Attack ||
                purpose == Game.Protobuf.Entity.TargetPurpose.FightBack)
            {
                return "Status_Walk_R";
            }
            else if (purpose == Game.Protobuf.Entity.TargetPurpose.Back)
            {
                return "Status_Back_G";
            }
            else
            {
                // Any purpose other than Attack, FightBack or Back gets the blue walk icon.
                return "Status_Walk_B";
            }
        }

        if (status == UnitStateType.Rally ||
            status == UnitStateType.Reinforce)
        {
            return "Status_Gather_B";
        }

        if (status == UnitStateType.Idle) { return "Status_Hold_B"; }
        if (status == UnitStateType.Attack) { return "Status_War_R"; }
        if (status == UnitStateType.Death) { return "Status_Dead"; }

        // For any state not matched above, an empty string comes back instead of a sprite name.
        // Callers need to handle that case before loading a sprite.
        return "";
    }
}
