/*
 * Tracks how far one teaching group has progressed, using a single step index into the group's
 * Steps list, and decides whether an incoming trigger should start it. A caller first checks
 * CanExecute with a trigger type and argument. It then advances with NextExecute, or jumps to the
 * end with FinishStep. Read-only properties derive the current step, finished state and remaining
 * steps from that same index.
 */
using System;
using System.Collections.Generic;
namespace TeachingSystem
{
    public class TeachingExecuteGroup
    {
        /// <summary>
        /// Source of the Steps list and trigger settings; when null, IsFinish and
        /// IsFinishIncludeFinishGroup report true.
        /// </summary>
        private TeachingGroup _teachingGroup;


        /// <summary>
        /// 目前執行的Step
        /// </summary>
        private int _nowExecuteStep = -1;
        
        /// <summary>
        /// -1 means not started, 0 to Count-1 points at the current step, and Count or more means
        /// finished.
        /// </summary>
        public int NowExecuteStep => _nowExecuteStep;

        /// <summary>
        /// 目前教學Group
        /// </summary>
        public TeachingGroup Group => _teachingGroup;
        
        /// <summary>
        /// 如果要延時的話，延時時間
        /// </summary>
        public float DelaySec => _teachingGroup.Trigger.TriggerDelayTime;

        /// <summary>
        /// 當前教學GroupID
        /// </summary>
        public int GroupID => _teachingGroup.GroupID;

        /// <summary>
        /// 觸發類型
        /// </summary>
        public TeachingGroupTriggerType TriggerType => _teachingGroup.Trigger.TriggerType;
        
        public bool IsExecuted => NowExecuteStep >= 0;

        public bool IsFinish
        {
            get
            {
                if (_teachingGroup == null)
                {
                    return true;
                }

                // With 3 steps, an index of 3 or more reports finished; index 2 is still the last
                // running step.
                return _teachingGroup.Steps.Count <= NowExecuteStep;
            }
        }

        public bool IsFinishIncludeFinishGroup
        {
            get
            {
                if (_teachingGroup == null)
                {
                    return true;
                }

                if (_nowExecuteStep >= _teachingGroup.Steps.Count)
                {
                    return true;
                }

                // Scans from step 0 through the current step inclusive, so a FinishGroup flag on
                // any reached step ends the group even when later steps remain.
                for (int i = 0; i <= _nowExecuteStep; i++)
                {
                    var s = _teachingGroup.Steps[i];

                    if (s.FinishGroup)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public TeachingGroupStep NowTeachingStep
        {
            get
            {
                if (_nowExecuteStep < 0)
                {
                    return null;
                }

                if (_nowExecuteStep >= _teachingGroup.Steps.Count)
                {
                    return null;
                }
                
                return _teachingGroup.Steps[_nowExecuteStep];
            }
        }

        public TeachingExecuteGroup(TeachingGroup group, int nowExecuteStep = -1)
        {
            _teachingGroup = group;

            _nowExecuteStep = nowExecuteStep;
        }

        /// <summary>
        /// The first call moves -1 to 0, starting the first step; calls beyond the last step push
        /// the index past Count, which still reads as finished.
        /// </summary>
        public void NextExecute()
        {
            _nowExecuteStep = _nowExecuteStep + 1;
        }

        public void FinishStep()
        {
            // Jumping to Count makes both finish checks true and NowTeachingStep return null.
            _nowExecuteStep = _teachingGroup.Steps.Count;
        }

        public bool CanExecute(TeachingGroupTriggerType triggerType, TriggerArg arg)
        {
            if (_teachingGroup.HideGroup)
            {
                return false;
            }
            
            // A group can start only once: any index of 0 or above blocks another trigger.
            if (IsExecuted)
            {
                return false;
            }

            if (triggerType != _teachingGroup.Trigger.TriggerType)
            {
                return false;
            }

            if (triggerType == TeachingGroupTriggerType.ItemID ||
                triggerType == TeachingGroupTriggerType.CloseUI || 
                triggerType == TeachingGroupTriggerType.EnterScene)
            {
                // This name comparison is case-sensitive, unlike the ParameterName branch below.
                if (_teachingGroup.Trigger.Name == arg.ParameterName)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (triggerType == TeachingGroupTriggerType.TeachingGroupEnd)
            {
                // This case matches the numeric ID in the argument instead of its name.
                if (_teachingGroup.Trigger.EndGroupID == arg.ParmeterID)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (triggerType == TeachingGroupTriggerType.ParameterName)
            {
                if (_teachingGroup.Trigger.Name.ToLower() == arg.ParameterName.ToLower())
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            
            // Trigger types not listed above never start a group through this check.
            return false;
        }

        public List<TeachingGroupStep> GetNotExecutedSteps()
        {
            List<TeachingGroupStep> notExecuteSteps = new List<TeachingGroupStep>(); 
            
            // Starting after the current index returns every step at -1, and an empty list once
            // the index reaches Count.
            for (int i = _nowExecuteStep + 1; i < _teachingGroup.Steps.Count; i++)
            {
                notExecuteSteps.Add(_teachingGroup.Steps[i]);
            }

            return notExecuteSteps;
        }
    }
}
