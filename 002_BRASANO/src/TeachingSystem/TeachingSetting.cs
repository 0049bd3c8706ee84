/*
 * Serializable data for teaching groups, held in a TeachingSetting ScriptableObject asset that
 * lists the groups and finds them by ID or by trigger type. Each TeachingGroup pairs one
 * TeachGroupTrigger with an ordered list of TeachingGroupStep entries and a list of TeachingReward
 * entries. A step is one flat record whose StepType decides the kind of step; Arrow steps can
 * build a close-event callback argument. Steps, triggers and talk steps offer copies that do not
 * share their lists, and TriggerArg carries a parameter as either a name or an ID.
 */
using System;
using System.Collections.Generic;
using BRASANO.Game.HUD;
using UnityEngine;
using UnityEngine.Serialization;

namespace TeachingSystem
{
    // 程式一開始就要知道, 但引導流程讀取可能在下一個場景
    // 為避現場景內雜亂的取得事件引數, 定義了以下資料
    [Serializable]
    public class TeachingGroupStep
    {
        /// <summary>
        /// Chooses the kind of step; GenTeachingCloseEventCallbackArg builds an argument only when
        /// this is Arrow.
        /// </summary>
        [Header("該步驟的總類")]
        [SerializeField]
        public TeachingGroupStepType StepType;
        [SerializeField]
        public bool GameEventUseArg = true;
        public TeachFreeActionEndEvent FreeActionEndEvent;
        public TeachLockActionEndEvent LockActionEndEvent;
        [SerializeField]
        public bool FinishGroup;
        [SerializeField] 
        public int GameEventID;

        [SerializeField]
        public uint GameEventArg;

        [Header("NPC對話編輯相關選項")]
        [SerializeField]
        public TeachingTalkNpcModelType NpcModelType;
        [SerializeField]
        public TeachingTalkNpcType NpcType;
        [SerializeField]
        public string NpcName;
        [SerializeField]
        public int NpcNameTextId;
        /// <summary>
        /// Starts as an empty list rather than null, so the copy constructor can AddRange into it;
        /// the source's list must be non-null, as AddRange throws on null.
        /// </summary>
        [SerializeField] 
        public List<int> TalkTextIDs = new List<int>();
        /// <summary>
        /// Filled by value in the copy constructor: each entry is duplicated through
        /// TeachingTalkStep.Copy.
        /// </summary>
        [SerializeField]
        public List<TeachingTalkStep> TalkStep = new List<TeachingTalkStep>();
        
