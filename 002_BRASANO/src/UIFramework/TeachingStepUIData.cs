/*
 * Wraps one step for the tutorial UI: either a teaching step (TeachingGroupStep) or a guiding step
 * (GuidingStep). TeachType records which constructor was used, and only that source field is set.
 * So properties that read _sourceStep apply only to Teaching data, and GuidingStepType only to
 * Guiding data. The teaching constructor maps the step type to a starting NowTeachingStepState,
 * and UpdateState keeps the previous state. Talk properties walk the step's TalkStep list through
 * the _nowTalk cursor. GetRefTrans and GetWndIsOpen resolve the target window through UISystem.
 */
using System.Collections.Generic;
using CommonUtility;
using GuidingSystem;
using TeachingSystem;
using UnityEngine;
using Debug = CommonUtility.Debug;

namespace UIFramework
{
    public class TeachingStepUIData : IUIData
    {
        /// <summary>
        /// Set once by the constructor. It chooses which source step the branching properties below
        /// read from.
        /// </summary>
        public TeachType TeachType { get; private set; }

        /// <summary>
        /// 步驟類型
        /// </summary>
        public TeachingGroupStepType StepType { get { return _sourceStep.StepType; } }

        public GuidingGroupStepType GuidingStepType { get { return _guidingSourceStep.StepType; } }

        /// <summary>
        /// 上一步驟狀態
        /// </summary>
        public NowTeachingStepState PrevState { get; private set; }

        /// <summary>
        /// 目前步驟狀態
        /// </summary>
        public NowTeachingStepState NowStepState { get; private set; }

        /// <summary>
        /// 延遲執行時間
        /// </summary>
        public float ExecuteDelayTime { get { return _sourceStep.ExecuteDelayTime; } }

        /// <summary>
        /// 原始資料步驟
        /// </summary>
        public TeachingGroupStep SourceStep { get { return _sourceStep; } }

        /// <summary>
        /// 原始資料引導步驟
        /// </summary>
        public GuidingStep GuidingSourceStep { get { return _guidingSourceStep; } }

        /// <summary>
        /// 落點縮放
        /// </summary>
        public float Scale { get { return _sourceStep.Scale; } }

        /// <summary>
        /// 箭頭位置種類
        /// </summary>
        public TeachingArrowPosType PosType { get { return _sourceStep.ArrowPosType; } }

        /// <summary>
        /// 箭頭種類
        /// </summary>
        public TeachingArrowType ArrowType { get { return _sourceStep.ArrowType; } }

        /// <summary>
        /// 落點基準位置
        /// </summary>
        public Vector2 AncherPos { get { return _sourceStep.Pos; } }

        /// <summary>
        /// 落點總偏移
        /// </summary>
        public Vector2 RefTransOffsetPos { get { return _sourceStep.OffsetPos; } }

        /// <summary>
        /// 區塊框種類
        /// </summary>
        public TeachingZoneEntityType ZoneEntityType { get { return _sourceStep.ZoneEntityType; } }

        /// <summary>
        /// 區塊框編號
        /// </summary>
        public int ZoneEntityNo { get { return _sourceStep.ZoneEntityNo; } }

