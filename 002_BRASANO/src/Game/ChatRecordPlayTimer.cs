/*
 * Plays a recorded voice clip and reports when playback should end. SetTotalTime resets the
 * counters, sets the target to the recording length plus one second, and starts a coroutine. The
 * coroutine loads the local .mp3 through UnityWebRequest and plays it on the given AudioSource.
 * Update counts whole seconds from that call, not from when playback starts. At the target it
 * stops itself and dispatches PlayRecordEnd to the chat store.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using UnityEngine.Networking;
using GameEngine;
using Main;
using UnityEngine.SceneManagement;

namespace Game
{
    namespace Chat
    {
        public class ChatRecordPlayTimer : MonoBehaviour
        {
            private float checkTime = 0;
            private int totalTime = 0;
            private float targetTime = 0;
            private AudioSource audio;
            public bool bPlay = false;
            public void SetTotalTime(float time, string path, AudioSource audioClip)
            {
                checkTime = 0;
                totalTime = 0;
                // The extra second gives the clip time to load. For time = 3.2 the target is 4.2,
                // so the end fires when the counter reaches 5.
                targetTime = time + 1;
                audio = audioClip;
                bPlay = true;
                StartCoroutine(AudioStart(path, time));

            }
            
            private void Update()
            {
                // Resetting checkTime to zero drops any overshoot past one second, so each counted
                // tick lasts at least one second.
                if (checkTime >= 1f)
                { 
                    if (bPlay == true)
                    {
                        checkTime = 0;
                        totalTime++;
                        if (totalTime >= targetTime)
                        {
                            EndAuidoPlay();
                            var chatDispatchData = new ChatDispatchData();
                            chatDispatchData.state = ChatStoreState.PlayRecordEnd;
                            ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch() { dispatchData = chatDispatchData });

                        }
                    }
                }
                checkTime += Time.deltaTime;
            }


            public void EndAuidoPlay()
            {
                bPlay = false;
                // Disabling the component stops Update, so no further ticks or dispatches happen.
                enabled = false;
            }

            private IEnumerator AudioStart(string path, float recordLength)
            {
                path = "file://" + path;
                CommonUtility.Debug.Log("audioStart check file exists " + System.IO.File.Exists(path + ".mp3"));
                // The using block disposes the request once the coroutine has finished with it.
                using (UnityWebRequest www = UnityWebRequestMultimedia.GetAudioClip(path + ".mp3", AudioType.MPEG))
                {
                    yield return www.SendWebRequest();
                    // Only a connection error is logged and skipped. Any other result assigns the
                    // decoded clip and starts playback.
                    if (www.result == UnityWebRequest.Result.ConnectionError)
                    {
                        CommonUtility.Debug.Log(www.error);
                    }
                    else
                    {
                        CommonUtility.Debug.Log("audioStart result: " + www.result + " path:" + path);
                        audio.clip = DownloadHandlerAudioClip.GetContent(www);
                        CommonUtility.Debug.Log("Audio is playing.");
                        audio.Play();
                    }
                }
            }
        }
    }
}