        [Header("游標相關選項")]
        [SerializeField]
        public TeachingArrowType ArrowType;
        [SerializeField]
        public TeachingCloseEvent ArrowCloseType;
        [SerializeField]
        public TeachingArrowPosType ArrowPosType;
        [SerializeField]
        public bool ShowArrowTxt;
        [SerializeField]
        public Vector2 ArrowTxtOffset = Vector2.zero;
        [SerializeField]
        public int ArrowTxtIndex;
        [SerializeField]
        public TeachingTextArrowType TeachingTextArrowType;
        [SerializeField]
        public float Scale = 1;
        [SerializeField]
        public Vector2 Pos;
        /// <summary>
        /// Defaults to "WndForm_Lobby" both here and in the parameterless constructor, so a new
        /// step names that form until it is edited.
        /// </summary>
        [SerializeField]
        public string WndFormName = "WndForm_Lobby";
        [SerializeField]
        public string RefGoPath; //真實挑選物件
        [SerializeField] 
        public bool UseAssignChild = false;
        [SerializeField]
        public int ChildNumber = 1;
        [SerializeField]
        public string ChildName;
        [SerializeField]
        public string ChildRefGoPath;
        [SerializeField]
        public Vector2 OffsetPos;        
        [SerializeField] 
        public bool CircleOpen = true;
        [SerializeField] 
        public bool CircleLightFxOpen = true;
        [SerializeField]
        public TeachingArrowClickAreaType ClickAreaType;
        [SerializeField]
        public Vector2 CustomClickAreaSize;
        [SerializeField]
        public bool OnlyClickRefGoPos;
        [SerializeField]
        public TeachingArrowWaitType WaitType;
        [SerializeField]
        public string WaitClipName = string.Empty;
        [SerializeField]
        public TeachingZoneEntityType ZoneEntityType;
        [SerializeField]
        public int ZoneEntityNo;
        [SerializeField]
        public int BuildingAreaId;
        [SerializeField]
        public TeachingBuildingHUDButtonType BuildingHUDButtonType;
        [SerializeField]
        public int BuildingHeaderEvent;
        [SerializeField]
        public int BuildingFuncEvent;
        [SerializeField]
        public TroopFuncType ZoneTroopFuncType;
        [SerializeField]
        public bool ShowGuideFrame;
        [SerializeField]
        public Vector2 CustomGuideFrameSize = Vector2.zero;
        [SerializeField]
        public Vector2 GuideFramePosition = Vector2.zero;
        [SerializeField]
        public bool SkipInExecuteError;
        [SerializeField]
        public string WaitEnterSceneName;
        [SerializeField]
        public TeachingCheckCharacterDataType CheckDataType;
        [SerializeField]
        public int CheckDataId;
        [SerializeField]
        public TeachingCheckedCharacterDataBehaviorType CheckedDataConformBehaviorType;
        [SerializeField]
        public TeachingCheckedCharacterDataBehaviorType CheckedDataNonConformBehaviorType;
        [SerializeField]
        public TeachingCheckMissionStateType CheckMissionStateType;
        [SerializeField]
        public TeachingCheckGuildType CheckGuildType;
        [SerializeField]
        public TeachingCheckBuildingStateType CheckBuildingStateType;
        [SerializeField]
        public TeachingCheckActivityStateType CheckActivityStateType;

        //暫時採取，開放給策劃檢查條件的任何參數, 應依序填入該條件所需的所有參數
        public int CheckHeroType;
        /// <summary>
        /// These four hero-check ints lack SerializeField but are still serialized by Unity, being
        /// public fields of a Serializable class; the copy constructor carries them over like the
        /// rest.
        /// </summary>
        public int CheckHeroDataType;
        public int CheckHeroDataCheckType;
        public int CheckHeroDataArg;

        [SerializeField]
        public List<TeachingUIOperate> UIOperateList = new List<TeachingUIOperate>();
        [SerializeField]
        public bool DragFingerActive;
        [SerializeField]  
        public Vector3 DragFingerStartPosition;
        [SerializeField]
        public Vector3 DragFingerEndPosition;
        [SerializeField]
        public float DragFingerAniOnceDuration;
        [SerializeField]
        public bool DragCircleActive;
        [SerializeField]
        public Vector3 DragCirclePosition;
        [SerializeField]
        public float DragCircleScale;
        /// <summary>
        /// FormerlySerializedAs makes Unity load values stored under the name CameraLookTargetType
        /// into this field, so assets using that name keep their setting.
        /// </summary>
        [FormerlySerializedAs("CameraLookTargetType")]
        public TeachingCameraOperateType CameraOperateType;
        /// <summary>
        /// Camera defaults: UseCameraY true with CameraY 120, LookPosition at the origin and
        /// CameraTime -1; none carry SerializeField, but as public fields they are serialized
        /// anyway.
        /// </summary>
        public bool UseCameraY = true;
        public float CameraY = 120;
        public Vector3 LookPosition = Vector3.zero;
        public bool CameraOperateFinishOnTrigger;
        public float CameraTime = -1;
        public int LookBuildingAreaId;
        [SerializeField]
        public float ExecuteDelayTime;

