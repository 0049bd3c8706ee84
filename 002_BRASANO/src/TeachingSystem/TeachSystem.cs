/*
 * Runs the game's tutorial flow. After patching, it loads TeachingSetting and builds one
 * TeachingExecuteGroup per configured group, in configuration order. TriggerTeaching queues the
 * groups whose trigger and pre-group allow them. Each queued group either starts at once or waits
 * for TriggerTeachingExecute. Update then advances one step whenever _toNextStep is set, and each
 * step is shown by loading the teach window with that step's data. Finishing a group sends a
 * request to the server, and Update freezes step progress until SyncServerFinishTeaching reports
 * that group ID back. All static entry points work through the single _instance stored by
 * DoSystemInit, and they reach the teach window only through an ITeachingUI cast of _teachUI.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using TeachingSystem;
using UIFramework;
using UnityEngine;

namespace TeachingSystem
{
    /// <summary>
    /// Holds all tutorial state on one instance. Client-system flow hooks supply the setting, and
    /// gameplay and UI code drive it through the static API.
    /// </summary>
    public class TeachSystem : ISubClientSystem, IAssetHolder
    {
        /// <summary>
        /// Seconds between repeated error logs while a finish-group response is awaited. Update
        /// resets the counter after each log, so a 12-second wait logs twice, near 5 s and near 10
        /// s.
        /// </summary>
        private const float _waitServerResponseTimeoutLogInterval = 5f;      //等待Server回應，但過久發出錯誤訊息的間隔
        /// <summary>
        /// Retry limit passed to NetSystem for the MapServer connection while teaching runs;
        /// SetSystemByTeachingExecuting(false) restores the normal value.
        /// </summary>
        private const int ONTEACHING_MAPSERVER_CONNECT_RETRY_MAXCOUNT = 1;
        /// <summary>
        /// Prefix used by GetStageIdParameterName, so stage 3 becomes "stage3".
        /// </summary>
        public const string STAGE_PREFIX = "stage";

        /// <summary>
        /// Set in DoSystemInit and cleared in OnDestroy. Static members that don't check it for
        /// null need DoSystemInit to have run first.
        /// </summary>
        private static TeachSystem _instance;

        //教學觸發可執行的群組清單
        private List<TeachingExecuteGroup> _waitExecuteGroup = new List<TeachingExecuteGroup>();

        //正在執行的教學
        private TeachingExecuteGroup _nowExecuteGroup;

        //教學群組清單
        private List<TeachingExecuteGroup> _teachingGroupList = new List<TeachingExecuteGroup>();

        //需強制執行的教學群組List
        private HashSet<int> _forceTeachingGroupIdList = new HashSet<int>();

        //完成的教學Id記錄
        private HashSet<int> _cacheFinishGroupIdList = new HashSet<int>();

        //教學UI
        public UIWnd _teachUI;

        //教學群組的設定
        private TeachingSetting _teachingSetting;

        //可執行下個教學步驟
        private bool _toNextStep;

        /// <summary>
        /// Called once, when ExecuteNextGroup finds the wait queue empty, and then cleared.
        /// CancelTeaching drops it without calling it.
        /// </summary>
        private System.Action _onTeachEndCallback;

        //快取發送請求的完成群組Id
        private int _cacheSendRequestFinishGroupId;

        //等待接收Server回應完成群組 (Server這個地方過久不回應其他功能都會被擋住、所以客端卡流程，教學會卡住、這部代表不讓新手教學往下一群組執行 重定義解決此問題)
        private bool _waitServerResponseFinishGroup;

        //等待接收Server回應完成群組的時間 (等待久了就log提示不要讓這個訊息都不提示)
        private float _waitServerResponseTime;

        //等待教學第一步驟結束的時間
        private float _waitExecuteFirstStepTime;

        /// <summary>
        /// Falls back to 1 second while the setting has not loaded yet.
        /// </summary>
        private float WaitExecuteFirstStepTimeout
        {
            get
            {
                // Reads the configured value only once the setting exists.
                if (_teachingSetting != null)
                {
                    return _teachingSetting.WaitExecuteFirstStepTimeout;
                }
                return 1.0f;
            }
        }

        //Zone士兵隊伍的教學
        public static int CheckUsingZoneGroup
        {
            // Needs both _instance and _teachingSetting to be non-null. IsExectingZoneGroup checks
            // both of them before it reads this.
            get { return _instance._teachingSetting.UsingZoneBeforeGroup; }
        }

        //Zone士兵隊伍的教學
        public static bool IsExectingZoneGroup
        {
            // The && order matters: the null checks must run before CheckUsingZoneGroup
            // dereferences the setting.
            get { return _instance != null && _instance._teachingSetting != null && IsTeachGroupExecting(CheckUsingZoneGroup); }
        }

        //確認在放教學的過程中，最後一個強制教學是否完成了(或是該群組已經不會再觸發了，例如是前置步驟被走過了)
        public static bool IsLastForceTeachingFinished
        {
            // Scans groups in configuration order; see GetLastForceTeachingFinished for the rules.
            get { return GetLastForceTeachingFinished(); }
        }

        //確認教學都完成(同時有強制教學執行中或是等待執行中)
        public static bool IsLastForceTeachingFinishedIncludeFinishGroup
        {
            // Same scan as IsLastForceTeachingFinished, but it tests IsFinishIncludeFinishGroup
            // instead of IsFinish.
            get { return GetLastForceTeachingFinishedIncludeFinishGroup(); }
        }

        //Server要Zone了
        public static bool IsCampCollected
        {
            // True only when group 24 exists in the setting and is finished; an unconfigured ID
            // gives false.
            get { return IsTeachGroupFinished(24); }
        }

        //公會教學執行中
        public static bool IsGuildTeachExecting
        {
            // True only while group 34 is the group now running.
            get { return IsTeachGroupExecting(34); }
        }

        /// <summary>
        /// Only stores the instance; the groups are built later, once the setting has loaded.
        /// </summary>
        protected override void DoSystemInit(object initData)
        {
            _instance = this;
        }

        //當Patch更新完成讀取教學Asset
        public override void EnterFlow(ClientSystemFlow flow)
        {
            // Only the PatchDone flow does anything here. Every other flow is ignored.
            if (flow == ClientSystemFlow.PatchDone)
            {
                CommonUtility.Debug.LogWarning("Teaching Patch Load");
                // The callback runs when the loader delivers the asset. Until then
                // _teachingSetting stays null, and the static queries that check it return false.
                SettingLoaderAdapt.LoadSetting<TeachingSetting>("Assets/Res/Setting/TeachingSetting.asset", (UnityEngine.Object obj) =>
                {
                    // A failed cast or load leaves the setting null and the group list empty, so
                    // no trigger can match any group.
                    _teachingSetting = obj as TeachingSetting;
                    if (_teachingSetting == null)
                    {
                        CommonUtility.Debug.LogError("讀取新手教學設定失敗");
                        return;
                    }

                    //初始化群組(需要Setting讀取完成後才按群組建立)
                    HashSet<int> finishIDs = new HashSet<int>();
                    // Every group starts unfinished here; the finished IDs from the server are
                    // applied later through SyncServerFinishTeaching.
                    ResetTeachingGroup(finishIDs);
                });
            }
        }

        /// <summary>
        /// Stores the window so the forwarders can reach it. The window is retained with the
        /// instance as owner, and OnDestroy releases it with that same owner.
        /// </summary>
        public static void OnTeachUILoaded(UIWnd wnd)
        {
            _instance._teachUI = wnd;
            wnd.Retain(_instance);
        }

        //是否正在教學中
        public static bool IsTeaching()
        {
            // Only true between a group leaving the queue and ExecuteNextGroup emptying it. A
            // deferred Trigger fills the queue without setting _nowExecuteGroup, so this stays
            // false until TriggerTeachingExecute runs.
            return _instance._nowExecuteGroup != null;
        }

        //通知教學某個動作結束
        public static void TriggerFreeActionEndEvent(TeachFreeActionEndEvent ev)
        {
            // Events are passed to the teach window only while a group runs and the window
            // implements ITeachingUI; otherwise they are silently dropped.
            if (_instance._nowExecuteGroup == null)
            {
                return;
            } 

            if (_instance._teachUI == null)
            {
                return;
            }

            ITeachingUI teachUI = _instance._teachUI as ITeachingUI;
            if (teachUI == null)
            {
                return;
            }
            teachUI.TriggerFreeActionEndEvent(ev);
        }

        //通知教學某個動作結束
        public static void TriggerLockActionEndEvent(TeachLockActionEndEvent ev)
        {
            // Same guards as TriggerFreeActionEndEvent, for lock-action events.
            if (_instance._nowExecuteGroup == null)
            {
                return;
            }

            if (_instance._teachUI == null)
            {
                return;
            }

            ITeachingUI teachUI = _instance._teachUI as ITeachingUI;
            if (teachUI == null)
            {
                return;
            }
            teachUI.TriggerLockActionEndEvent(ev);
        }

        //Close事件(教學顯示遮罩的動作通知)
        public static void TriggerCloseEvent(TeachingCloseEvent ev, ITeachingCloseEventArg arg, System.Action<ITeachingCloseEventCallbackArg> callback = null)
        {
            // Same guards as the other forwarders, so the callback below never fires when no group
            // is running.
            if (_instance._nowExecuteGroup == null)
            {
                return;
            }

            if (_instance._teachUI == null)
            {
                return;
            }

            ITeachingUI teachUI = _instance._teachUI as ITeachingUI;
            if (teachUI == null)
            {
                return;
            }
            teachUI.TriggerCloseEvent(ev, arg);

            // The step is read after the window has handled the event. The callback fires only
            // when the current step is an Arrow step and its ArrowCloseType matches this event.
            TeachingGroupStep nowStep = _instance._nowExecuteGroup.NowTeachingStep;
            if (nowStep.StepType == TeachingGroupStepType.Arrow &&
                ev == nowStep.ArrowCloseType &&
                callback != null)
            {
                callback(nowStep.GenTeachingCloseEventCallbackArg());
            }
        }

        //觸發教學
        bool Trigger(TeachingGroupTriggerType trigger, TriggerArg arg, System.Action onTeachEndCallback = null)
        {
            // Matches come back in configuration order, already filtered by pre-group completion.
            List<TeachingExecuteGroup> canExecuteGroup = GetCanExecuteGroup(trigger, arg);

            if (canExecuteGroup.Count <= 0)
            {
                return false;
            }

            // Only the first match decides whether the trigger is a repeat or a conflict.
            TeachingExecuteGroup checkExcuteGroup = canExecuteGroup[0];
            if (checkExcuteGroup == _nowExecuteGroup)
            {
                //已經觸發還沒執行
                return false;
            }

            // Any other running group blocks new triggers; the attempt is logged and ignored.
            if (_nowExecuteGroup != null)
            {
                CommonUtility.Debug.LogError("新手教學群組:" + _nowExecuteGroup.GroupID.ToString() + "正在觸發中:" + trigger.ToString());
                return false;
            }

            // A successful trigger replaces the whole queue rather than appending to it.
            _waitExecuteGroup.Clear();
            _waitExecuteGroup.AddRange(canExecuteGroup);

            if (_teachUI != null)
            {
                ITeachingUI teachUI = _teachUI as ITeachingUI;
                if (teachUI != null)
                {
                    teachUI.OnTriggerSuccessWaitExecuteGroup();
                }
            }

            _onTeachEndCallback = null;
            _onTeachEndCallback = onTeachEndCallback;

            // Immediate trigger types start the first queued group now. Other types only lock the
            // UI and wait for TriggerTeachingExecute.
            if (TeachingEnumEx.CanImmediateExecuteGroupType(trigger))
            {
                CommonUtility.Debug.Log("觸發新手教學經由:" + trigger.ToString() + " 群組ID是:" + checkExcuteGroup.GroupID.ToString());
                //教學觸發群組TimeDelay功能，適合配表時，群組資料不足，但可透過延遲來改變群組的步驟、因為該功能，玩家會等待延遲的時間鎖住操作
                if (ClientSystem.GameConfig.GameSetting != null && ClientSystem.GameConfig.GameSetting.TeachingLockOperationOnTriggerGroupWaitExecuteFirstStepFrame)
                {
                    //TriggerGroup立即運行表示需要等待延遲時間
                    TeachUILockOperation();
                }

                //開始執行群組教學
                ExecuteNextGroup();
            }
            else
            {
                // The queue is kept as filled above, and the window opens in a locked state.
                CommonUtility.Debug.Log("觸發新手教學經由:" + trigger.ToString() + ", 無法立即執行必須另外等待觸發執行 ");
                //無法立即執行開啟教學介面
                TeachUILockOperation();
            }
            // True means the queue was filled, not that a step has been shown yet.
            return true;
        }

        /// <summary>
        /// Switches the network and back-button settings to teaching mode, then opens the teach
        /// window.
        /// </summary>
        void TeachUILockOperation()
        {
            SetSystemByTeachingExecuting(true);

            //教學介面開啟
            UISystem.LoadWnd(UINameConst.WndForm_Teach, true);
            // _teachUI is only set through OnTeachUILoaded, so LockOperation is skipped while it
            // is still null.
            if (_teachUI != null)
            {
                ITeachingUI teachUI = _teachUI as ITeachingUI;
                if (teachUI != null)
                {
                    teachUI.LockOperation();
                }
            }
        }

        //嘗試執行教學
        void TriggerExecute(TeachingGroupTriggerType trigger, TriggerArg arg)
        {
            // The call is ignored while a group runs or when nothing is queued.
            if (_nowExecuteGroup != null)
            {
                return;
            }

            if (_waitExecuteGroup.Count <= 0)
            {
                return;
            }

            // Every queued group must accept the trigger; one refusal aborts. For a queue [A, B]
            // where only A accepts, nothing starts.
            for (int i = 0; i < _waitExecuteGroup.Count; i++)
            {
                if (!_waitExecuteGroup[i].CanExecute(trigger, arg))
                {
                    return;
                }
            }
            ExecuteNextGroup();
        }

        //通知教學Clip播放完成
        public static void TriggerClipEnd(string clipName)
        {
            // Forwards clip-end notices under the same guards as the other forwarders.
            if (_instance._nowExecuteGroup == null)
            {
                return;
            }

            if (_instance._teachUI == null)
            {
                return;
            }

            ITeachingUI teachUI = _instance._teachUI as ITeachingUI;
            if (teachUI == null)
            {
                return;
            }
            teachUI.TriggerClipEnd(clipName);
        }

        public static void TriggerWndInFinish(string wndFormName)
        {
            // Unlike most of its siblings, this one checks _instance, so it is harmless before
            // initialization.
            if (_instance == null)
            {
                return;
            }

            if (_instance._nowExecuteGroup == null)
            {
                return;
            }

            if (_instance._teachUI == null)
            {
                return;
            }

            ITeachingUI teachUI = _instance._teachUI as ITeachingUI;
            if (teachUI == null)
            {
                return;
            }
            teachUI.TriggerWndInFinish(wndFormName);
        }

        //當場景進入結束
        public static void TriggerEnterScene(string sceneName)
        {
            // Forwards scene-entry notices under the same guards as the other forwarders.
            if (_instance._nowExecuteGroup == null)
            {
                return;
            }

            if (_instance._teachUI == null)
            {
                return;
            }

            ITeachingUI teachUI = _instance._teachUI as ITeachingUI;
            if (teachUI == null)
            {
                return;
            }
            teachUI.TriggerEnterScene(sceneName);
        }

        //還原教學中會影響UI的操作
        public static void RestoreUIOperate(bool ignoreFinish = false)
        {
            // Without ignoreFinish, it does nothing once the last forced group is finished.
            if (IsLastForceTeachingFinished && !ignoreFinish)
            {
                return;
            }

            // Collects UIOperate lists from the finished prefix of visible groups. With groups [1
            // finished, 2 hidden, 3 unfinished] and ignoreFinish false, only group 1's operations
            // are collected. With ignoreFinish true, every visible group up to
            // LastForceTeachingGroup is collected.
            List<TeachingUIOperate> restoreUIOperateList = new List<TeachingUIOperate>();
            for (int i = 0; i < _instance._teachingGroupList.Count; i++)
            {
                TeachingExecuteGroup group = _instance._teachingGroupList[i];
                // Hidden groups neither contribute operations nor stop the scan.
                if (group.Group.HideGroup)
                {
                    continue;
                }

                // The first unfinished visible group ends the scan, unless finish state is being
                // ignored.
                if (!group.IsFinish && !ignoreFinish)
                {
                    break;
                }

                for (int j = 0; j < group.Group.Steps.Count; j++)
                {
                    TeachingGroupStep step = group.Group.Steps[j];
                    if (step.StepType == TeachingGroupStepType.UIOperate)
                    {
                        restoreUIOperateList.AddRange(step.UIOperateList);
                    }
                }

                // Groups after the last forced group are never restored.
                if (group.GroupID == _instance._teachingSetting.LastForceTeachingGroup)
                {
                    break;
                }
            }

            // Operations run in collected order, so a later group's Open or Close on the same
            // object overrides an earlier one.
            ExecuteUIOperate(restoreUIOperateList);
        }

        //執行教學中會影響UI的操作
        public static void ExecuteUIOperate(List<TeachingUIOperate> operates)
        {
            // Open and Close toggle the target child's active state. A missing target is logged
            // and skipped, so the remaining operations still run. Types other than the five
            // handled here are ignored.
            for (int i = 0; i < operates.Count; i++)
            {
                TeachingUIOperate uiOperate = operates[i];
                if (uiOperate.Type == TeachingUIOperateType.Open || uiOperate.Type == TeachingUIOperateType.Close)
                {
                    Transform checkTrans = UISystem.GetUIChildTrans(uiOperate.WndFormName, uiOperate.GoPath);
                    if (checkTrans == null)
                    {
                        CommonUtility.Debug.LogError("TeachingSystem Error, UIOperate can't find target Transform!");
                        continue;
                    }

                    checkTrans.gameObject.SetActive(uiOperate.Type == TeachingUIOperateType.Open);
                }
                else if (uiOperate.Type == TeachingUIOperateType.PlayClip)
                {
                    UIPerformanceManager.Play(uiOperate.WndFormName, uiOperate.ClipName);
                }
                else if (uiOperate.Type == TeachingUIOperateType.ResourceRestore)
                {
                    UIResourceListSystem.Restore();
                }
                else if (uiOperate.Type == TeachingUIOperateType.CloseWnd)
                {
                    UISystem.CloseUI(uiOperate.WndFormName);
                }
            }
        }

        //群組有跳過步驟 但選項屬於會影響UI的操作
        void ExecuteNotExecuteStepUIOperate(TeachingExecuteGroup executeGroup)
        {
            // A group finished early still applies the UIOperate steps it never reached.
            if (executeGroup == null)
            {
                return;
            }

            List<TeachingGroupStep> skipUIOperates = executeGroup.GetNotExecutedSteps();

            for (int i = 0; i < skipUIOperates.Count; i++)
            {
                TeachingGroupStep step = skipUIOperates[i];
                if (step.StepType == TeachingGroupStepType.UIOperate)
                {
                    ExecuteUIOperate(step.UIOperateList);
                }
            }
        }

        /// <summary>
        /// 從佇列中取出下個要執行的教學群組
        /// </summary>
        void ExecuteNextGroup()
        {
            // Cancels any delayed start still pending for the previous group, so it cannot set
            // _toNextStep for the group chosen here.
            CancelInvoke("StartExecuteNowTeachingGroup");
            if (_nowExecuteGroup != null)
            {
                // Ensures the current group is no longer in the queue before checking whether the
                // queue is empty.
                _waitExecuteGroup.Remove(_nowExecuteGroup);
            }

            // An empty queue ends the teaching sequence.
            if (_waitExecuteGroup.Count <= 0)
            {
                // The ID is captured before _nowExecuteGroup is cleared; 0 stands for no previous
                // group.
                int preGroupId = _nowExecuteGroup == null ? 0 : _nowExecuteGroup.GroupID;

                SetSystemByTeachingExecuting(false);

                _nowExecuteGroup = null;
                if (_teachUI != null)
                {
                    ITeachingUI teachUI = _teachUI as ITeachingUI;
                    if (teachUI != null)
                    {
                        teachUI.OnWaitExecuteGroupEmptyEndTeach();
                    }
                }

                // The all-forced-finished event fires only when the group that just ended was a
                // forced one.
                if (IsForceTeachingGroup(preGroupId) && IsLastForceTeachingFinishedIncludeFinishGroup)
                {
                    OnFinishAllForceTeachingGroup();
                }

                //通知教學結束
                if (_onTeachEndCallback != null)
                {
                    _onTeachEndCallback();
                }
                _onTeachEndCallback = null;

                _teachUI._SetVisible(false, null, true);
                return;
            }


            // Takes the front of the queue, which is the earliest configured group that matched.
            _nowExecuteGroup = _waitExecuteGroup[0];
            _waitExecuteGroup.Remove(_nowExecuteGroup);

            ExecuteGroup(_nowExecuteGroup);
        }

        [IFix.Core.IDTag(1)]
        void ExecuteGroup(int groupId)
        {
            // Clears the queue, so once this group ends ExecuteNextGroup finishes the teaching
            // sequence.
            CancelInvoke("StartExecuteNowTeachingGroup");
            //指定教學執行，清除其他執行中
            _waitExecuteGroup.Clear();       
            // Looks the ID up in the configured groups; an unknown ID is logged and nothing runs.
            TeachingExecuteGroup teachingGroup = _teachingGroupList.Find(delegate (TeachingExecuteGroup data)
            {
                return data.GroupID == groupId;
            });

            if (teachingGroup == null)
            {
                CommonUtility.Debug.Log("執行指定教學錯誤, 找不到教學群組Id : " + groupId.ToString());
                return;
            }

            // Finished groups are refused. The log names the clearTeaching GM command for
            // resetting progress.
            if (teachingGroup.IsFinish)
            {
                CommonUtility.Debug.Log("執行指定教學已完成 ,教學群組Id : " + groupId.ToString() + ",請清空教學進度 GM : clearTeaching");
                return;
            }

            _nowExecuteGroup = teachingGroup;
            ExecuteGroup(_nowExecuteGroup);
        }

        [IFix.Core.IDTag(0)]
        void ExecuteGroup(TeachingExecuteGroup group)
        {
            // Teaching-mode settings are applied even for groups that start after a delay.
            SetSystemByTeachingExecuting(true);

            //如果是DirectlyFinish強制該群組開始完成(最後指定教學會有他)
            if (group.TriggerType == TeachingGroupTriggerType.DirectlyFinish)
            {
                CommonUtility.Debug.Log("執行的群組觸發為開啟介面, 直接完成群組 Id : " + group.GroupID.ToString());
                NetFinishTeachingGroup(group.GroupID);
            }

            // With no delay, the group starts on the next Update; otherwise a delayed invoke sets
            // the start flag after DelaySec seconds.
            if (group.DelaySec <= 0)
            {
                StartExecuteNowTeachingGroup();
            }
            else
            {
                Invoke("StartExecuteNowTeachingGroup", group.DelaySec);
            }

            //需要獎勵做完按鈕回報
            if (group.Group.NeedReward)
            {
                NetGetTeachingReward(group.GroupID);
            }
        }

        //開始執行當前教學
        void StartExecuteNowTeachingGroup()
        {
            // Steps actually begin on the next Update that is not frozen by a server wait.
            _toNextStep = true;
        }

        /// <summary>
        /// The true and false branches are mirror pairs. Every path that ends teaching must pass
        /// false, or the back button and retry limit stay in teaching mode.
        /// </summary>
        void SetSystemByTeachingExecuting(bool executing)
        {
            if (executing)
            {
                //教學中設定Server連線重試次數
                NetSystem.SetServerConnectRetryMaxCount(ServerConnectorType.MapServer, ONTEACHING_MAPSERVER_CONNECT_RETRY_MAXCOUNT);
                //取消返回鍵
                UISystem.EnableBackButton(false);
            }
            else
            {
                //恢復設定Server連線重試次數
                NetSystem.RestoreServerConnectRetryMaxCount(ServerConnectorType.MapServer);
                //恢復返回鍵
                UISystem.EnableBackButton(true);
            }
        }

        /// <summary>
        /// Releases the window with the same owner used in OnTeachUILoaded, then clears the
        /// singleton.
        /// </summary>
        void OnDestroy()
        {
            if (_teachUI != null)
            {
                _teachUI.Release(this);
            }
            _instance = null;
        }

        
        /// <summary>
        /// While a finish-group response is awaited, no step can advance; only the periodic error
        /// log runs.
        /// </summary>
        private void Update()
        {
            if (_waitServerResponseFinishGroup)
            {
                // Accumulates real frame time since the wait began or since the last log.
                _waitServerResponseTime += Time.deltaTime;
                if (_waitServerResponseTime >= _waitServerResponseTimeoutLogInterval)
                {
                    _waitServerResponseTime = 0.0f;
                    CommonUtility.Debug.LogError("TeachingSystem Error, not receive server finishGroup response, teaching keep freezing. this msg every " + _waitServerResponseTimeoutLogInterval.ToString() + " seconds.");
                }
                return;
            }

            // Each request advances at most one step per frame.
            if (_toNextStep)
            {
                _instance.ExecuteNextStep();
            }
        }

        //取得可執行的群組清單
        List<TeachingExecuteGroup> GetCanExecuteGroup(TeachingGroupTriggerType trigger, TriggerArg arg)
        {
            // Scans all groups in configuration order. Whether a group takes this trigger and
            // argument is decided by CanExecute; this method adds only the pre-group rule.
            List<TeachingExecuteGroup> canExecuteGroup = new List<TeachingExecuteGroup>();

            foreach (var teachingGroup in _teachingGroupList)
            {
                if (teachingGroup.CanExecute(trigger, arg))
                {
                    //該觸發可以執行，但還需要前置群組完成嗎？
                    if (!teachingGroup.Group.NeedPreGroup)
                    {
                        CommonUtility.Debug.Log("加入群組:" + teachingGroup.GroupID.ToString());
                        canExecuteGroup.Add(teachingGroup);
                    }
                    else
                    {
                        // A pre-group ID that is not configured is logged as an error and the
                        // group is skipped.
                        TeachingExecuteGroup preGroup = GetExecutedRecord(teachingGroup.Group.PreGroupID);
                        if (preGroup == null)
                        {
                            CommonUtility.Debug.LogError("搜尋執行群組:" + teachingGroup.Group.GroupID.ToString() + " 但找不到前置群組:" + teachingGroup.Group.PreGroupID.ToString());
                            continue;
                        }

                        // The group is held back until its pre-group is finished.
                        if (!preGroup.IsFinish)
                        {
                            CommonUtility.Debug.Log("前置群組尚未完成:" + preGroup.GroupID.ToString());
                            continue;
                        }
                        CommonUtility.Debug.Log("加入群組:" + teachingGroup.GroupID.ToString());
                        canExecuteGroup.Add(teachingGroup);
                    }
                }
            }
            return canExecuteGroup;
        }

        /// <summary>
        /// Returns the first group with that ID, or null when it isn't configured.
        /// </summary>
        TeachingExecuteGroup GetExecutedRecord(int groupID)
        {
            return _teachingGroupList.Find(delegate (TeachingExecuteGroup r)
            {
                return r.GroupID == groupID;
            });
        }

        //執行教學群組中的下一個教學步驟
        void ExecuteNextStep()
        {
            // Before a group's first step, the step waits while UI performances or view coroutines
            // are running, but only up to WaitExecuteFirstStepTimeout. With a 1 s timeout, the
            // first blocked frame at Time.time 10 sets a deadline of 11. Each frame before 11
            // returns with _toNextStep still set, so Update retries. From 11 on, the step proceeds
            // even if playback continues.
            if (!_nowExecuteGroup.IsExecuted)
            {
                if (UIPerformanceManager.IsPlaying(true) || UIPerformanceManager.HaveUIViewCoroutine())
                {
                    if (_waitExecuteFirstStepTime == 0)
                    {
                        // 0 means no deadline is set yet, so the deadline is fixed on the first
                        // blocked frame only.
                        _waitExecuteFirstStepTime = Time.time + WaitExecuteFirstStepTimeout;
                    }
                    if (_waitExecuteFirstStepTime != 0 && Time.time < _waitExecuteFirstStepTime)
                    {
                        return;
                    }
                }

                //第一個步驟執行前
                if (_instance._teachUI != null)
                {
                    ITeachingUI teachUI = _instance._teachUI as ITeachingUI;
                    if (teachUI != null)
                    {
                        teachUI.OnExecuteGroupFirstStep();
                    }
                }
            }
            // Reset so the next group gets a fresh deadline.
            _waitExecuteFirstStepTime = 0.0f;

            // Cleared before advancing, so a new step runs only after FinishNowTeachingStep or a
            // new group start sets the flag again.
            _toNextStep = false;

            //到底是第幾步:NowExecuteStep + 1
            _nowExecuteGroup.NextExecute();
            
            // Advancing past the last step finishes the group. It is reported, and the next queued
            // group is selected in the same call.
            if (_nowExecuteGroup.IsFinish)
            {
                NetFinishTeachingGroup(_nowExecuteGroup.GroupID);

                //執行下個群組
                ExecuteNextGroup();
                return;
            }

            // Any active guide is cancelled so it does not run alongside the teaching step.
            if (GuidingSystem.GuideSystem.IsGuiding())
            {
                GuidingSystem.GuideSystem.CancelGuiding();
            }

            // The step ID is the group ID and the 1-based step number, so step index 0 of group 7
            // gives "7_1". True marks the start of the step; FinishNowTeachingStep sends the same
            // ID with false.
            NetSystem.C2MTeachingStep(_instance._nowExecuteGroup.GroupID.ToString() + "_" + (_instance._nowExecuteGroup.NowExecuteStep + 1).ToString(), true);

            CommonUtility.Debug.Log("開始Group:" + _nowExecuteGroup.GroupID.ToString() + " 第:" + (_nowExecuteGroup.NowExecuteStep + 1).ToString() + " 步");

            // The teach window receives the current step to display.
            UISystem.LoadWnd(UINameConst.WndForm_Teach, true, new TeachingStepUIData(_nowExecuteGroup.NowTeachingStep));
        }

        void ResetTeachingGroup(HashSet<int> finishGroupIDs)
        {
            // Drops all running and queued work: the pending delayed start, the step request, the
            // current group and the queue.
            CancelInvoke("StartExecuteNowTeachingGroup");
            _toNextStep = false;
            _teachingGroupList.Clear();
            _nowExecuteGroup = null;
            _waitExecuteGroup.Clear();
            _forceTeachingGroupIdList.Clear();

            // The forced set is every group from the start of the list up to and including
            // LastForceTeachingGroup. For groups [1, 2, 5, 9] with the last forced group 5, the
            // set is {1, 2, 5}. If that ID is not configured, every group counts as forced.
            bool checkForceTeaching = true;
            foreach (TeachingGroup group in _teachingSetting.Group)
            {
                //建立教學資料
                TeachingExecuteGroup teachExecuteGroup = new TeachingExecuteGroup(group);
                
                //設定之前已經完成的清單
                if (finishGroupIDs.Contains(teachExecuteGroup.GroupID))
                {
                    // Groups reported finished are marked complete as they are rebuilt.
                    teachExecuteGroup.FinishStep();
                }
                _teachingGroupList.Add(teachExecuteGroup);

                if (checkForceTeaching)
                {
                    _forceTeachingGroupIdList.Add(teachExecuteGroup.GroupID);
                    if (teachExecuteGroup.GroupID == _teachingSetting.LastForceTeachingGroup)
                    {
                        checkForceTeaching = false;
                    }
                }
            }
        }

        /// <summary>
        /// 完成當前的教學步驟
        /// </summary>
        public static void FinishNowTeachingStep()
        {
            // Does nothing when no group is running.
            if (_instance._nowExecuteGroup == null)
            {
                return;
            }
            // Ends the current step using the same ID format as its start report.
            NetSystem.C2MTeachingStep(_instance._nowExecuteGroup.GroupID.ToString() + "_" + (_instance._nowExecuteGroup.NowExecuteStep + 1).ToString(), false);
            CommonUtility.Debug.Log("結束Group:" + _instance._nowExecuteGroup.GroupID.ToString() + " 第:" + (_instance._nowExecuteGroup.NowExecuteStep + 1).ToString() + " 步");

            //如果FinishGroup直接將剩餘步驟跳過並完成群組回報
            if (_instance._nowExecuteGroup.NowTeachingStep.FinishGroup)
            {
                CommonUtility.Debug.Log("步驟完成直接完成群組 Group:" + _instance._nowExecuteGroup.GroupID.ToString() + " 已完成");
                NetFinishTeachingGroup(_instance._nowExecuteGroup.GroupID);
            }
            
            // The next Update calls ExecuteNextStep, which moves to the next step or ends the
            // group.
            _instance._toNextStep = true;
        }

        /// <summary>
        /// 完成目前的教學群組
        /// </summary>
        public static void FinishNowTeachingGroup()
        {
            // Does nothing when no group is running.
            if (_instance._nowExecuteGroup == null)
            {
                return;
            }

            CommonUtility.Debug.Log("完成Group:" + _instance._nowExecuteGroup.GroupID.ToString());
            // UI operations from the steps that were skipped are applied before the group is
            // marked finished.
            _instance.ExecuteNotExecuteStepUIOperate(_instance._nowExecuteGroup);
            _instance._nowExecuteGroup.FinishStep();
            if (_instance._teachUI != null)
            {
                ITeachingUI teachUI = _instance._teachUI as ITeachingUI;
                if (teachUI != null)
                {
                    teachUI.OnFinishNowTeachingGroup();
                }
            }
            NetFinishTeachingGroup(_instance._nowExecuteGroup.GroupID);
            // Cleared so no stale step request runs against the next group.
            _instance._toNextStep = false;
            _instance.ExecuteNextGroup();
        }

        /// <summary>
        /// 觸發教學
        /// </summary>
        /// <returns>有沒有教學被觸發</returns>
        public static bool TriggerTeaching(TeachingGroupTriggerType trigger, TriggerArg arg, System.Action onTeachEndCallback = null)
        {
            // Returns false before initialization instead of failing.
            if (_instance == null)
            {
                return false;
            }
            return _instance.Trigger(trigger, arg, onTeachEndCallback);
        }

        public static void TriggerTeachingExecute(TeachingGroupTriggerType trigger, TriggerArg arg)
        {
            // Before initialization the call is ignored.
            if (_instance == null)
            {
                return;
            }
            _instance.TriggerExecute(trigger, arg);
        }
        

        //最後強制教學完成，取消目前剩下的教學
        public static void CancelTeaching()
        {
            // Rebuilds the groups from the last server-reported finished set, discarding the
            // current and queued groups. Local progress that the server has not confirmed is lost.
            _instance.ResetTeachingGroup(_instance._cacheFinishGroupIdList);

            _instance.SetSystemByTeachingExecuting(false);

            if (_instance._teachUI != null)
            {
                ITeachingUI teachUI = _instance._teachUI as ITeachingUI;
                if (teachUI != null)
                {
                    teachUI.OnCancelTeaching();
                }
            }

            // The end callback is dropped without being called, unlike a normal end in
            // ExecuteNextGroup.
            _instance._onTeachEndCallback = null;

            _instance._teachUI._SetVisible(false, null, true);
        }

        /// <summary>
        /// 同步Server完成的教學群組
        /// </summary>
        /// <param name="finishGroupIDs">完成的群組Id</param>
        public static void SyncServerFinishTeaching(HashSet<int> finishGroupIDs)
        {
            // The cache always mirrors the latest server set, even while teaching.
            _instance._cacheFinishGroupIdList.Clear();
            _instance._cacheFinishGroupIdList.UnionWith(finishGroupIDs);

            //Server回應完成群組
            if (_instance._waitServerResponseFinishGroup && _instance._cacheFinishGroupIdList.Contains(_instance._cacheSendRequestFinishGroupId))
            {
                CommonUtility.Debug.Log("同步Server新手完成群組:" + _instance._cacheSendRequestFinishGroupId.ToString() + " 接收Server回應 新手教學繼續");
                _instance._cacheSendRequestFinishGroupId = 0;
                _instance._waitServerResponseTime = 0.0f;
                _instance._waitServerResponseFinishGroup = false;
            }

            //教學中不做同步
            if (_instance._nowExecuteGroup != null || _instance._toNextStep || _instance._waitExecuteGroup.Count > 0)
            {
                return;
            }

            _instance.ResetTeachingGroup(finishGroupIDs);

            // Sets the PassTutorial preference once the server reports the last forced group
            // finished and the key is missing.
            if (!PlayerPrefs.HasKey("PassTutorial") && finishGroupIDs.Contains(_instance._teachingSetting.LastForceTeachingGroup))
            {
                //玩家真正步驟已進到cookie完動畫的部分
                PrefsDefine.SetBool("PassTutorial", true);
            }
        }

        /// <summary>
        /// 記錄完成的教學
        /// </summary>
        /// <param name="groupID"></param>
        public static void NetFinishTeachingGroup(int groupID)
        {
            // IDs the server has already confirmed are not sent again.
            if (_instance._cacheFinishGroupIdList.Contains(groupID))
            {
                return;
            }

            // A repeat request for the same ID is logged but still sent.
            if (_instance._cacheSendRequestFinishGroupId == groupID)
            {
                CommonUtility.Debug.Log("完成群組:" + groupID.ToString() + " 已向Server發送過相同的完成群組");
            }
            // Only one ID is tracked, so a second request before confirmation replaces the first.
            _instance._cacheSendRequestFinishGroupId = groupID;

            _instance._waitServerResponseTime = 0.0f;
            // Update stops advancing steps from now until SyncServerFinishTeaching reports this
            // ID.
            _instance._waitServerResponseFinishGroup = true;

            NetSystem.C2MFinishGroup(groupID, false);
            CommonUtility.Debug.Log("完成群組:" + groupID.ToString() + " 記錄回Server, 中斷新手教學流程等待Server回應");

            //最後強制教學結束
            if (groupID == _instance._teachingSetting.LastForceTeachingGroup)
            {
                SDKLogEvent.AFSend("af_tutorial_completion", "", "");
                SDKLogEvent.FBASend("tutorial_completion", "", "");
                PrefsDefine.SetBool("PassTutorial", true);
            }

        }

        /// <summary>
        /// 領取群組獎勵
        /// </summary>
        /// <param name="groupID"></param>
        public static void NetGetTeachingReward(int groupID)
        {
            // Sends the reward request for the group to the server.
            NetSystem.C2MGetGroupReward(groupID);
            CommonUtility.Debug.Log("領取群組獎勵:" + groupID.ToString() + " 記錄回Server");
        }

        /// <summary>
        /// 跳過所有教學
        /// </summary>
        public static void SkipTeach()
        {
            // Marks every group finished and reports it with the skip flag through C2MFinishGroup
            // directly, so no server-wait freeze is set.
            foreach (TeachingExecuteGroup group in _instance._teachingGroupList)
            {
                group.FinishStep();
                NetSystem.C2MFinishGroup(group.GroupID, true);
            }
            _instance._waitExecuteGroup.Clear();
            _instance._nowExecuteGroup = null;
            _instance._toNextStep = false;

            // With the queue empty, this runs the normal end path: settings are restored, the
            // window is told, and any end callback is called.
            _instance.ExecuteNextGroup();

            //還原教學有開啟UI 結束時還原
            RestoreUIOperate(true);

            //完成所有教學
            OnFinishAllForceTeachingGroup();
        }

        /// <summary>
        /// 指定教學,並指定開始執行的教學ID
        /// </summary>
        public static void PlayTeach(int groupId)
        {
            // Clears running state, then starts the named group directly, bypassing trigger and
            // pre-group checks.
            _instance._waitExecuteGroup.Clear();
            _instance._nowExecuteGroup = null;
            _instance._toNextStep = false;
            _instance.ExecuteGroup(groupId);
        }

        //檢查指定教學Group是否已完成
        public static bool IsTeachGroupFinished(int groupId)
        {
            // False when the ID isn't configured.
            var executeGroup = _instance.GetExecutedRecord(groupId);
            return executeGroup != null && executeGroup.IsFinish;
        }

        /// <summary>
        /// Notifies the teach window, if it is loaded and implements ITeachingUI.
        /// </summary>
        static void OnFinishAllForceTeachingGroup()
        {
            if (_instance._teachUI != null)
            {
                ITeachingUI teachUI = _instance._teachUI as ITeachingUI;
                if (teachUI != null)
                {
                    teachUI.OnFinishAllForceTeachingGroup();
                }
            }
        }

        /// <summary>
        /// False before the setting loads or while no group is running.
        /// </summary>
        static bool IsTeachGroupExecting(int groupId)
        {
            if (_instance == null || _instance._teachingSetting == null)
            {
                return false;
            }

            if (!IsTeaching())
            {
                return false;
            }

            return _instance._nowExecuteGroup.GroupID == groupId;
        }

        //確認在放教學的過程中，最後一個強制教學是否完成了(或是該群組已經不會再觸發了，例如是前置步驟被走過了)
        static bool GetLastForceTeachingFinished()
        {
            // Walks groups in configuration order, skipping hidden ones. The first unfinished
            // visible group gives false, and reaching LastForceTeachingGroup gives true. For [1
            // finished, 2 hidden and unfinished, 5 finished and last], the result is true. If the
            // last forced group is never reached, the result is false.
            if (_instance == null || _instance._teachingSetting == null)
            {
                return false;
            }

            for (int i = 0; i < _instance._teachingGroupList.Count; i++)
            {
                TeachingExecuteGroup group = _instance._teachingGroupList[i];
                if (group.Group.HideGroup)
                {
                    continue;
                }

                if (!group.IsFinish)
                {
                    return false;
                }

                if (group.GroupID == _instance._teachingSetting.LastForceTeachingGroup)
                {
                    return true;
                }
            }
            return false;
        }

        static bool GetLastForceTeachingFinishedIncludeFinishGroup()
        {
            // Same rules as GetLastForceTeachingFinished, but it tests IsFinishIncludeFinishGroup.
            if (_instance == null || _instance._teachingSetting == null)
            {
                return false;
            }

            for (int i = 0; i < _instance._teachingGroupList.Count; i++)
            {
                TeachingExecuteGroup group = _instance._teachingGroupList[i];
                if (group.Group.HideGroup)
                {
                    continue;
                }

                if (!group.IsFinishIncludeFinishGroup)
                {
                    return false;
                }

                if (group.GroupID == _instance._teachingSetting.LastForceTeachingGroup)
                {
                    return true;
                }
            }
            return false;
        }

        static bool IsForceTeachingGroup(int groupId)
        {
            // Membership is fixed by ResetTeachingGroup; ID 0 from ExecuteNextGroup matches only
            // if a group has that ID.
            return _instance._forceTeachingGroupIdList.Contains(groupId);
        }

        
        /// <summary>
        /// Joins STAGE_PREFIX and the decimal ID.
        /// </summary>
        public static string GetStageIdParameterName(int stageId)
        {
            return STAGE_PREFIX + stageId.ToString();
        }

        //關閉公會教學, 教學尚未完成時會發來結束教學用的.
        public static void CancelGuildTeach()
        {
            // Cancels only while group 34 is running; otherwise the call does nothing.
            if (!IsGuildTeachExecting)
            {
                return;
            }
            CancelTeaching();
        }

        #region IL Function
        class ILMethod
        {
            /// <summary>
            /// Method name passed to HotFixSystem.Invoke.
            /// </summary>
            public const string TeachingCheckHeroData = "TeachingCheckHeroData";
        }
        /// <summary>
        /// Type name passed to HotFixSystem.Invoke.
        /// </summary>
        public const string ILTeachingSystemType = "ILScript.Core.ILTeachingSystem";

        public static bool TeachingCheckHeroData(int heroType, int dataType, int checkType, int dataId, int arg)
        {
            // Forwards the five arguments to the named method through HotFixSystem.Invoke, passing
            // null in its third argument. The result is unboxed to bool, so the invoked method
            // must return a bool.
            return (bool)HotFixSystem.Invoke(ILTeachingSystemType, ILMethod.TeachingCheckHeroData, null, heroType, dataType, checkType, dataId, arg);
        }
        #endregion

    }
}
