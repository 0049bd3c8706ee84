/*
 * Times an in-progress voice recording and checks microphone permission. Update counts roughly one
 * tick per second of frame time. On each tick it turns the microphone's sample position into
 * elapsed seconds and dispatches an mm:ss tip to the chat store. When the time limit is reached,
 * it dispatches a time-out and disables itself. Reset restarts the count. A coroutine sets the
 * permission flag that IosCheckMic reports.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Unity.UIWidgets.animation;
using Unity.UIWidgets.engine;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.widgets;
using Unity.UIWidgets.Redux;
using Unity.UIWidgets.service;
using UnityEngine;
using Unity.UIWidgets.gestures;
using UIFramework;
using Google.Protobuf.Collections;

namespace Game.Chat
{
    
    public class ChatRecordTimer : MonoBehaviour
    {
        public DateTime time;
        /// <summary>
        /// Accumulates frame time. It is set back to zero rather than reduced by one, so any time
        /// over one second is dropped at each tick.
        /// </summary>
        float checkTime = 0;
        /// <summary>
        /// Counts ticks since Reset. This gives a second limit that works even if the microphone
        /// position stops advancing.
        /// </summary>
        int totalTime;


        public void Reset()
        {
            time = TimeUtility.ServerUtcNow.ToLocalTime();
            totalTime = 0;
            CommonUtility.Debug.LogWarning("ChatRecordTimer start:" + time.ToString());
        }
        void Update()
        {
            if (checkTime >= 1)
            {
                checkTime = 0;
                totalTime = totalTime + 1;
                // The +1 rounds a partial second up. For example, at an assumed rate of 44100,
                // position 88200 gives 2 + 1 = 3.
                int second = Microphone.GetPosition(null) / ChatPanelInfo.samplerate + 1;

                // Zero-padded minutes and seconds, so 125 becomes "02:05".
                string msg = (second / 60).ToString("D2") + ":" + (second % 60).ToString("D2");
                ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch()
                { dispatchData = new ChatDispatchData() { state = ChatStoreState.RecordTimeTip, shareData = new ChatShareData() { msg = msg } } });
                if (!Microphone.IsRecording(null))
                {
                    CommonUtility.Debug.LogError("no recording");
                }
                // Either limit ends the recording. Turning off enabled stops Update calls, so the
                // time-out is dispatched once until the component is enabled again.
                if (second >= ChatPanelInfo.maxRecordTime || totalTime > ChatPanelInfo.maxRecordTime)
                {
                    CommonUtility.Debug.LogWarning("ChatRecordTimer RecordTimeOut:" + TimeUtility.ServerUtcNow.ToLocalTime().ToString());
                    ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch()
                    { dispatchData = new ChatDispatchData() { state = ChatStoreState.RecordTimeOut } });
                    enabled = false;
                }
            }
            // Added after the check, so a tick fires on the frame after the running total reaches
            // one.
            checkTime += Time.deltaTime;
        }
        /// <summary>
        /// Starts false and is only changed by CheckMicrophone.
        /// </summary>
        bool bMicPermisson = false;
        public bool IosCheckMic()
        {
            CommonUtility.Debug.Log("Return Check Mic:"+bMicPermisson, Utility.Log.LogTagEx.Chat);
            return bMicPermisson;
        } 
        /// <summary>
        /// On the first denial it asks the system once and stores a PlayerPrefs key. On later
        /// denials it skips the request, shows a window asking the user to check the permission,
        /// and leaves the flag false.
        /// </summary>
        IEnumerator CheckMicrophone()
        {
            if (Application.HasUserAuthorization(UserAuthorization.Microphone))
            {
                CommonUtility.Debug.Log("Microphone found", Utility.Log.LogTagEx.Chat);
                bMicPermisson = true;
            }
            else
            {

                if (!PlayerPrefs.HasKey("MicPermission"))
                {
                    CommonUtility.Debug.Log("Not Has Permission", Utility.Log.LogTagEx.Chat);
                    PlayerPrefs.SetInt("MicPermission", 1);
                    yield return Application.RequestUserAuthorization(UserAuthorization.Microphone);
                }
                else
                {
                    ChatUtility.OpenSystemWindow(FormSystem.GetString(UIStringTable.T300110_MicPermission), FormSystem.GetString(UIStringTable.T300111_CheckPermission), OpenMicPermission);
                    CommonUtility.Debug.Log("Microphone not found", Utility.Log.LogTagEx.Chat);
                    bMicPermisson = false;
                }
            }

        }
        /// <summary>
        /// Asks for microphone access. If access is still not granted after the request, it opens
        /// the system settings instead.
        /// </summary>
        IEnumerator RequestMicPermission()
        {
            yield return Application.RequestUserAuthorization(UserAuthorization.Microphone);
            if (Application.HasUserAuthorization(UserAuthorization.Microphone)) yield break;
            NativeGallery.OpenSettings();
        }

        void OpenMicPermission(UISystemWindowsActionType actionType)
        {
        }
    }
}