        /// <summary>
        /// Declaring the copy constructor removes the implicit parameterless one, so this restores
        /// it for code such as new TeachingGroupStep(); it reapplies the Scale and WndFormName
        /// initializer values.
        /// </summary>
        public TeachingGroupStep()
        {
            Scale = 1.0f;
            WndFormName = "WndForm_Lobby";
        }
        /// <summary>
        /// Runs after the field initializers, so the new step's lists start empty and are then
        /// filled. Value fields and strings end up independent, TalkStep entries are deep-copied
        /// and UIOperateList entries are shared. A field added to the class must also be added
        /// here, or Copy leaves it at its default; a null copy throws NullReferenceException.
        /// </summary>
        public TeachingGroupStep(TeachingGroupStep copy)
        {
            StepType = copy.StepType;
            FreeActionEndEvent = copy.FreeActionEndEvent;
            GameEventUseArg = copy.GameEventUseArg;
            LockActionEndEvent = copy.LockActionEndEvent;
            FinishGroup = copy.FinishGroup;
            ShowGuideFrame = copy.ShowGuideFrame;
            CustomGuideFrameSize = copy.CustomGuideFrameSize;
            GuideFramePosition = copy.GuideFramePosition;
            SkipInExecuteError = copy.SkipInExecuteError;
            GameEventID = copy.GameEventID;
            GameEventArg = copy.GameEventArg;
            NpcModelType = copy.NpcModelType;
            NpcType = copy.NpcType;
            NpcName = copy.NpcName;
            NpcNameTextId = copy.NpcNameTextId;
            TalkTextIDs.AddRange(copy.TalkTextIDs);
            // Each talk step goes through its Copy property, so editing a copied step's talk steps
            // leaves the source untouched.
            foreach (var c in copy.TalkStep)
            {
                TalkStep.Add(c.Copy);
            }
            ArrowType = copy.ArrowType;
            ArrowCloseType = copy.ArrowCloseType;
            ArrowPosType = copy.ArrowPosType;
            ShowArrowTxt = copy.ShowArrowTxt;
            ArrowTxtOffset = copy.ArrowTxtOffset;
            ArrowTxtIndex = copy.ArrowTxtIndex;
            TeachingTextArrowType = copy.TeachingTextArrowType;
            Scale = copy.Scale;
            Pos = copy.Pos;
            WndFormName = copy.WndFormName;
            RefGoPath = copy.RefGoPath;
            UseAssignChild = copy.UseAssignChild;
            ChildNumber = copy.ChildNumber;
            ChildName = copy.ChildName;
            ChildRefGoPath = copy.ChildRefGoPath;
            OffsetPos = copy.OffsetPos;
            CircleOpen = copy.CircleOpen;
            CircleLightFxOpen = copy.CircleLightFxOpen;
            ClickAreaType = copy.ClickAreaType;
            CustomClickAreaSize = copy.CustomClickAreaSize;
            OnlyClickRefGoPos = copy.OnlyClickRefGoPos;
            WaitType = copy.WaitType;
            WaitClipName = copy.WaitClipName;
            ZoneEntityType = copy.ZoneEntityType;
            ZoneEntityNo = copy.ZoneEntityNo;
            WaitEnterSceneName = copy.WaitEnterSceneName;
            BuildingAreaId = copy.BuildingAreaId;
            BuildingHUDButtonType = copy.BuildingHUDButtonType;
            BuildingHeaderEvent = copy.BuildingHeaderEvent;
            BuildingFuncEvent = copy.BuildingFuncEvent;
            ZoneTroopFuncType = copy.ZoneTroopFuncType;
            CheckDataType = copy.CheckDataType;
            CheckDataId = copy.CheckDataId;
            CheckedDataConformBehaviorType = copy.CheckedDataConformBehaviorType;
            CheckedDataNonConformBehaviorType = copy.CheckedDataNonConformBehaviorType;
            CheckMissionStateType = copy.CheckMissionStateType;
            CheckGuildType = copy.CheckGuildType;
            CheckBuildingStateType = copy.CheckBuildingStateType;
            CheckActivityStateType = copy.CheckActivityStateType;
            CheckHeroType = copy.CheckHeroType;
            CheckHeroDataType = copy.CheckHeroDataType;
            CheckHeroDataCheckType = copy.CheckHeroDataCheckType;
            CheckHeroDataArg = copy.CheckHeroDataArg;
            DragFingerActive = copy.DragFingerActive;
            DragFingerStartPosition = copy.DragFingerStartPosition;
            DragFingerEndPosition = copy.DragFingerEndPosition;
            DragFingerAniOnceDuration = copy.DragFingerAniOnceDuration;
            DragCircleActive = copy.DragCircleActive;
            DragCirclePosition = copy.DragCirclePosition;
            DragCircleScale = copy.DragCircleScale;
            // AddRange copies only references, so both steps share the same TeachingUIOperate
            // objects; changing one entry's Type or paths shows in both.
            UIOperateList.AddRange(copy.UIOperateList);
            CameraOperateType = copy.CameraOperateType;
            UseCameraY = copy.UseCameraY;
            CameraY = copy.CameraY;
            LookPosition = copy.LookPosition;
            CameraOperateFinishOnTrigger = copy.CameraOperateFinishOnTrigger;
            CameraTime = copy.CameraTime;
            LookBuildingAreaId = copy.LookBuildingAreaId;
            ExecuteDelayTime = copy.ExecuteDelayTime;
        }        

