/*
 * Plays background music on two Unity audio sources, a main track and a sub track that takes
 * priority over it, and plays sound effects through an SEManager, looking clips up by name or id
 * in a clip database that loads asynchronously. BGMManager keeps the two players and a queue of
 * follow-up actions that run when a fade-out finishes. This lets the main track fade toward
 * silence and pause while a sub track plays, then resume after it stops. Volumes come from
 * ClientSetting defaults, can be overridden by PlayerPrefs, and are stored as 0–100 values. Scene,
 * stage and unit-click events are forwarded by method name to an object created from a type-name
 * string once the network flow is done.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using KanKikuchi.AudioManager;
using CommonUtility;
using IFix.Core;
using BRASANO.Game.Map;


namespace AudioFramework
{
    public class AudioSystem : ISubClientSystem
    {
        /// <summary>
        /// Owns both music players and the database's fade durations; SetDatabase must run before
        /// any play, change or stop call, since every fade reads _database.
        /// </summary>
        public class BGMManager
        {
            private AudioClipData _nowMainData;
            private AudioClipData _nowSubData;
            private AudioPlayer _mainPlayer;
            private AudioPlayer _subPlayer;
            private AudioClipDatabase _database;

            /// <summary>
            /// AudioPlayer only reports Fading, so these flags record whether the current fade is
            /// an in-fade; GetPlayerState uses them to split FadingIn from FadingOut.
            /// </summary>
            private bool _mainIsFadeIn;
            private bool _subIsFadeIn;
            private PlayerState MainPlayerState => GetPlayerState(_mainPlayer, _mainIsFadeIn);
            private PlayerState SubPlayerState => GetPlayerState(_subPlayer, _subIsFadeIn);

            /// <summary>
            /// Actions waiting for a fade-out to end. A fade on either player drains the whole
            /// queue, in enqueue order.
            /// </summary>
            private Queue<FadeOutEndAction> _nowFadeOutActionQueue = new Queue<FadeOutEndAction>();

            private float _baseVolume = 1.0f;

            public BGMManager(GameObject root)
            {
                _mainPlayer = new AudioPlayer(root.AddComponent<AudioSource>());
                _subPlayer = new AudioPlayer(root.AddComponent<AudioSource>());
            }

            /// <summary>
            /// Must run every frame. Clearing a flag once its player leaves Fading makes the next
            /// Fading on that player read as a fade-out.
            /// </summary>
            public void Update()
            {
                _mainPlayer.Update();
                _subPlayer.Update();

                if (_mainIsFadeIn == true && _mainPlayer.CurrentState != AudioPlayer.State.Fading)
                {
                    _mainIsFadeIn = false;
                }
                
                if (_subIsFadeIn == true && _subPlayer.CurrentState != AudioPlayer.State.Fading)
                {
                    _subIsFadeIn = false;
                }
            }

            public void SetDatabase(AudioClipDatabase database)
            {
                _database = database;
            }

            /// <summary>
            /// Takes a 0–1 factor (AudioSystem passes the 0–100 setting divided by 100) and keeps
            /// it so later Play calls start at the same base.
            /// </summary>
            public void ChangeBaseVolume(float baseVolume)
            {
                _baseVolume = baseVolume;
                _mainPlayer.ChangeVolume(baseVolume);
                _subPlayer.ChangeVolume(baseVolume);
            }

            [IDTag(1)]
            public void PlayMainBGM(AudioClipData audioClipData)
            {
                // Asking for the track already set as main is a no-op, even if it is paused behind
                // a sub track.
                if (_nowMainData != null && _nowMainData.Name == audioClipData.Name)
                {
                    return;
                }

                // Stored before any branch, so a PlayMainBGM action already queued will play this
                // newest track when it runs.
                _nowMainData = audioClipData;

                if (_nowSubData != null)
                {
                    // 如果有播放子 BGM
                    if (SubPlayerState == PlayerState.Playing || SubPlayerState == PlayerState.FadingIn || SubPlayerState == PlayerState.FadingOut)
                    {
                        // 主 BGM 鎖定暫停,等待子 BGM 播放完畢
                        if (MainPlayerState == PlayerState.Pause)
                        {
                            // Loading the new clip and pausing right away means the later UnPause
                            // after the sub track ends resumes this track, not the old one. If
                            // main is not paused (for example Wait), nothing starts here;
                            // StopSubBGM queues PlayMainBGM for that case.
                            _mainPlayer.Play(_nowMainData.AudioClip, _baseVolume, 1, 0, 1, true);
                            _mainPlayer.Pause();
                        }

                        return;
                    }
                }

                // With main idle the track fades in at once; otherwise ChangeMainBGM fades the
                // current track out and queues the new one.
                if (MainPlayerState == PlayerState.Wait)
                {
                    PlayMainBGM(_nowMainData.AudioClip);
                }
                else
                {
                    ChangeMainBGM();
                }
            }

            [IDTag(1)]
            public void PlaySubBGM(AudioClipData audioClipData)
            {
                if (_nowSubData != null && _nowSubData.Name == audioClipData.Name)
                {
                    return;
                }

                _nowSubData = audioClipData;

                // A sub track that is idle or already fading out can be replaced without a further
                // fade-out.
                if (SubPlayerState == PlayerState.Wait || SubPlayerState == PlayerState.FadingOut)
                {
                    // 如果正在播放主 BGM,Fade 出去再暫停
                    if (MainPlayerState == PlayerState.Playing || MainPlayerState == PlayerState.FadingIn || MainPlayerState == PlayerState.FadingOut)
                    {
                        // Main pauses first and the sub track starts only when main's fade-out
                        // ends, so the two tracks are never audible together.
                        PauseMainBGM();
                        _nowFadeOutActionQueue.Enqueue(FadeOutEndAction.PlaySubBGM);
                    }
                    else
                    {
                        PlaySubBGM(_nowSubData.AudioClip);
                    }
                }
                else
                {
                    // Sub is playing, fading in, paused or delayed: fade it out, then play the new
                    // sub track from the queue.
                    ChangeSubBGM();
                }
            }

            public void StopSubBGM()
            {
                // Nothing to stop when no sub track is set and the sub player is idle.
                if (_nowSubData == null && SubPlayerState == PlayerState.Wait)
                {
                    return;
                }

                // Cleared first, so any PlaySubBGM action still queued finds null and does
                // nothing.
                _nowSubData = null;

                // Playing or FadingIn 則淡出後停止
                if (SubPlayerState == PlayerState.Playing || SubPlayerState == PlayerState.FadingIn)
                {
                    // After the sub fade-out, main resumes: a paused main is unpaused, and a main
                    // set while the sub track played but never started (Wait) begins from the
                    // start.
                    _subPlayer.Fade(_database.BGMFadeOut, 1, 0, OnFadeOutEnd);
                    _subIsFadeIn = false;
                    if (_nowMainData != null && MainPlayerState == PlayerState.Pause)
                    {
                        _nowFadeOutActionQueue.Enqueue(FadeOutEndAction.UnPauseMainBGM);
                    }
                    else if (_nowMainData != null && MainPlayerState == PlayerState.Wait)
                    {
                        _nowFadeOutActionQueue.Enqueue(FadeOutEndAction.PlayMainBGM);
                    }
                }
                else if (MainPlayerState == PlayerState.FadingOut && _nowFadeOutActionQueue.Contains(FadeOutEndAction.PauseMainBGM))
                {
                    _nowFadeOutActionQueue.Enqueue(FadeOutEndAction.UnPauseMainBGM);
                }
            }

            [IDTag(0)]
            private void PlayMainBGM(AudioClip audioClip)
            {
                // A null clip starts nothing, and the fade-in flag stays unchanged.
                if (audioClip == null)
                {
                    return;
                }

                _mainPlayer.Play(audioClip, _baseVolume, 1, 0, 1, true);
                _mainPlayer.Fade(_database.BGMFadeIn, 0, 1);
                _mainIsFadeIn = true;
            }

            private void ChangeMainBGM()
            {
                _mainPlayer.Fade(_database.BGMFadeOut, 1, 0, OnFadeOutEnd);
                _mainIsFadeIn = false;
                _nowFadeOutActionQueue.Enqueue(FadeOutEndAction.PlayMainBGM);
            }

            private void PauseMainBGM()
            {
                // Fades to 0.01 rather than 0. The queued PauseMainBGM then pauses the player,
                // keeping its position for UnPauseMainBGM.
                _mainPlayer.Fade(_database.BGMFadeOut, 1, 0.01f, OnFadeOutEnd);
                _mainIsFadeIn = false;
                _nowFadeOutActionQueue.Enqueue(FadeOutEndAction.PauseMainBGM);
            }

            private void UnPauseMainBGM()
            {
                _mainPlayer.UnPause();
                _mainPlayer.Fade(_database.BGMFadeIn, 0, 1);
                _mainIsFadeIn = true;
            }

            [IDTag(0)]
            private void PlaySubBGM(AudioClip audioClip)
            {
                if (audioClip == null)
                {
                    return;
                }

                _subPlayer.Play(audioClip, _baseVolume, 1, 0, 1, true);
                _subPlayer.Fade(_database.BGMFadeIn, 0, 1);
                _subIsFadeIn = true;
            }

            private void ChangeSubBGM()
            {
                _subPlayer.Fade(_database.BGMFadeOut, 1, 0, OnFadeOutEnd);
                _subIsFadeIn = false;
                _nowFadeOutActionQueue.Enqueue(FadeOutEndAction.PlaySubBGM);
            }

            /// <summary>
            /// The empty check is needed because the do-while dequeues before testing Count, and
            /// Dequeue on an empty Queue throws.
            /// </summary>
            private void OnFadeOutEnd()
            {
                if (_nowFadeOutActionQueue.Count == 0)
                {
                    return;
                }

                // Each action re-reads _nowMainData or _nowSubData when it runs, so the tracks
                // played are the latest requested, not those current at enqueue time.
                do
                {
                    FadeOutEndAction fadeOutEndAction = _nowFadeOutActionQueue.Dequeue();
                    if (fadeOutEndAction == FadeOutEndAction.PlayMainBGM)
                    {
                        if (_nowMainData != null)
                        {
                            PlayMainBGM(_nowMainData.AudioClip);
                        }
                    }

                    if (fadeOutEndAction == FadeOutEndAction.PauseMainBGM)
                    {
                        _mainPlayer.Pause();
                    }

                    if (fadeOutEndAction == FadeOutEndAction.UnPauseMainBGM)
                    {
                        UnPauseMainBGM();
                    }

                    if (fadeOutEndAction == FadeOutEndAction.PlaySubBGM)
                    {
                        if (_nowSubData != null)
                        {
                            PlaySubBGM(_nowSubData.AudioClip);
                        }
                    }

                } while (_nowFadeOutActionQueue.Count > 0);
            }

            /// <summary>
            /// Maps the library state onto this manager's states, using the fade-in flag to split
            /// Fading in two. A null player, or an unmatched state, gives None.
            /// </summary>
            private PlayerState GetPlayerState(AudioPlayer audioPlayer, bool isFadingIn)
            {
                if (audioPlayer == null)
                {
                    return PlayerState.None;
                }

                if (audioPlayer.CurrentState == AudioPlayer.State.Waiting)
                {
                    return PlayerState.Wait;
                }
                else if (audioPlayer.CurrentState == AudioPlayer.State.Delay)
                {
                    return PlayerState.Delay;
                }
                else if (audioPlayer.CurrentState == AudioPlayer.State.Playing)
                {
                    return PlayerState.Playing;
                }
                else if (audioPlayer.CurrentState == AudioPlayer.State.Pause)
                {
                    return PlayerState.Pause;
                }
                else if (audioPlayer.CurrentState == AudioPlayer.State.Fading && isFadingIn == true)
                {
                    return PlayerState.FadingIn;
                }
                else if (audioPlayer.CurrentState == AudioPlayer.State.Fading && isFadingIn == false)
                {
                    return PlayerState.FadingOut;
                }

                return PlayerState.None;
            }

            private enum FadeOutEndAction
            {
                None,
                PlayMainBGM,
                PauseMainBGM,
                UnPauseMainBGM,
                PlaySubBGM,
                PauseSubBGM
            }

            private enum PlayerState
            {
                None,
                Wait,
                Delay,
                Playing,
                Pause,
                FadingIn,
                FadingOut
            }
        }

  
        /// <summary>
        /// Type name of the script-side audio object; InvokeILMethod passes it to HotFixSystem
        /// along with each method name.
        /// </summary>
        private const string ILAudioSystemType = "ILScript.Core.ILAudioSystem";

        /// <summary>
        /// Loaded during DoSystemInit. DATABASE_PATH below replaces it when the PatchDone flow
        /// arrives.
        /// </summary>
        private const string DATABASE_RESOURCE_PATH = "Setting/AudioClipDatabase.asset";
        private const string DATABASE_PATH = "Assets/SharedRes/Sound/AudioClipDatabase.asset";
        
        /// <summary>
        /// Every static entry point dereferences this. Calling one before DoSystemInit or after
        /// OnDestroy throws NullReferenceException.
        /// </summary>
        private static AudioSystem _instance;

        private AudioClipDatabase _audioClipDatabase;

        private BGMManager _bgmManager;
        private SEManager _seManager;

        private object _ilAudioSystemInstance;

        /// <summary>
        /// Starts from the ClientSetting default and returns the PlayerPrefs "Setting_BGM" value
        /// instead when one was saved; the value is on the 0–100 scale.
        /// </summary>
        private float BGMVolume
        {
            get
            {
                float volume = ClientSetting.BGM();
                volume = PlayerPrefs.GetFloat("Setting_BGM", volume);
                return volume;
            }
        }

        private float SFXVolume
        {
            get
            {
                float volume = ClientSetting.SFX();
                volume = PlayerPrefs.GetFloat("Setting_SFX", volume);
                return volume;
            }
        }

        public LoadSceneType GetNowScene()
        {
            return NowScene;
        }

        /// <summary>
        /// PatchDone reloads the database from DATABASE_PATH. InitNetSystemDone creates the
        /// script-side object, passing this, and calls its Init.
        /// </summary>
        public override void EnterFlow(ClientSystemFlow flow)
        {
            if (flow == ClientSystemFlow.PatchDone)
            {
                // Nulled before the load, so every Do* call logs an error and returns until the
                // callback supplies the new database; if loading fails, it stays null.
                _audioClipDatabase = null;
                AudioLoaderAdapt.Load<AudioClipDatabase>(DATABASE_PATH, (obj) =>
                {
                    _audioClipDatabase = obj as AudioClipDatabase;
                    if (_audioClipDatabase == null)
                    {
                        CommonUtility.Debug.LogError("AudioSystem DoSystemInit load AudioClipDatabase failed, Path : " + DATABASE_RESOURCE_PATH);
                        return;
                    }

                    _bgmManager.SetDatabase(_audioClipDatabase);
                });
            }

            if (flow == ClientSystemFlow.InitNetSystemDone)
            {
                _ilAudioSystemInstance = HotFixSystem.InstantiateObject(ILAudioSystemType, new object[] { this });
                InvokeILMethod(ILMethod.Init);
            }
        }

        protected override void DoSystemInit(object initData)
        {
            _instance = this;

            // Both managers must exist before the volume calls below, which dereference them.
            // Passing true writes the value just read back to PlayerPrefs.
            _bgmManager = new BGMManager(gameObject);

            float volume = BGMVolume;
            DoChangeBGMVolume(volume, true);

            GameObject root = new GameObject("SEMangager");
            root.transform.SetParent(transform);
            _seManager = root.AddComponent<SEManager>();
            _seManager.InitIfNeeded();

            volume = SFXVolume;
            DoChangeSEVolume(volume, true);

            // The load may complete later. Until it does, music and effect calls log errors, and
            // BGMManager has no fade durations.
            AudioLoaderAdapt.Load<AudioClipDatabase>(DATABASE_RESOURCE_PATH, (obj) =>
            {
                _audioClipDatabase = obj as AudioClipDatabase;
                if (_audioClipDatabase == null)
                {
                    UnityEngine.Debug.LogError("AudioSystem DoSystemInit load AudioClipDatabase failed, Path : " + DATABASE_RESOURCE_PATH);
                    return;
                }

                _bgmManager.SetDatabase(_audioClipDatabase);
            });
        }

        /// <summary>
        /// Drives BGMManager.Update each frame. The null check covers frames before DoSystemInit.
        /// </summary>
        private void Update()
        {
            if (_bgmManager != null)
            {
                _bgmManager.Update();
            }
        }

        private void OnDestroy()
        {
            _instance = null;
        }

#region UI 相關
        [IDTag(0)]
        public static void PlaySubBGM(AudioClipPlaySetting playSetting)
        {
            // Sub tracks are looked up by name only; any other fields of playSetting are not used
            // here.
            _instance.DoPlaySubBGM(playSetting.Name);
        }

        [IDTag(1)]
        public static void PlaySubBGM(string name)
        {
            _instance.DoPlaySubBGM(name);
        }

        public static void StopSubBGM()
        {
            _instance.DoStopSubBGM();
        }
#endregion

#region Unit SFX
        [IDTag(0)]
        public static void PlaySFX(AudioClipPlaySetting playSetting)
        {
            // Passes the setting's delay, fade-in time and loop flag through unchanged.
            _instance.DoPlaySFX(playSetting.Name, playSetting.Delay, playSetting.FadeIn, playSetting.Loop);
        }

        [IDTag(1)]
        public static void PlaySFX(string name, float delay = 0, float fadeIn = 0, bool loop = false)
        {
            _instance.DoPlaySFX(name, delay, fadeIn, loop);
        }

        // 有對應 Active 音效檔時，呼叫此接口播放 Active 音效
        // 看 AudioBank 對應音效播放，active = true 播 Active 版本，active = false 則是播默認版本
        [IDTag(1)]
        public static void PlaySFXActive(AudioClipPlaySetting playSetting, bool active)
        {
            _instance.DoPlaySFXActive(playSetting.Name, active);
        }

        [IDTag(0)]
        public static void PlaySFXActive(string name, bool active)
        {
            _instance.DoPlaySFXActive(name, active);
        }

        /// <summary>
        /// An id of 0 is ignored silently by DoPlaySFX(int, …).
        /// </summary>
        [IDTag(2)]
        public static void PlaySFX(int id, float delay = 0, float fadeIn = 0, bool loop = false)
        {
            _instance.DoPlaySFX(id, delay, fadeIn, loop);
        }

#endregion

#region 音量控制
        /// <summary>
        /// Volume is on the 0–100 scale. It is saved to PlayerPrefs only when setPrefs is true.
        /// </summary>
        public static void ChangeBGMVolume(float volume, bool setPrefs = false)
        {
            _instance.DoChangeBGMVolume(volume, setPrefs);
        }

        public static void ChangeSEVolume(float volume, bool setPrefs = false)
        {
            _instance.DoChangeSEVolume(volume, setPrefs);
        }

        /// <summary>
        /// Mutes music and halves effects without saving, so RestoreVolume can read the saved
        /// values back. Example: saved SFX 80 gives 40 here, a base of 0.4.
        /// </summary>
        public static void ReduceVolume()
        {
            _instance.DoChangeBGMVolume(0);
            _instance.DoChangeSEVolume(_instance.SFXVolume / 2);
        }

        /// <summary>
        /// Reapplies the saved (or default) volumes, undoing ReduceVolume.
        /// </summary>
        public static void RestoreVolume()
        {
            _instance.DoChangeBGMVolume(_instance.BGMVolume);
            _instance.DoChangeSEVolume(_instance.SFXVolume);
        }
#endregion

        [IDTag(0)]
        public void DoPlaySFX(string name, float delay, float fadeIn, bool loop)
        {
            if (_audioClipDatabase == null)
            {
                CommonUtility.Debug.LogError("AudioSystem DoPlaySFX Error _audioClipDatabase is null, Name : " + name);
                return;
            }

            // Looks the clip up by name; a missing name is logged and plays nothing.
            var audioClip = _audioClipDatabase.GetSFXClip(name);
            if (audioClip == null)
            {
                CommonUtility.Debug.LogError("AudioSystem DoPlaySFX Error, Name : " + name + " not found");
                return;
            }

            // Any fade-in is applied after Play, addressed by the clip's name, and only when
            // fadeIn is positive.
            _seManager.Play(audioClip, 1, delay, 1, loop);
            if (fadeIn > 0)
            {
                _seManager.FadeIn(audioClip.name, fadeIn);
            }
        }

        public void DoPlaySFXActive(string name, bool active)
        {
            if (_audioClipDatabase == null)
            {
                CommonUtility.Debug.LogError("AudioSystem DoPlaySFXActive Error _audioClipDatabase is null, Name : " + name);
                return;
            }

            var audioClip = _audioClipDatabase.GetSFXActiveClip(name, active);
            if (audioClip == null)
            {
                CommonUtility.Debug.LogError("AudioSystem DoPlaySFXActive Error, Name : " + name + ", Active : " + active + " not found");
                return;
            }

            // Active variants always play at once, without delay, fade or loop.
            _seManager.Play(audioClip, 1, 0, 1, false);
        }

        [IDTag(1)]
        public void DoPlaySFX(int id, float delay, float fadeIn, bool loop)
        {
            // Id 0 returns before the database check, so it never logs an error.
            if (id == 0)
            {
                return;
            }

            if (_audioClipDatabase == null)
            {
                CommonUtility.Debug.LogError("AudioSystem DoPlaySFX Error _audioClipDatabase is null, Id : " + id);
                return;
            }

            var audioClip = _audioClipDatabase.GetSFXClip(id);
            if (audioClip == null)
            {
                CommonUtility.Debug.LogError("AudioSystem DoPlaySFX Error, Id : " + id + " not found");
                return;
            }

            _seManager.Play(audioClip, 1, delay, 1, loop);
            if (fadeIn > 0)
            {
                _seManager.FadeIn(audioClip.name, fadeIn);
            }
        }

        private void DoChangeBGMVolume(float volume, bool setPrefs = false)
        {
            // Converts the 0–100 setting to a 0–1 factor: 80 becomes 0.8. The unscaled value is
            // what gets saved.
            _bgmManager.ChangeBaseVolume(volume / 100);
            if (setPrefs)
            {
                PlayerPrefs.SetFloat("Setting_BGM", volume);
            }
        }

        private void DoChangeSEVolume(float volume, bool setPrefs = false)
        {
            // Scales both the SEManager base volume and its point base volume by the same factor.
            _seManager.ChangeBaseVolume(volume / 100);
            _seManager.ChangePointBaseVolume(volume / 100);
            if (setPrefs)
            {
                PlayerPrefs.SetFloat("Setting_SFX", volume);
            }
        }

        /// <summary>
        /// Main-track entry point. Unknown names or an unloaded database are logged and change
        /// nothing.
        /// </summary>
        public void PlayMainBGM(string name)
        {
            if (_audioClipDatabase == null)
            {
                CommonUtility.Debug.LogError("AudioSystem PlayMainBGM Error _audioClipDatabase is null, Name : " + name);
                return;
            }

            var audioClipData = _audioClipDatabase.GetBGMClipData(name);
            if (audioClipData == null)
            {
                CommonUtility.Debug.LogError("AudioSystem PlayMainBGM Error, Name : " + name + " not found");
                return;
            }

            _bgmManager.PlayMainBGM(audioClipData);
        }

        public void DoPlaySubBGM(string name)
        {
            if (_audioClipDatabase == null)
            {
                CommonUtility.Debug.LogError("AudioSystem DoPlaySubBGM Error _audioClipDatabase is null, Name : " + name);
                return;
            }

            var audioClipData = _audioClipDatabase.GetBGMClipData(name);
            if (audioClipData == null)
            {
                CommonUtility.Debug.LogError("AudioSystem DoPlaySubBGM Error, Name : " + name + " not found");
                return;
            }

            _bgmManager.PlaySubBGM(audioClipData);
        }

        public void DoStopSubBGM()
        {
            // The database is required even to stop, because BGMManager reads its fade-out time.
            if (_audioClipDatabase == null)
            {
                CommonUtility.Debug.LogError("AudioSystem DoStopSubBGM Error _audioClipDatabase is null");
                return;
            }

            _bgmManager.StopSubBGM();
        }

        /// <summary>
        /// Calls a method on the script-side object by name. Before InitNetSystemDone the instance
        /// passed is still null.
        /// </summary>
        private object InvokeILMethod(string methodName, params object[] param)
        {
            return HotFixSystem.Invoke(ILAudioSystemType, methodName, _ilAudioSystemInstance, param);
        }

        public static void PlayMapClickUnitSFX(Unit unit)
        {
            // A null unit is dropped here, before it reaches the script side.
            if (unit == null) return;
            _instance.InvokeILMethod(ILMethod.PlayMapClickUnitSFX, unit);
        }

        public static void OnExitScene(LoadSceneType exitScene, LoadSceneType enterScene)
        {
            _instance.InvokeILMethod(ILMethod.OnExitScene, exitScene, enterScene);
        }

        public static void OnEnterScene(LoadSceneType exitScene, LoadSceneType enterScene)
        {
            _instance.InvokeILMethod(ILMethod.OnEnterScene, exitScene, enterScene);
        }

        public static void OnLoadedStage(string stageName)
        {
            _instance.InvokeILMethod(ILMethod.OnLoadedStage, stageName);
        }

        /// <summary>
        /// These strings must match the method names on the script-side type, because calls are
        /// resolved by name at runtime.
        /// </summary>
        private static class ILMethod
        {
            public const string Init = "Init";
            public const string OnExitScene = "OnExitScene";
            public const string OnEnterScene = "OnEnterScene";
            public const string OnLoadedStage = "OnLoadedStage";
            public const string PlayMapClickUnitSFX = "PlayMapClickUnitSFX";
        }
    }
}
