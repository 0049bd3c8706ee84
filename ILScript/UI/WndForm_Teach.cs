using GuidingSystem;
using TeachingSystem;
using UIFramework;
using UnityEngine;
using UnityEngine.UI;

namespace ILScript.UI
{
    /// <summary>
    /// The script side of the teaching window, shared by the tutorial (TeachSystem) and the task
    /// guide (GuideSystem), which open it with each step as a TeachingStepUIData. It shows the
    /// step's talk or arrow and reports the step done when the player clicks through it; a guide
    /// step that goes to another scene is done once that scene is the current one.
    /// </summary>
    public class WndForm_Teach : ILUIWndImp
    {
        private GameObject GameObject_Talk;
        private Text Text_Talk_Name;
        private Text Text_Talk_Text;
        private UIButtonCustom UIButtonCustom_Btn_Talk;
        private GameObject GameObject_Arrow;
        private UIButtonCustom UIButtonCustom_Btn_Arrow;

        private TeachingStepUIData _step;

        private WndForm_Teach(ILUIWnd wnd, UIWndRefObjDataBase refDB) : base(wnd, refDB)
        {
        }

        public static WndForm_Teach NewObject(ILUIWnd wnd, UIWndRefObjDataBase refDB)
        {
            return new WndForm_Teach(wnd, refDB);
        }

        protected override void AutoInitComponentMembers()
        {
            GameObject_Talk = _refDb.GetRootObj<GameObject>("Talk");
            Text_Talk_Name = _refDb.GetRootObj<Text>("Talk_Name");
            Text_Talk_Text = _refDb.GetRootObj<Text>("Talk_Text");
            UIButtonCustom_Btn_Talk = _refDb.GetRootObj<UIButtonCustom>("Btn_Talk");
            GameObject_Arrow = _refDb.GetRootObj<GameObject>("Arrow");
            UIButtonCustom_Btn_Arrow = _refDb.GetRootObj<UIButtonCustom>("Btn_Arrow");
        }

        protected override void AutoInitUIEvent()
        {
            UIButtonCustom_Btn_Talk.onClick.AddListener(Click_UIButtonCustom_Btn_Talk);
            UIButtonCustom_Btn_Arrow.onClick.AddListener(Click_UIButtonCustom_Btn_Arrow);
        }

        protected override void InitUIWnd(IUIData data)
        {
        }

        /// <summary>
        /// Opened without a step (TeachSystem locking the screen while a group waits to start), the
        /// window shows nothing and waits for the step.
        /// </summary>
        protected override void DoOpen(IUIData uiData)
        {
            _step = uiData as TeachingStepUIData;
            GameObject_Talk.SetActive(false);
            GameObject_Arrow.SetActive(false);
            if (_step == null)
            {
                return;
            }

            if (_step.TeachType == TeachType.Teaching)
            {
                if (_step.StepType == TeachingGroupStepType.Talk)
                {
                    ShowTalk();
                }
                else if (_step.StepType == TeachingGroupStepType.Arrow)
                {
                    ShowArrow(_step.PosType == TeachingArrowPosType.GOPos, _step.AncherPos + _step.RefTransOffsetPos);
                }
                return;
            }

            var guidingStep = _step.GuidingSourceStep;
            // an OpenUI step's window is opened by the script guide system; an EnterScene step waits for the scene
            if (guidingStep.StepType != GuidingGroupStepType.OpenUI && guidingStep.StepType != GuidingGroupStepType.EnterScene)
            {
                ShowArrow(guidingStep.ArrowPosType == GuidingArrowPosType.GOPos, guidingStep.Pos + guidingStep.OffsetPos);
            }
        }

        public override void DoUpdate()
        {
            if (_step == null || _step.TeachType != TeachType.Guiding || _step.GuidingSourceStep.StepType != GuidingGroupStepType.EnterScene)
            {
                return;
            }

            var system = Object.FindObjectOfType<ClientSystemBase>();
            if (system != null && system.GetNowScene().ToString() == _step.GuidingSourceStep.SceneName)
            {
                _step = null;
                GuideSystem.FinishGuidingStep();
            }
        }

        private void ShowTalk()
        {
            Text_Talk_Name.text = _step.SourceStep.NpcNameTextId > 0 ? FormSystem.GetString(_step.SourceStep.NpcNameTextId) : _step.NPCName;
            _step.UpdateState(NowTeachingStepState.TalkWaitClick);
            ShowNextTalk();
            GameObject_Talk.SetActive(true);
        }

        private void ShowNextTalk()
        {
            Text_Talk_Text.text = _step.TalkFinsh ? string.Empty : FormSystem.GetString(_step.NextTalkTextIndex);
        }

        /// <summary>
        /// The arrow stands on the step's target object when it points at one, else at the step's
        /// position on the screen.
        /// </summary>
        private void ShowArrow(bool onTarget, Vector2 pos)
        {
            var arrow = (RectTransform)GameObject_Arrow.transform;
            var target = onTarget ? _step.GetRefTrans : null;
            if (target != null)
            {
                arrow.position = target.position;
            }
            else
            {
                arrow.anchoredPosition = pos;
            }

            GameObject_Arrow.SetActive(true);
        }

        private void Click_UIButtonCustom_Btn_Talk()
        {
            if (_step == null)
            {
                return;
            }

            if (!_step.TalkFinsh)
            {
                ShowNextTalk();
                return;
            }

            GameObject_Talk.SetActive(false);
            _step = null;
            TeachSystem.FinishNowTeachingStep();
        }

        private void Click_UIButtonCustom_Btn_Arrow()
        {
            if (_step == null)
            {
                return;
            }

            var teachType = _step.TeachType;
            GameObject_Arrow.SetActive(false);
            _step = null;
            if (teachType == TeachType.Teaching)
            {
                TeachSystem.FinishNowTeachingStep();
            }
            else
            {
                GuideSystem.FinishGuidingStep();
            }
        }

        protected override void DoDestroy()
        {
        }

        public override void ModuleNotify(int ev, IModuleNotifyData data = null)
        {
        }

        public override void NotifyUIEvent(int ev, object data = null)
        {
        }
    }
}
