/*
 * Shared UI-layer declarations. They include observer interfaces for the back button, for UI
 * performance clips and view transitions, and for lists of open windows, plus an interface that
 * exposes an IL script implementation. Back-button priority constants and enums cover loading
 * flags, lobby view distances, tutorial step states, tips, and notification and system windows. No
 * logic lives here; the types only fix names and integer values.
 */
using System.Collections.Generic;

namespace UIFramework
{
    /// <summary>
    /// Plain int constants rather than an enum, with GuideSystem at 0 and Chat at 1.
    /// </summary>
    public static class BackButtonProiority
    {
        public const int GuideSystem = 0;
        public const int Chat = 1;
    }

    public enum GameObjectBehaviorType : int
    {
        KeepOn = 0,
        StartOver = 1,
        TurnOff = 2,
    }

    public interface IBackButtonObserver
    {
        /// <summary>
        /// The bool result is the observer's answer to a single back-button press.
        /// </summary>
        bool OnClickBackButton();
    }

    public interface ILUIInstance
    {
        /// <summary>
        /// ILImp returns the ILScript.UI.ILUIImp object and ILImpClassName returns a class name as
        /// a string.
        /// </summary>
        ILScript.UI.ILUIImp ILImp();
        string ILImpClassName();
    }

    public interface IUIPerformanceActionObserver
    {
        void PerformanaceClipStart(string performanceClipName);
        void PerformanaceClipEnd(string performanceClipName);
        void OnUIViewIn();
        void OnUIViewOut();
    }

    public interface IUISystemObserver
    {
        void OnNotifyOpenWndList(List<string> wndList);
    }

    /// <summary>
    /// The values 1, 2 and 4 are distinct bits, but without [Flags] a combination such as
    /// NORMALWAITING|LOADUI is just the int 5 and prints as a number rather than as names.
    /// </summary>
    public enum LoadingShortFlag : int
    {
        NONE = 0,
        NORMALWAITING = 1,
        CONNECTING = 2,
        LOADUI = 4,
    }

    public enum LobbyViewMode : int
    {
        Normal = 0,
        MiddleDistance_1 = 1,
        MiddleDistance_2 = 2,
        LongDistance = 3,
    }

    /// <summary>
    /// States are numbered 0 to 21; the Talk entries 5 to 10 are consecutive phases of a talk step,
    /// from setup through model out.
    /// </summary>
    public enum NowTeachingStepState : int
    {
        None = 0,
        FreeAction = 1,
        LockAction = 2,
        CallGameEvent = 3,
        ArrowSetup = 4,
        TalkSetup = 5,
        TalkWaitModelIn = 6,
        TalkWaitTalkIn = 7,
        TalkWaitClick = 8,
        TalkWaitTalkOut = 9,
        TalkWaitModelOut = 10,
        WaitDelayEnd = 11,
        WaitClipEnd = 12,
        WaitWndInFinish = 13,
        WaitEnterScene = 14,
        CheckingCharacterData = 15,
        OpenUI = 16,
        WorldPositionDragTips = 17,
        UIOperate = 18,
        WaitGetBuildingBtnPos = 19,
        WaitGetZoneTroopBtnPos = 20,
        WaitCameraLookTarget = 21,
    }

    public enum TeachType : int
    {
        Teaching = 0,
        Guiding = 1,
    }

    public enum TipDir : int
    {
        up = 0,
        down = 1,
        left = 2,
        right = 3,
    }

    public enum TipMainMove : int
    {
        NoLock = 0,
        LockX = 1,
        LockY = 2,
    }

    public enum UIChangeNameType : int
    {
        Player = 1,
        Guild = 2,
    }

    public enum UINotifyWindowsType : int
    {
        Marquee = 0,
        Notify = 1,
        Forbidden = 2,
        Vip = 3,
        GuildTechActive = 4,
        GetGachaRewards = 5,
        GetHeroShopRewards = 6,
        Warning = 7,
        CastleLevel = 8,
        GuildCity = 9,
        BattlefieldCountdown = 10,
    }

    public enum UISystemWIndowsType : int
    {
        Confirm = 0,
        YesOrNo = 1,
    }

    /// <summary>
    /// OK and Ok are aliases of Confirm (0), so all three compare equal and ToString on 0 may
    /// return any one of those names.
    /// </summary>
    public enum UISystemWindowsActionType : int
    {
        Confirm = 0,
        Cancel = 1,
        OK = Confirm,
        Ok = Confirm,
    }

    /// <summary>
    /// Nono is the zero value; from MessageShowUp through ArmyCountInfoShowDown, each Up member is
    /// even and its Down partner is the next odd number, covering 2 through 31.
    /// </summary>
    public enum UITipType : int
    {
        Nono = 0,
        Hero = 1,
        MessageShowUp = 2,
        MessageShowDown = 3,
        SkillShowUp = 4,
        SkillShowDown = 5,
        NoneItemShowUpWithAmount = 6,
        NoneItemShowDownWithAmount = 7,
        NoneItemShowUp = 8,
        NoneItemShowDown = 9,
        ResourceItemShowUpWithAmount = 10,
        ResourceItemShowDownWithAmount = 11,
        ResourceItemShowUp = 12,
        ResourceItemShowDown = 13,
        ItemOfItemShowUpWithAmount = 14,
        ItemOfItemShowDownWithAmount = 15,
        ItemOfItemShowUp = 16,
        ItemOfItemShowDown = 17,
        EquipShowUpWithAmount = 18,
        EquipShowDownWithAmount = 19,
        EquipShowUp = 20,
        EquipShowDown = 21,
        AvatarFrameShowUpWithAmount = 22,
        AvatarFrameShowDownWithAmount = 23,
        AvatarFrameShowUp = 24,
        AvatarFrameShowDown = 25,
        TroopShowUp = 26,
        TroopShowDown = 27,
        MessageTinyShowUp = 28,
        MessageTinyShowDown = 29,
        ArmyCountInfoShowUp = 30,
        ArmyCountInfoShowDown = 31,
        FollowerEquip = 32,
        FollowerChange = 33,
        FollowerWarmTip = 34,
        AssociationInfo = 35,
        MapObjectTip = 36,
        JoinWarTip = 37,
        SkinTip = 38,
        CalendarTip = 39,
        BattleReportCityBuffTipLeft = 40,
        BattleReportCityBuffTipRight = 41,
        WildcardTip = 42,
        // The hero-tip kinds TipNameDict maps to WndForm_Tip_Hero.
        HeroFullStar = 43,
        HeroBattlePower = 44,
        HeroAmount = 45,
        HeroRegeneration = 46,
        HeroCareer = 47,
        HeroAttackPower = 48,
        HeroExp = 49,
        BroadConditionConsume = 50,
        HeroFixedAttribute = 51,
        HeroUltimate = 52,
        HeroBasicAttack = 53,
        HeroJobSkill = 54,
        HeroSkill = 55,
        Default = 56,
        InstitutionMaxLevel = 57,
        StrategyBattlePower = 58,
        TechSpeed = 59,
        TechCoin = 60,
        GuildTechMaxLevel = 61,
        StageWarning = 62,
    }
}