        /// <summary>
        /// 位置相對傳遞物件
        /// </summary>
        public Transform GetRefTrans
        {
            get 
            {
                // The teaching branch looks up RefGoPath inside window WndFormName. If
                // UseAssignChild is set, it then narrows the result to one of several same-named
                // children.
                if (TeachType == TeachType.Teaching)
                {
                    Transform refTrans = UISystem.GetUIChildTrans(_sourceStep.WndFormName, _sourceStep.RefGoPath);
                    // Without child selection, the looked-up transform is returned as is, which
                    // may be null.
                    if (_sourceStep.UseAssignChild == false)
                    {                        
                        return refTrans;
                    }
                    else
                    {
                        if (refTrans == null)
                        {
                            Debug.LogError("新手教學 指定子物件錯誤, 找不到父物件");
                            return null;
                        }
                        // Collects only the direct children whose name equals ChildName, in
                        // sibling order. Deeper descendants are not searched.
                        var childList = new List<Transform>();
                        int childCount = refTrans.childCount;
                        for (int i = 0; i < childCount; i++)
                        {
                            var child = refTrans.GetChild(i);
                            if (child.name == _sourceStep.ChildName)
                            {
                                childList.Add(child);
                            }
                        }

                        if(childList.Count <= 0)
                        {
                            Debug.LogError("新手教學 指定子物件錯誤, 找不到名稱為 " + _sourceStep.ChildName + " 的子物件");
                            return null;
                        }

                        // ChildNumber counts from 1. For example, with three children named alike,
                        // ChildNumber 4 fails here.
                        if(_sourceStep.ChildNumber > childList.Count)
                        {
                            Debug.LogError("新手教學 指定子物件錯誤, 指定子物件數大於實際子物件數量");
                            return null;
                        }

                        // ChildNumber 2 becomes index 1, the second matching child. ChildNumber 0
                        // gives -1 and is rejected below.
                        int childIndex = _sourceStep.ChildNumber - 1;

                        if (childIndex < 0)
                        {
                            Debug.LogError("新手教學 指定子物件錯誤, childIndex 錯誤 小於0");
                            return null;
                        }

                        // ChildRefGoPath is a path relative to the chosen child. If nothing is
                        // found along it, Unity's Transform.Find returns null.
                        return childList[childIndex].Find(_sourceStep.ChildRefGoPath);
                    }
                }
                else if(TeachType == TeachType.Guiding)
                {
                    // Guiding steps have no child selection. The window path result is returned
                    // directly.
                    return UISystem.GetUIChildTrans(_guidingSourceStep.WndFormName, _guidingSourceStep.RefGoPath);
                }


                // Reached only when TeachType is neither Teaching nor Guiding.
                return null;
            }
        }

        public bool GetWndIsOpen
        {
            get
            {
                // Checks the window named by whichever source step matches TeachType. Any other
                // type reports the window as closed.
                if (TeachType == TeachType.Teaching)
                {
                    return UISystem.GetWndIsOpen(_sourceStep.WndFormName);
                }
                else if(TeachType == TeachType.Guiding)
                {
                    return UISystem.GetWndIsOpen(_guidingSourceStep.WndFormName);

                }
                    return false;
            }
        }

        /// <summary>
        /// NPC 動畫種類
        /// </summary>
        public TeachingTalkNpcModelType NpcModelType { get { return _sourceStep.NpcModelType; } }
        /// <summary>
        /// NPC 動畫特效檔名
        /// </summary>
        public string NPCName { get { return _sourceStep.NpcName; } }

        /// <summary>
        /// NPC類型
        /// </summary>
        public TeachingTalkNpcType NpcType { get { return _sourceStep.NpcType; } }

        /// <summary>
        /// Right-hand and any other NPC type all count as not left.
        /// </summary>
        public bool NPCInLeft { get { return NpcType == TeachingTalkNpcType.Left; } }

        /// <summary>
        /// 對話結束了
        /// </summary>
        public bool TalkFinsh { get { return _sourceStep.TalkStep.Count <= _nowTalk; } }

        /// <summary>
        /// NPC 下一句對話文字索引
        /// </summary>
        public int NextTalkTextIndex
        {
            get {
                // Returns -1 once every talk entry has been read, or at once if the list is empty.
                if (TalkFinsh) return -1;
                // Reading this property moves the cursor forward, so each read consumes one entry.
                // With two entries, reads return entry 0's text ID, then entry 1's, then -1.
                // Inspecting it twice skips a line.
                return _sourceStep.TalkStep[_nowTalk++].TalkTextIDs;
            }
        }

        /// <summary>
        /// NPC 下一句對話累積切換的NPC動畫檔名.
        /// </summary>
        public string SpineAnimationName
        {
            get
            {
                if (TalkFinsh) return string.Empty;
                // Peeks at the entry under the cursor without moving it. After NextTalkTextIndex
                // has run, this is the entry after the text just returned, so read this before
                // NextTalkTextIndex to get values from the same entry.
                return _sourceStep.TalkStep[_nowTalk].SpineAnimationName;
            }
        }

