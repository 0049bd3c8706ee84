using System.Collections.Generic;
using GuidingSystem;
using UIFramework;

namespace ILScript.ILCore
{
    /// <summary>
    /// The script side of GuideSystem, created at HotFixSystemDone and given the guide system in
    /// Init, so that script code can call back into it. It runs the guide steps that need the
    /// script's windows: it opens the window an OpenUI step names, and points the player at the
    /// building a building step names through the teaching window.
    /// </summary>
    public class ILGuideSystem
    {
        private const string TeachWnd = "WndForm_Teach";

        private GuideSystem _guideSystem;

        public ILGuideSystem(GuideSystem guideSystem)
        {
            _guideSystem = guideSystem;
        }

        public void Init(GuideSystem guideSystem)
        {
            _guideSystem = guideSystem;
        }

        /// <summary>
        /// Told before a guide's first step. Each step's data travels in the window it opens, so the
        /// script keeps none between guides.
        /// </summary>
        public void ClearStepData()
        {
        }

        /// <summary>
        /// Opens the script window that the step names (its class name, as the window's id) with the
        /// guide's parameters; the step is done once the window is up. A name the script has no
        /// window for can't be opened: false, and GuideSystem cancels the guide.
        /// </summary>
        public bool ExecuteStepTypeOpenUI(string wndName, List<int> guidingParams)
        {
            if (string.IsNullOrEmpty(wndName) || GetType().Assembly.GetType(ILScriptDefine.ILUIFullName(wndName)) == null)
            {
                CommonUtility.Debug.LogError("ILGuideSystem ExecuteStepTypeOpenUI, no window " + wndName);
                return false;
            }

            UISystem.LoadWnd(wndName, true, new UIGuidingUIData(null, guidingParams), wnd => GuideSystem.FinishGuidingStep());
            return true;
        }

        public void ExecuteStepTypeBuildingSelect(GuidingStep step)
        {
            PointAt(step);
        }

        public void ExecuteStepTypeBuildingUnLock(GuidingStep step)
        {
            PointAt(step);
        }

        public void ExecuteStepTypeSelectCanUpgradeBuilding(GuidingStep step)
        {
            PointAt(step);
        }

        /// <summary>
        /// The teaching window shows the step's arrow; the player's click on it ends the step.
        /// </summary>
        private void PointAt(GuidingStep step)
        {
            UISystem.LoadWnd(TeachWnd, true, new TeachingStepUIData(step, _guideSystem.GuidingParams));
        }
    }
}
