/*
 * Walks a GuidingGroup's step list one step at a time. The index starts at -1 and NextStep
 * advances it. NowGuidingStep and NextGuidingStep read the list at the index and at the index plus
 * one, and return null outside the list.
 */
using System.Collections.Generic;

namespace GuidingSystem
{
    /// <summary>
    /// 引導執行中的群組
    /// </summary>
    public class GuidingExecuteGroup
    {
        private GuidingGroup _group;

        /// <summary>
        /// 引導群組ID
        /// </summary>
        public int GroupId { get { return this._group.GroupId; } }

        /// <summary>
        /// Starts at -1, so no step is current until the first NextStep. With three steps, calls
        /// one to three make steps 0 to 2 current; the fourth makes the index 3, where
        /// NowGuidingStep returns null and IsFinish turns true.
        /// </summary>
        private int _nowExecutStepIndex = -1;
        /// <summary>
        /// 引導目前執行步驟序
        /// </summary>
        public int NowGuidingStepIndex { get { return this._nowExecutStepIndex; } }

        /// <summary>
        /// 引導目前步驟
        /// </summary>
        public GuidingStep NowGuidingStep
        {
            get
            {
                if (this._nowExecutStepIndex < 0) return null;
                if (this._nowExecutStepIndex >= this._group.Steps.Count) return null;
                return this._group.Steps[this._nowExecutStepIndex];
            }
        }

        public GuidingStep NextGuidingStep
        {
            get
            {
                var nextIndex = this._nowExecutStepIndex + 1;
                if (nextIndex< 0) return null;
                if (nextIndex >= this._group.Steps.Count) return null;
                return this._group.Steps[nextIndex];
            }
        }
        /// <summary>
        /// 引導流程執行到最後一步
        /// </summary>
        public bool IsFinish { get { return this._nowExecutStepIndex >= this._group.Steps.Count; }}

        public GuidingExecuteGroup(GuidingGroup guidingGroup, List<int> guidingParams)
        {
            this._group = guidingGroup;
            this._nowExecutStepIndex = -1;
        }

        /// <summary>
        /// 弄下一步
        /// </summary>
        public void NextStep()
        {
            this._nowExecutStepIndex++;
        }
    }
}
