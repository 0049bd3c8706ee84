/*
 * Drives the patch and startup loading window: a progress bar with text, a short-loading
 * indicator, and a modal system window with confirm and cancel buttons. InitUIWnd gives every
 * child Text a resource font and registers the window with ClientSystemBase, whose flow changes
 * arrive in EnterFlow. DoClose clears the fonts and DoDestroy unregisters. EnterFlow toggles the
 * login indicator, releases the window at AllInitDone, or starts a coroutine that polls
 * ClientSystemBase.LoadPer for the flows that show a bar. The IPatchUI methods let the patch flow
 * push download progress and open the system window, whose buttons report back through the stored
 * callback.
 */
using LitJson;
using MainScript.UIFramework;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI.Extensions;

namespace UIFramework
{
    public class WndForm_Patch_Loading : UIWnd, IClientSystemMsgReceiver, IPatchUI
    {
        // UI place holder
        private UnityEngine.UI.Slider Slider_ProgressBar;
        private UnityEngine.GameObject GameObject_ProgressBar;
        private UnityEngine.GameObject GameObject_SystemWindows;
        private UnityEngine.GameObject GameObject_NoRemindToday;
        private UJToggle UJToggle_NoRemindTodayTickBox;
        private UIButtonCustom UIButtonCustom_Confirm;
        private UnityEngine.GameObject GameObject_ConfirmResourceGroup;
        private UnityEngine.UI.Image Image_ConfirmResourceIcon;
        private UIButtonCustom UIButtonCustom_Cancel;
        private UnityEngine.GameObject GameObject_ShortLoading;
        private UnityEngine.UI.Text Text_ConfirmResourceValue;
        private UnityEngine.UI.Text Text_SystemContent;
        private UnityEngine.UI.Text Text_SystemTitle;
        private UnityEngine.UI.Text Text_ProgressTxt;
        private UnityEngine.UI.Text Text_ApkAndBundleVersion;
        // UI place holder end;

        UISystemWindowsData _systemWindowsData;
        /// <summary>
        /// Every Text under the window, inactive ones included, is kept here so DoClose can clear
        /// the same fonts that InitUIWnd set.
        /// </summary>
        private UnityEngine.UI.Text[] _patchTextList;

        protected override void AutoInitComponentMembers()
        {
            Slider_ProgressBar = _refDb.GetRootObj<UnityEngine.UI.Slider>("ProgressBar");
            GameObject_ProgressBar = _refDb.GetRootObj<UnityEngine.GameObject>("ProgressBar");
            GameObject_SystemWindows = _refDb.GetRootObj<UnityEngine.GameObject>("SystemWindows");
            GameObject_NoRemindToday = _refDb.GetRootObj<UnityEngine.GameObject>("NoRemindToday");
            UJToggle_NoRemindTodayTickBox = _refDb.GetRootObj<UJToggle>("NoRemindTodayTickBox");
            UIButtonCustom_Confirm = _refDb.GetRootObj<UIButtonCustom>("Confirm");
            GameObject_ConfirmResourceGroup = _refDb.GetRootObj<UnityEngine.GameObject>("ConfirmResourceGroup");
            Image_ConfirmResourceIcon = _refDb.GetRootObj<UnityEngine.UI.Image>("ConfirmResourceIcon");
            UIButtonCustom_Cancel = _refDb.GetRootObj<UIButtonCustom>("Cancel");
            GameObject_ShortLoading = _refDb.GetRootObj<UnityEngine.GameObject>("ShortLoading");
            Text_ConfirmResourceValue = _refDb.GetRootObj<UnityEngine.UI.Text>("ConfirmResourceValue");
            Text_SystemContent = _refDb.GetRootObj<UnityEngine.UI.Text>("SystemContent");
            Text_SystemTitle = _refDb.GetRootObj<UnityEngine.UI.Text>("SystemTitle");
            Text_ProgressTxt = _refDb.GetRootObj<UnityEngine.UI.Text>("ProgressTxt");
            Text_ApkAndBundleVersion = _refDb.GetRootObj<UnityEngine.UI.Text>("ApkAndBundleVersion");
        }
        
        protected override void AutoInitUIEvent()
        {
            UJToggle_NoRemindTodayTickBox.onValueChanged.AddListener((bool active) => {
                OnToggle_UJToggle_NoRemindTodayTickBox(active);
            });
            UIButtonCustom_Confirm.onClick.AddListener(Click_UIButtonCustom_Confirm);
            UIButtonCustom_Cancel.onClick.AddListener(Click_UIButtonCustom_Cancel);
        }

        private void OnToggle_UJToggle_NoRemindTodayTickBox(bool active)
        {

        }

        private void Click_UIButtonCustom_Confirm()
        {
            // Ignores a click that comes before any OpenSystemWindow call has stored callback
            // data.
            if(_systemWindowsData == null)
            {
                return;
            }
            // The window is hidden before the callback runs, so a callback that opens a new system
            // window leaves it visible.
            GameObject_SystemWindows.SetActive(false);
            // Passes the tick-box state even though OpenSystemWindow hides the NoRemindToday row,
            // so the value is whatever the toggle last held.
            _systemWindowsData.InvokeCallBack(UISystemWindowsActionType.Confirm, UJToggle_NoRemindTodayTickBox.isOn);
        }
       
        private void Click_UIButtonCustom_Cancel()
        {
            if (_systemWindowsData == null)
            {
                return;
            }

            GameObject_SystemWindows.SetActive(false);
            _systemWindowsData.InvokeCallBack(UISystemWindowsActionType.Cancel, UJToggle_NoRemindTodayTickBox.isOn);
        }

