/*
 * Defines the vocabulary of a tutorial system. ITeachingUI is the callback interface through which
 * events are reported to it: a scene entered, a clip ended, a window finished showing, a lock or
 * free action ended, or a close event fired. The enums classify tutorial steps, triggers, arrows,
 * camera moves and character-data checks. Nothing here holds state or logic, and each member's
 * integer is fixed by its position or its explicit value.
 */
namespace TeachingSystem
{
    public interface ITeachingUI
    {
        void TriggerEnterScene(string sceneName);
        void TriggerClipEnd(string clipName);
        void TriggerWndInFinish(string wndFormName);
        void TriggerLockActionEndEvent(TeachLockActionEndEvent ev);
        void TriggerFreeActionEndEvent(TeachFreeActionEndEvent ev);
        /// <summary>
        /// arg defaults to null, so a close event can be raised with no payload;
        /// TeachingCloseEventArg below is the shown implementation and carries only a building id.
        /// </summary>
        void TriggerCloseEvent(TeachingCloseEvent ev, ITeachingCloseEventArg arg = null);
        void OnTriggerSuccessWaitExecuteGroup();
        void OnWaitExecuteGroupEmptyEndTeach();
        void OnCancelTeaching();
        void LockOperation();
        void OnFinishNowTeachingGroup();
        void OnFinishAllForceTeachingGroup();
        void OnExecuteGroupFirstStep();
    }

    public enum TeachFreeActionEndEvent : int
    {
        GachaShowResultEnd = 0,
        StageWin = 1,
    }

    public enum TeachLockActionEndEvent : int
    {
        DefeatAnyNpc = 0,
    }

    public enum TeachingArrowClickAreaType : int
    {
        Default = 0,
        Custom = 1,
        RefTarget = 2,
    }

    /// <summary>
    /// Sources for an arrow's position: a fixed position, a game object, a zone entity, a building,
    /// or a HUD button on a building or a zone troop.
    /// </summary>
    public enum TeachingArrowPosType : int
    {
        Pos = 0,
        GOPos = 1,
        ZoneEntityPos = 2,
        BuildingPos = 3,
        BuildingHUDButtonPos = 4,
        ZoneTroopHUDButtonPos = 5,
    }

    public enum TeachingArrowType : int
    {
        Sprite_Up = 0,
        Sprite_TopRight = 1,
        Sprite_Right = 2,
        Sprite_Left = 3,
        Sprite_TopLeft = 4,
    }

    public enum TeachingArrowWaitType : int
    {
        None = 0,
        ClipEnd = 1,
        WndFormInFinish = 2,
    }

    public enum TeachingBuildingHUDButtonType : int
    {
        Header = 0,
        Function = 1,
    }

    public enum TeachingCameraOperateType : int
    {
        GuildLeaderCastle = 0,
        Position = 1,
        Building = 2,
        ScaleToY = 3,
    }

    public enum TeachingCheckActivityStateType : int
    {
        Open = 0,
        Close = 1,
    }

    public enum TeachingCheckBuildingStateType : int
    {
        IsLocked = 0,
        Idle = 1,
        IsUpgradeBuilding = 2,
        IsProduct = 3,
        ProductWaitReceive = 4,
    }

    public enum TeachingCheckCharacterDataType : int
    {
        Mission = 0,
        Guild = 1,
        Building = 2,
        Activity = 3,
        Hero = 4,
    }

    public enum TeachingCheckGuildType : int
    {
        HaveGuild = 0,
    }

    public enum TeachingCheckMissionStateType : int
    {
        Unfinished = 0,
        CanFinished = 1,
        Finished = 2,
    }

    /// <summary>
    /// Once a character-data check is met, the step can keep checking, finish and move to the next
    /// step, or finish the whole group and move to the next group.
    /// </summary>
    public enum TeachingCheckedCharacterDataBehaviorType : int
    {
        KeepChecking = 0,
        FinishStepAndToNextStep = 1,
        FinishGroupAndToNextGroup = 2,
    }

    public enum TeachingCloseEvent : int
    {
        UIClick = 0,
        BuildingSelect = 1,
        ClickAnyWhere = 2,
    }

    /// <summary>
    /// Being a struct, an instance passed as ITeachingCloseEventArg is boxed, so changes made
    /// through the interface do not reach the caller's copy.
    /// </summary>
    public struct TeachingCloseEventArg : ITeachingCloseEventArg
    {
        public int BuildingSelectId;
    }

    /// <summary>
    /// Holds the same single field as TeachingCloseEventArg but implements the callback interface,
    /// so one cannot be passed where the other is expected.
    /// </summary>
    public struct TeachingCloseEventCallbackArg : ITeachingCloseEventCallbackArg
    {
        public int BuildingSelectId;
    }

    public enum TeachingGroupConditionType : int
    {
        NowLevel = 0,
        NowScene = 1,
    }

    /// <summary>
    /// Step kinds run 0 to 9 with no gaps; WorldPositionDragTips, UIOperate and CameraLookTargetPos
    /// have matching states in NowTeachingStepState.
    /// </summary>
    public enum TeachingGroupStepType : int
    {
        Talk = 0,
        Arrow = 1,
        CallGameEvent = 2,
        FreeAction = 3,
        WaitEnterScene = 4,
        LockAction = 5,
        CheckCharacterData = 6,
        WorldPositionDragTips = 7,
        UIOperate = 8,
        CameraLookTargetPos = 9,
    }

    public enum TeachingGroupTriggerType : int
    {
        OpenUI = 0,
        CloseUI = 1,
        EnterScene = 2,
        TeachingGroupEnd = 3,
        ParameterName = 4,
        ItemID = 5,
        Always = 6,
        DirectlyFinish = 7,
    }

    public enum TeachingRewardType : int
    {
        Resource = 0,
        Item = 1,
    }

    public enum TeachingTalkNpcModelType : int
    {
        Spine = 0,
        Image = 1,
    }

    public enum TeachingTalkNpcType : int
    {
        Left = 0,
        Right = 1,
    }

    public enum TeachingTextArrowType : int
    {
        Sprite_LeftTriangle = 0,
        Sprite_RightTriangle = 1,
        Sprite_UpTriangle = 2,
        Sprite_DownTriangle = 3,
    }

    public enum TeachingUIOperateType : int
    {
        Open = 0,
        Close = 1,
        PlayClip = 2,
        ResourceRestore = 3,
        CloseWnd = 4,
    }

    public enum TeachingZoneEntityType : int
    {
        Troop = 0,
        Npc = 1,
        Castle = 2,
    }
}