        public TeachingGroupStep Copy()
        {
            return new TeachingGroupStep(this);
        }

        /// <summary>
        /// Returns null for any step that is not Arrow, so callers must check for null. For Arrow
        /// steps it returns a fresh argument and sets BuildingSelectId only when ArrowCloseType is
        /// BuildingSelect: an Arrow step with BuildingSelect and BuildingAreaId 12 yields
        /// BuildingSelectId 12, while other close types leave it as the argument's constructor set
        /// it.
        /// </summary>
        public ITeachingCloseEventCallbackArg GenTeachingCloseEventCallbackArg()
        {
            if (StepType == TeachingGroupStepType.Arrow)
            {
                TeachingCloseEventCallbackArg result;
                result = new TeachingCloseEventCallbackArg();
                if (ArrowCloseType == TeachingCloseEvent.BuildingSelect)
                {
                    result.BuildingSelectId = BuildingAreaId;
                }
                return result;
            }
            return null;
        }
    }

    /// <summary>
    /// Plain data for one entry of a step's UIOperateList; it has no copy method of its own.
    /// </summary>
    [Serializable]
    public class TeachingUIOperate
    {
        public TeachingUIOperateType Type;
        public string WndFormName;
        public string GoPath;
        public string ClipName;
    }

    [Serializable]
    public class TeachGroupTrigger
    {
        [SerializeField]
        public TeachingGroupTriggerType TriggerType;
        [SerializeField]
        public float TriggerDelayTime;
        [SerializeField]
        public string Name;
        /// <summary>
        /// 當觸發引導組完成時，會結束該引導組, 並開啟這一組處理
        /// </summary>
        [SerializeField]
        public int EndGroupID;

        /// <summary>
        /// Parameterless constructor kept alongside the copy constructor; TeachingGroup's Trigger
        /// initializer relies on it.
        /// </summary>
        public TeachGroupTrigger(){}
        
        public TeachGroupTrigger( TeachGroupTrigger copy )
        {
            TriggerType = copy.TriggerType;
            TriggerDelayTime = copy.TriggerDelayTime;
            Name = copy.Name;
            EndGroupID = copy.EndGroupID;
        }

        /// <summary>
        /// Returns a new trigger built by the copy constructor, which copies TriggerType,
        /// TriggerDelayTime, Name and EndGroupID.
        /// </summary>
        public TeachGroupTrigger Copy()
        {
            return new TeachGroupTrigger(this);
        }
    }
    
    // 程式一開始就要知道, 但引導流程讀取可能在下一個場景
    // 為避現場景內雜亂的取得事件引數, 定義了以下資料
    [Serializable]
    public class TeachingGroup
    {
        [SerializeField]
        public bool HideGroup;
        /// <summary>
        /// 為了方便美術/策劃識別, 所讀的內建名稱是字串 GroupName
        /// </summary>
        [SerializeField]
        public string GroupName;

        /// <summary>
        /// Private backing store for GroupID; nothing outside this class can assign it, so a
        /// group's ID comes from the serialized asset data, and GetGroup matches on it.
        /// </summary>
        [SerializeField]
        int _teachID;
        public int GroupID
        {
            get
            {
                return _teachID;
            }
        }

        [SerializeField]
        public bool NeedPreGroup;