        /// <summary>
        /// NPC 下一句對話累積切換的NPC表情檔名.
        /// </summary>
        public string ImageName
        {
            get
            {
                if (TalkFinsh) return string.Empty;
                // Same cursor rule as SpineAnimationName: no advance, and an empty string once the
                // talk is finished.
                return _sourceStep.TalkStep[_nowTalk].ImageName;
            }
        }

        /// <summary>
        /// This is the source step's own list, not a copy.
        /// </summary>
        public List<TeachingTalkStep> TalkSteps { get { return _sourceStep.TalkStep; } }

        /// <summary>
        /// 原始資料
        /// </summary>
        private TeachingGroupStep _sourceStep;
        /// <summary>
        /// Set only by the guiding constructor. It stays null for teaching data.
        /// </summary>
        private GuidingStep _guidingSourceStep;

        /// <summary>
        /// Talk cursor. It starts at 0 in the teaching constructor and is only moved forward by
        /// NextTalkTextIndex.
        /// </summary>
        private int _nowTalk;

        /// <summary>
        /// Initialized inline so it is an empty list, never null, when no parameters are given.
        /// </summary>
        public List<int> GuidingParams { get; private set; } = new List<int>();

        /// <summary>
        /// Teaching constructor. TeachType must be set before the state mapping, because the
        /// StepType it reads comes from _sourceStep.
        /// </summary>
        public TeachingStepUIData(TeachingGroupStep step)
        {
            _sourceStep = step;
            _nowTalk = 0;

            TeachType = TeachType.Teaching;


            // Each supported step type maps to one starting state. UpdateState records the default
            // state as PrevState.
            if (StepType == TeachingGroupStepType.Talk)
            {
                UpdateState(NowTeachingStepState.TalkSetup);
            }
            else if(StepType == TeachingGroupStepType.Arrow)
            {
                UpdateState(NowTeachingStepState.ArrowSetup);
            }
            else if(StepType == TeachingGroupStepType.CallGameEvent)
            {
                UpdateState(NowTeachingStepState.CallGameEvent);
            }
            else if (StepType == TeachingGroupStepType.FreeAction)
            {
                UpdateState(NowTeachingStepState.FreeAction);
            }
            else if (StepType == TeachingGroupStepType.LockAction)
            {
                UpdateState(NowTeachingStepState.LockAction);
            }
            else if (StepType == TeachingGroupStepType.WaitEnterScene)
            {
                UpdateState(NowTeachingStepState.WaitEnterScene);
            }
            else if (StepType == TeachingGroupStepType.CheckCharacterData)
            {
                UpdateState(NowTeachingStepState.CheckingCharacterData);
            }
            else if (StepType == TeachingGroupStepType.WorldPositionDragTips)
            {
                UpdateState(NowTeachingStepState.WorldPositionDragTips);
            }
            else if (StepType == TeachingGroupStepType.UIOperate)
            {
                UpdateState(NowTeachingStepState.UIOperate);
            }
            else if (StepType == TeachingGroupStepType.CameraLookTargetPos)
            {
                UpdateState(NowTeachingStepState.WaitCameraLookTarget);
            }
            else
            {
                // An unsupported type is only logged, and NowStepState keeps the enum's default
                // value.
                Debug.LogError("錯誤的步驟種類;" + StepType.ToString());
            }            
        }

        /// <summary>
        /// Guiding constructor. It sets no step state and does not touch the talk cursor.
        /// </summary>
        public TeachingStepUIData(GuidingStep step, List<int> guidingParam = null)
        {
            _guidingSourceStep = step;
            TeachType = TeachType.Guiding;
            if(guidingParam != null)
            {
                // The elements are copied into this object's own list, so later changes to the
                // caller's list do not affect GuidingParams.
                GuidingParams.AddRange(guidingParam);
            }
        }

        /// <summary>
        /// Setting the current state again is ignored, so PrevState always holds the last different
        /// state. For example, A then B then B leaves PrevState as A.
        /// </summary>
        public void UpdateState(NowTeachingStepState state)
        {
            if (state == NowStepState)
                return;
            PrevState = NowStepState;
            NowStepState = state;
        }
    }
}