        protected override void InitUIWnd(IUIData data)
        {
            // Passing true includes inactive children, so texts in hidden panels such as the
            // system window also get the font.
            _patchTextList = GetComponentsInChildren<UnityEngine.UI.Text>(true);

            foreach (UnityEngine.UI.Text text in _patchTextList)
            {
                text.font = ChatLoaderAdapt.ResourceFont;
            }

            Text_ApkAndBundleVersion.text = FormSystem.GetFormatString(1000601, Application.version);
            // This registration is paired with Deatch in DoDestroy.
            ClientSystemBase.Attach(this);
        }

        protected override void DoClose()
        {
            if (_patchTextList == null)
            {
                return;
            }

            foreach (UnityEngine.UI.Text text in _patchTextList)
            {
                text.font = null;
            }
        }
        bool IsMyGameObjectActive()
        {
            return gameObject.activeSelf;
        }

        public void EnterFlow(ClientSystemFlow enterFlow)
        {
            if (enterFlow == ClientSystemFlow.AllInitDone)
            {
                // Ends any running progress-polling coroutine before the window is released.
                StopAllCoroutines();
                UISystem.ReleaseWnd(this);
                return;
            }
            if (enterFlow == ClientSystemFlow.EnterLoginStart)
            {
                GameObject_ProgressBar.SetActive(false);
                GameObject_ShortLoading.SetActive(true);
                return;
            }
            if (enterFlow == ClientSystemFlow.EnterLoginDone)
            {
                GameObject_ShortLoading.SetActive(false);
                return;
            }

            // Every other flow goes to the progress path, which itself acts only on
            // InitAddressables and InitPatchedTable.
            StartProcessDownloadProgress(enterFlow);
        }
        async void StartProcessDownloadProgress(ClientSystemFlow flow)
        {
            // Unity does not start coroutines on an inactive object, so this waits until the
            // window's GameObject reports activeSelf before starting the poll.
            await new WaitUntil(IsMyGameObjectActive);
            StartCoroutine(ProcessDownloadProgress(flow));
        }
        private IEnumerator ProcessDownloadProgress(ClientSystemFlow flow)
        {
            // Only InitAddressables and InitPatchedTable set up the bar and reach the polling
            // loop, while PatchStart and any other flow end the coroutine at once.
            if (flow == ClientSystemFlow.InitAddressables)
            {
                GameObject_ProgressBar.SetActive(true);
                Text_ProgressTxt.gameObject.SetActive(true);
                Text_ProgressTxt.text = FormSystem.GetString(1000702);
            }
            else if(flow == ClientSystemFlow.PatchStart)
            {
                yield break;
            }
            else if(flow == ClientSystemFlow.InitPatchedTable)
            {
                GameObject_ProgressBar.SetActive(true);
                Text_ProgressTxt.gameObject.SetActive(true);
                Text_ProgressTxt.text = FormSystem.GetFormatString(1000614);
            }
            else
            {
                 yield break;
            }
            float per = ClientSystemBase.LoadPer(flow);
            // Polls once per frame and ends on the first reading at or above 1 without writing it,
            // so the slider keeps the last value below 1. Readings of 0.2, 0.7 and 1.0 set the
            // slider to 0.2 and then 0.7. If the first reading is already 1, the slider is left
            // untouched.
            while (per < 1)
            {
                Slider_ProgressBar.value = per;
                yield return null;
                per = ClientSystemBase.LoadPer(flow);
            }
        }

        public void ReceiveMsg(IClientSystemMsg msg)
        {
        }
        protected override void DoDestroy()
        {
            ClientSystemBase.Deatch(this);
        }

        public override void ModuleNotify(int ev, IModuleNotifyData data = null)
        {
        }

        public override void NotifyUIEvent(int ev, object data = null)
        {
        }

        public override bool OnClickBackButton()
        {
            return false;
        }
        public void OpenSystemWindow(string content, bool confirm, bool cancel, Action<UISystemWindowsActionType> callback)
        {
            // Each call replaces any earlier data, so only the latest callback receives a button
            // press. The title and the other strings are empty, and only the content is shown.
            _systemWindowsData = new UISystemWindowsData(string.Empty, content, string.Empty, string.Empty, callback, true);
            Text_SystemContent.text = _systemWindowsData.Context;
            // Hides the resource-cost group and the no-remind row, leaving a plain message with
            // the requested buttons.
            GameObject_ConfirmResourceGroup.SetActive(false);
            GameObject_NoRemindToday.SetActive(false);
            UIButtonCustom_Confirm.gameObject.SetActive(confirm);
            UIButtonCustom_Cancel.gameObject.SetActive(cancel);
            GameObject_SystemWindows.SetActive(true);
        }

        public void UpdateDownloadBar(PatchResult result)
        {
            // The sizes in MB go into text string 1000704, while PatchPer alone drives the slider
            // value.
            string stringValue = FormSystem.GetFormatString(1000704, result.NowDownloadedSizeMB, result.TotalNeedDownloadSizeMB);
            GameObject_ProgressBar.SetActive(true);
            Slider_ProgressBar.value = (float)result.PatchPer;
            Text_ProgressTxt.gameObject.SetActive(true);
            Text_ProgressTxt.text = stringValue;
        }

        public void OnSucessFinalPatch()
        {
            // Hides the slider's own GameObject, which is bound from the same "ProgressBar" key as
            // GameObject_ProgressBar.
            Slider_ProgressBar.gameObject.SetActive(false);
            CommonUtility.Debug.Log("下載成功", null);
        }

        public void UpdateCatelogBar(float per)
        {
            GameObject_ProgressBar.SetActive(true);
            Slider_ProgressBar.value = per;
            // Shows the text object but leaves its content as the last value written, such as an
            // earlier download or flow message.
            Text_ProgressTxt.gameObject.SetActive(true);
        }
    }
}