        [SerializeField]
        public int PreGroupID;

        /// <summary>
        /// Public without SerializeField, so Unity still serializes it; Rewards below is serialized
        /// the same way.
        /// </summary>
        public bool NeedReward;
        /// <summary>
        /// Initialized so a newly constructed group has a non-null trigger, which GetGroups reads
        /// without a null check.
        /// </summary>
        [SerializeField]
        public TeachGroupTrigger Trigger = new TeachGroupTrigger();
        [SerializeField]
        public List<TeachingGroupStep> Steps = new List<TeachingGroupStep>();
        public List<TeachingReward> Rewards = new List<TeachingReward>();
    }
    
    /// <summary>
    /// One reward entry; RewardQuantity is a long, and RewardType starts as Item for new entries.
    /// </summary>
    [Serializable]
    public class TeachingReward
    {
        public int RewardId;
        public long RewardQuantity;
        public TeachingRewardType RewardType = TeachingRewardType.Item;
    }

    [Serializable]
    public class TeachingTalkStep
    {
        //抓文字表的ID
        public int TalkTextIDs;
        //Spine動畫名稱
        public string SpineAnimationName;
        //圖片名稱
        public string ImageName;

        /// <summary>
        /// A property, not a method: each read creates a new TeachingTalkStep with the same ID and
        /// names, so the copy can be edited without touching the source.
        /// </summary>
        public TeachingTalkStep Copy
        {
            get
            {
                return new TeachingTalkStep
                {
                    TalkTextIDs = TalkTextIDs,
                    SpineAnimationName = SpineAnimationName,
                    ImageName = ImageName
                };
            }
        }
    }
    /// <summary>
    /// CreateAssetMenu adds a "Create TeachingSetting" item to the Unity editor's Assets &gt;
    /// Create menu and names new assets TeachingSetting by default.
    /// </summary>
    [CreateAssetMenu( fileName = "TeachingSetting", menuName = "Create TeachingSetting" )]
    public class TeachingSetting : ScriptableObject
    {
        [SerializeField]
        public int UsingZoneBeforeGroup;
        [SerializeField]
        public int LastForceTeachingGroup;
        [SerializeField]
        List<TeachingGroup> _groups = new List<TeachingGroup>(); 

        [SerializeField]
        public float WaitExecuteFirstStepTimeout = 2; 
        /// <summary>
        /// Returns the live list itself, not a copy, so adding or removing through Group changes
        /// the asset's groups directly.
        /// </summary>
        public List<TeachingGroup> Group
        {
            get
            {
                return _groups;
            }
        }

        /// <summary>
        /// List.Find returns the first group whose GroupID matches, in list order, or null when
        /// none does; if two groups both use ID 24, only the earlier one is ever returned.
        /// </summary>
        public TeachingGroup GetGroup(int groupID)
        {
            return _groups.Find(r => r.GroupID == groupID);
        }
        /// <summary>
        /// Builds a new list on each call holding every group whose trigger type equals the
        /// argument, in asset order; it is empty, never null, when nothing matches.
        /// </summary>
        public List<TeachingGroup> GetGroups(TeachingGroupTriggerType trigger)
        {
            List<TeachingGroup> ret = new List<TeachingGroup>();
            foreach (TeachingGroup group in _groups)
            {
                if (group.Trigger.TriggerType == trigger)
                {
                    ret.Add(group);
                }
            }
            return ret;
        }

    }
    /// <summary>
    /// Carries a trigger parameter as either a name or an ID; each constructor sets the one given
    /// and resets the other, e.g. new TriggerArg(5) gives ParameterName "" and ParmeterID 5.
    /// </summary>
    public struct TriggerArg
    {
        public string ParameterName;
        public int ParmeterID;
        public TriggerArg(string name)
        {
            ParameterName = name;
            ParmeterID = 0;
        }
        /// <summary>
        /// Sets an empty name rather than null; by contrast default(TriggerArg) leaves
        /// ParameterName null.
        /// </summary>
        public TriggerArg(int id)
        {
            ParameterName = string.Empty;
            ParmeterID = id;
        }
    }
}
