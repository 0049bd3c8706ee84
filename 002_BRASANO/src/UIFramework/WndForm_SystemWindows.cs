/*
 * A system dialog window: DoOpen fills the title, body and button labels from a
 * UISystemWindowsData and chooses which buttons show. It stores that data for the button handlers
 * and the back-button handling to use. Confirm and Cancel hide the window and then pass the chosen
 * action and the don't-remind toggle state to the data's callback. Close only hides the window.
 * The callback fires only after DoOpen has stored the data.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Events;

namespace UIFramework
{
    public class WndForm_SystemWindows : UIWnd
    {
        //自动变量声明区开始(此区域代码自动生成,如果对UI进行改变,请重新生成代码)#BC6783245A19DCFA1DC626266BB362DC#
        private Text Text_CancelTxt;
        //Text
        private Text Text_ConfirmTxt;
        //Text
        private UIButtonCustom UIButtonCustom_Close;
        //UIButtonCustom
        private UIButtonCustom UIButtonCustom_Confirm;
        private UIButtonCustom UIButtonCustom_Cancel;
        private GameObject GameObject_DontRemindTickRoot;
        private UJToggle UJToggle_DontRemindTick;
        private Text Text_Load_Title;
        private ClickableText ClickableText_Load_Content;
        //自动变量声明区结束#BC6783245A19DCFA1DC626266BB362DC#
        UISystemWindowsData _settingData = null;
        /// <summary>
        /// Resolves each widget by its string key through _refDb. A key with no match would leave
        /// its field unset, and the later event wiring and DoOpen read these fields.
        /// </summary>
        protected override void AutoInitComponentMembers()
        {
            //#BC6783245A19DCFA1DC626266BB362DCvar1#
            Text_CancelTxt = _refDb.GetRootObj<Text>("CancelTxt");
            Text_ConfirmTxt = _refDb.GetRootObj<Text>("ConfirmTxt");
            UIButtonCustom_Close = _refDb.GetRootObj<UIButtonCustom>("Close");
            UIButtonCustom_Confirm = _refDb.GetRootObj<UIButtonCustom>("Confirm");

            UIButtonCustom_Cancel = _refDb.GetRootObj<UIButtonCustom>("Cancel");
            GameObject_DontRemindTickRoot = _refDb.GetRootObj<GameObject>("DontRemindTickRoot");
            UJToggle_DontRemindTick = _refDb.GetRootObj<UJToggle>("DontRemindTick");
            Text_Load_Title = _refDb.GetRootObj<Text>("Load_Title");
            ClickableText_Load_Content = _refDb.GetRootObj<ClickableText>("Load_Content");
            //#BC6783245A19DCFA1DC626266BB362DCvar1#
        }
        /// <summary>
        /// Each listener calls into fields set in AutoInitComponentMembers, so those fields must
        /// already be resolved when this runs.
        /// </summary>
        protected override void AutoInitUIEvent()
        {
            //#BC6783245A19DCFA1DC626266BB362DC$event1$#
            UIButtonCustom_Close.onClick.AddListener(Click_UIButtonCustom_Close);
            UIButtonCustom_Confirm.onClick.AddListener(Click_UIButtonCustom_Confirm);

            UIButtonCustom_Cancel.onClick.AddListener(Click_UIButtonCustom_Cancel);

            UJToggle_DontRemindTick.onValueChanged.AddListener((active) => { OnToggle_UJToggle_DontRemindTick(active); });
            //#BC6783245A19DCFA1DC626266BB362DC$event1$#
        }
        //#BC6783245A19DCFA1DC626266BB362DC$function$#
        void Click_UIButtonCustom_Close()
        {
            _SetVisible(false);
        }

        /// <summary>
        /// The window is hidden first. The callback, if data is stored, then gets Cancel and the
        /// toggle's isOn value at the moment of the click.
        /// </summary>
        void Click_UIButtonCustom_Cancel()
        {
            _SetVisible(false);
            if (_settingData != null)
            {
                _settingData.InvokeCallBack(UISystemWindowsActionType.Cancel,UJToggle_DontRemindTick.isOn);
            }
        }

        void Click_UIButtonCustom_Confirm()
        {
            _SetVisible(false);
            if (_settingData != null)
            {
                _settingData.InvokeCallBack(UISystemWindowsActionType.Confirm,UJToggle_DontRemindTick.isOn);
            }
        }

        /// <summary>
        /// Left empty. The toggle is read only when Confirm or Cancel is clicked, so changes here
        /// have no immediate effect.
        /// </summary>
        void OnToggle_UJToggle_DontRemindTick(Boolean active)
        {
            
        }
        //#BC6783245A19DCFA1DC626266BB362DC$function$#
        protected override void InitUIWnd(IUIData data)
        {
            //#BC6783245A19DCFA1DC626266BB362DC$init$#
            //#BC6783245A19DCFA1DC626266BB362DC$init$#
        }
        protected override void DoDestroy()
        {
            //#BC6783245A19DCFA1DC626266BB362DC$destroy$#
            //#BC6783245A19DCFA1DC626266BB362DC$destroy$#
        }
        protected override void DoOpen(IUIData uiData)
        {
            UISystemWindowsData settingData = uiData as UISystemWindowsData;

            Text_Load_Title.text = settingData.Title;
            ClickableText_Load_Content.text = settingData.Context;

            Text_ConfirmTxt.text = settingData.Confirm;//确认按钮的文本
            Text_CancelTxt.text = settingData.Cancel;//取消按钮的文本

            this._settingData = settingData;

            // Only YesOrNo shows both buttons. Every other type shows Confirm alone, so Cancel is
            // reachable only through YesOrNo.
            if (settingData.WindowsType == UISystemWIndowsType.YesOrNo)
            {
                UIButtonCustom_Confirm.gameObject.SetActive(true);
                UIButtonCustom_Cancel.gameObject.SetActive(true);
            }
            else
            {
                UIButtonCustom_Confirm.gameObject.SetActive(true);
                UIButtonCustom_Cancel.gameObject.SetActive(false);
            }

            // The tick row's visibility comes from the data. The toggle is cleared on each open so
            // a tick from an earlier dialog never reaches this dialog's callback.
            GameObject_DontRemindTickRoot.SetActive(settingData.NeedShowDontRemindTick);
            UJToggle_DontRemindTick.isOn = false;

            // The plain text set above stays unless a hyperlink callback exists. In that case the
            // same text is set again together with the click handler.
            if (settingData.HyperLinkCallback != null)
            {
                ClickableText_Load_Content.SetTextAndOnClickCallBack(settingData.Context, settingData.HyperLinkCallback);
            }
        }
        public override void ModuleNotify(int ev, IModuleNotifyData data = null)
        {
            //#BC6783245A19DCFA1DC626266BB362DC$switch_on_module_ev$#
            //#BC6783245A19DCFA1DC626266BB362DC$switch_on_module_ev$#
        }
        public override void NotifyUIEvent(int ev, object data = null)
        {
            //#BC6783245A19DCFA1DC626266BB362DC$switch_on_ev$#
            //#BC6783245A19DCFA1DC626266BB362DC$switch_on_ev$#
        }
        /// <summary>
        /// With no stored data this returns false. For YesOrNo, back acts exactly like Cancel and
        /// fires the callback. For other types, the window hides only when CanClose is set, and no
        /// callback runs. Either way the method returns true, even when the window stays open.
        /// </summary>
        public override bool OnClickBackButton()
        {
            if (_settingData == null)
            {
                return false;
            }

            if (_settingData.WindowsType == UISystemWIndowsType.YesOrNo)
            {
                Click_UIButtonCustom_Cancel();
            }
            else
            {
                if (_settingData.CanClose)
                {
                    _SetVisible(false);
                }
            }
            return true;
        }
    }
}
