/*
 * Holds string names for UI animation nodes and performance clips as constants in two nested
 * classes. A caller uses the string value, not the constant name, and several values differ from
 * their names, such as TroopHeroHUDStart holding "Master_In". Some values are Chinese text and
 * others are ASCII with underscores; nothing here normalizes them, so each must be kept exactly as
 * written.
 */
using BRASANO.Game.Map;
using UnityEngine;
using UnityEngine.UI;

public class UIPerformanceConst
{
    /// <summary>
    /// Node names. Two of them share both name and value with constants in PerformanaceClipName.
    /// </summary>
    public class NodeName
    {
        /// <summary>
        /// Same value as PerformanaceClipName.GachaOpeningAnimationPlay, but it is a separate
        /// constant, so editing one does not change the other.
        /// </summary>
        public const string GachaOpeningAnimationPlay = "Gacha_OpeningAnimation_Play";
        public const string GachaShowResult = "Gacha_ShowResult";
        /// <summary>
        /// This value and the next two are Chinese text rather than ASCII identifiers; keep them
        /// character for character.
        /// </summary>
        public const string GachaContinueDrwan = "播放連抽特效";
        public const string ResultOneDrawnWaitTime = "單抽結算表演時間";
        public const string ResultTenDrawnWaitTime = "十抽結算表演時間";
    }

    /// <summary>
    /// Clip names grouped by feature. Its Gacha entries overlap with NodeName.
    /// </summary>
    public class PerformanaceClipName
    {
        // 資源指示
        public const string Resource_GrainEffect = "GrainEffect";
        /// <summary>
        /// Each resource effect value is the resource word followed by "Effect".
        /// </summary>
        public const string Resource_StoneEffect = "StoneEffect";
        public const string Resource_WoodEffect = "WoodEffect";
        public const string Resource_MetalEffect = "MetalEffect";
        public const string Resource_MoneyEffect = "MoneyEffect";
        public const string Resource_GoldEffect = "GoldEffect";
        public const string Resource_SilverEffect = "SilverEffect";


        // 抽卡
        // 按鈕特效
        public const string GachaPlayFreeDrawnFxBtn = "播放免費抽按鈕特效";
        public const string GachaPlayOneDrawnFxBtn = "播放單抽按鈕特效";
        public const string GachaPlayTenDrawnFxBtn = "播放十抽按鈕特效";

        // 顯示系統文字
        public const string SystemWindows_ShowGather = "ShowGather";
        public const string SystemWindows_ShowNotice = "ShowNotice";
        public const string SystemWindows_ShowMarquee = "ShowMarquee";
        public const string SystemWindows_ShowForbidden = "ShowForbidden";

        // 選將系統
        public const string OpenSelectHeroList = "OpenSelectHeroList";
        public const string CloseSelectHeroList = "CloseSelectHeroList";
        public const string OpenSaveLoadList = "OpenSaveLoadList";
        public const string CloseSaveLoadList = "CloseSaveLoadList";
        public const string ResetBuildArmy = "ResetBuildArmy";

        // 伙伴收集達成星星 旋轉開場
        public const string Widget_HeroList_RedStar = "Widget_HeroList_RedStar";
        public const string Widget_HeroList_YellowStar = "Widget_HeroList_YellowStar";
        public const string Widget_HeroList_BlueStar = "Widget_HeroList_BlueStar";
        public const string Widget_HeroList_PurpleStar = "Widget_HeroList_PurpleStar";
        public const string Widget_HeroList_CloseStar = "Widget_HeroList_CloseStar";
        
        // 設置功能
        // 播放戰力特效
        public const string WndForm_Hero_Info_Play_PowerIncrease = "WndForm_Hero_Info_Play_PowerIncrease";
        public const string WndForm_Hero_Info_Stop_PowerIncrease = "WndForm_Hero_Info_Stop_PowerIncrease";
        // 關閉套裝資訊
        public const string WndForm_Hero_Info_Close_EquipSetBonus = "WndForm_Hero_Info_Close_EquipSetBonus";
        // 播放換裝遲緩特效
        public const string Widget_Equip_No_Play_ChangeEquip = "Widget_Equip_No_Play_ChangeEquip";
        public const string Widget_Equip_No_Stop_ChangeEquip = "Widget_Equip_No_Stop_ChangeEquip";

        // 戰鬥隊伍
        // HUD
        // 打開主將技能動畫
        public const string HUD_Active_MainSkillFx = "HUD_Active_MainSkillFx";
        public const string HUD_Close_AllFx = "HUD_Close_AllFx";

        // 戰鬥技能
        public const string HUD_SkillHurt = "HUD_SkillHurt";

        // 地圖資訊
        public const string OpenMapInfo = "OpenMapInfo";
        public const string CloseMapInfo = "CloseMapInfo";
        public const string MapMark = "MapMark";

        // 城市
        // 商城禮包
        public const string PurchaseGiftIn    = "PurchaseGift_In";

        // 完成抽卡 加過場動畫
        // 開始抽卡(飛)
        public const string GachaOpeningAnimationPlay = "Gacha_OpeningAnimation_Play";
        public const string GachaOpeningAnimationEnd = "Gacha_OpeningAnimation_End";

        // 抽卡結果顯示
        public const string GachaShowResult = "Gacha_ShowResult";
        /// <summary>
        /// Unlike the ASCII names around them, this value and the next are Chinese text.
        /// </summary>
        public const string GachaShowResultEnd = "結算結束";
        public const string GachaContinueDrawnEnd = "連抽特效結束";

        // 主帥 HUD
        public const string TroopHeroHUDStart = "Master_In";
        /// <summary>
        /// Pairs with TroopHeroHUDStart. Its value "Master_Out" does not match the constant name.
        /// </summary>
        public const string TroopHeroHUDEnd = "Master_Out";

        public const string TroopHeroActiveSecondHeroSkillStart = "SecondHero_In";
        /// <summary>
        /// The values "SecondHero_In" and "SecondHero_Out" follow the same In/Out pattern as the
        /// master HUD pair.
        /// </summary>
        public const string TroopHeroActiveSecondHeroSkillEnd = "SecondHero_Out";

        /// <summary>
        /// The value is "SkillHurt", not the "HUD_SkillHurt" held by HUD_SkillHurt, so these are
        /// two different names.
        /// </summary>
        public const string TroopHeroTakingSkillDamageFx = "SkillHurt";

        /// <summary>
        /// The value "ResetTroopHero" puts the words in a different order from the constant name.
        /// </summary>
        public const string TroopHeroReset = "ResetTroopHero";
    }
}
