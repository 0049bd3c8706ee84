/*
 * Keeps one persistent manager object that forwards Unity's Update, FixedUpdate and LateUpdate to
 * every registered UIPerformance, and plays clips either by broadcasting a game event or by
 * finding a registered performance by object name. It also runs coroutines on the manager for
 * callers, filed under a target GameObject and a name. For each run it starts a companion watcher
 * that removes the entry when the run ends, and starting the same name again stops the earlier
 * run. The static API dereferences the instance created by Init, so it must have run first.
 * Alongside sit a serialized table mapping window form names to sorting layers and a stack flag,
 * and a timer for waiting on a window's entry animation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonUtility;
using DG.Tweening;
using Doozy.Engine;
using UnityEngine;
using Debug = CommonUtility.Debug;

namespace UIFramework
{
    public class UIPerformanceManager : MonoBehaviour
    {
        /// <summary>
        /// Set in Awake, which Unity calls inside AddComponent, so it is ready as soon as Init
        /// returns.
        /// </summary>
        private static UIPerformanceManager _instance;
        /// <summary>
        /// Set in OnDestroy; the coroutine methods check it and return early, so calls made during
        /// teardown do nothing.
        /// </summary>
        private static bool _isDestroy = false;

        /// <summary>
        /// One record per target GameObject; a record is dropped when its last named coroutine is
        /// removed.
        /// </summary>
        [SerializeField] private List<GameObjectCoroutine> _gameObjetcCoroutineList;
        [SerializeField] private List<UIPerformance> _registerUIPerformanceList;

        /// <summary>
        /// Unity calls this at startup without any scene object; DontDestroyOnLoad keeps the single
        /// manager alive across scene loads.
        /// </summary>
        [RuntimeInitializeOnLoadMethod]
        public static void Init()
        {
            var go = new GameObject("UIPerformanceManager");
            go.AddComponent<UIPerformanceManager>();
            DontDestroyOnLoad(go);
        }

        void Awake()
        {
            _instance = this;
            _gameObjetcCoroutineList = new List<GameObjectCoroutine>();
            _registerUIPerformanceList = new List<UIPerformance>();
        }

        void OnDestroy()
        {
            _isDestroy = true;
        }

        void Update()
        {
            for (int i = 0; i < _registerUIPerformanceList.Count; i++)
            {
                _registerUIPerformanceList[i].DoUpdate();
            }
        }

        void FixedUpdate()
        {
            for (int i = 0; i < _registerUIPerformanceList.Count; i++)
            {
                _registerUIPerformanceList[i].DoFixedUpdate();
            }
        }

        void LateUpdate()
        {
            for (int i = 0; i < _registerUIPerformanceList.Count; i++)
            {
                _registerUIPerformanceList[i].DoLateUpdate();
            }
        }

        /// <summary>
        /// A second registration only logs and returns, so each performance is ticked at most once
        /// per callback.
        /// </summary>
        public static void Register(UIPerformance performance)
        {
            if (_instance._registerUIPerformanceList.Contains(performance))
            {
                Debug.Log("Duplicate Register UIPreformance, GameObjectName : " + performance.gameObject.name);
                return;
            }

            _instance._registerUIPerformanceList.Add(performance);
        }

        public static void UnRegister(UIPerformance performance)
        {
            if (!_instance._registerUIPerformanceList.Contains(performance))
            {
                Debug.Log("RegisterList not exist UIPreformance, GameObjectName : " + performance.gameObject.name);
                return;
            }

            _instance._registerUIPerformanceList.Remove(performance);
        }

        [IFix.Core.IDTag(1)]
        public static void Play(string performanaceClipName)
        {
            GameEventMessage.SendEvent(performanaceClipName);
        }


        [IFix.Core.IDTag(0)]
        public static void Play(string performanaceObjName, string performanaceClipName)
        {
            for (int i = 0; i < _instance._registerUIPerformanceList.Count; i++)
            {
                if (_instance._registerUIPerformanceList[i].name == performanaceObjName)
                {
                    _instance._registerUIPerformanceList[i].Play(performanaceClipName, false, true);
                    return;
                }
            }
        }

        /// <summary>
        /// True as soon as any registered performance reports playing, with ignoreLooping passed
        /// through; an empty list gives false.
        /// </summary>
        public static bool IsPlaying(bool ignoreLooping = false)
        {
            for (int i = 0; i < _instance._registerUIPerformanceList.Count; i++)
            {
                if (_instance._registerUIPerformanceList[i].IsPlaying(ignoreLooping))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Deactivating and then activating makes the object's components receive OnEnable again
        /// even if it was already active, so effects that start on enable run anew.
        /// </summary>
        public static void PlayFxGameObject(GameObject fxGameObject)
        {
            fxGameObject.SetActive(false);
            fxGameObject.SetActive(true);
        }

        /// <summary>
        /// The routine runs on the manager, not on the given object, which serves only as a key.
        /// Passing a name already in use for that object stops the old run and starts the new one
        /// under the same entry.
        /// </summary>
        public static void StartCoroutine(GameObject gameObject, string corotineName, System.Collections.IEnumerator enumerator)
        {
            if (_isDestroy)
            {
                return;
            }

            GameObjectCoroutine goCoroutine = _instance._gameObjetcCoroutineList.Find((c) => c.GameObject == gameObject);

            if (goCoroutine == null)
            {
                _instance.AddGameObjectCoroutine(gameObject, corotineName, enumerator);
            }
            else
            {
                _instance.UpdateGameObjectCoroutine(goCoroutine, corotineName, enumerator);
            }
        }

        public static void StopCoroutine(GameObject gameObject, string corotineName)
        {
            if (_isDestroy)
            {
                return;
            }

            GameObjectCoroutine goCoroutine = _instance._gameObjetcCoroutineList.Find((c) => c.GameObject == gameObject);

            if (goCoroutine != null)
            {
                _instance.RemoveCoroutineByName(goCoroutine, corotineName);
            }
        }

        /// <summary>
        /// Unlike the other coroutine methods, this one also tolerates a missing instance.
        /// </summary>
        public static void StopAllCoroutine(GameObject gameObject)
        {
            if (_isDestroy)
            {
                return;
            }
            if (_instance == null)
            {
                return;
            }

            GameObjectCoroutine goCoroutine = _instance._gameObjetcCoroutineList.Find((c) => c.GameObject == gameObject);

            if (goCoroutine != null)
            {
                _instance.RemoveGameObjectAllCoroutine(goCoroutine);
            }
        }

        /// <summary>
        /// Entries are removed when their runs finish, so this reports whether a run named
        /// UIView_In or UIView_Out is still registered on any object.
        /// </summary>
        public static bool HaveUIViewCoroutine()
        {
            for (int i = 0; i < _instance._gameObjetcCoroutineList.Count; i++)
            {
                GameObjectCoroutine game = _instance._gameObjetcCoroutineList[i];

                for (int j = 0; j < game.NameAndCoroutines.Count; j++)
                {
                    string coroutineName = game.NameAndCoroutines[j].Name;
                    if (coroutineName == "UIView_In" || coroutineName == "UIView_Out")
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private void AddGameObjectCoroutine(GameObject gameObject, string coroutineName, System.Collections.IEnumerator enumerator)
        {
            // Resolves to MonoBehaviour's instance StartCoroutine, not the static overload,
            // because the argument is a single IEnumerator.
            var c = StartCoroutine(enumerator);

            GameObjectCoroutine goCoroutine = new GameObjectCoroutine(gameObject, coroutineName, c);
            _gameObjetcCoroutineList.Add(goCoroutine);

            // The watcher receives the Coroutine handle so it can later tell whether the entry
            // still holds this run.
            StartCoroutine(WaitFinishToStopCoroutine(gameObject, coroutineName, c));
        }

        private void UpdateGameObjectCoroutine(GameObjectCoroutine goCoroutine, string coroutineName,
            System.Collections.IEnumerator enumerator)
        {
            NameAndCoroutine findNameAndCoroutine =
                goCoroutine.NameAndCoroutines.Find((c) => c.Name == coroutineName);

            if (findNameAndCoroutine != null)
            {
                // The entry is cleared before the old run is stopped, so it never holds the
                // stopped handle that the old watcher compares against.
                if (findNameAndCoroutine.Coroutine != null)
                {
                    var oldCoroutine = findNameAndCoroutine.Coroutine;
                    findNameAndCoroutine.Coroutine = null;
                    StopCoroutine(oldCoroutine);
                }

                // The old run's wait routine can still fire when it is stopped, but it only removes
                // an entry that still holds the routine it waited on.
                findNameAndCoroutine.Coroutine = StartCoroutine(enumerator);

                StartCoroutine(WaitFinishToStopCoroutine(goCoroutine.GameObject, findNameAndCoroutine.Name,
                    findNameAndCoroutine.Coroutine));
            }
            else
            {
                // First run under this name for an object that already has a record.
                var c = StartCoroutine(enumerator);
                var nameAndCoroutine = new NameAndCoroutine(coroutineName, c);

                StartCoroutine(WaitFinishToStopCoroutine(goCoroutine.GameObject, nameAndCoroutine.Name,
                    nameAndCoroutine.Coroutine));

                goCoroutine.NameAndCoroutines.Add(nameAndCoroutine);
            }
        }

        private void RemoveCoroutineByName(GameObjectCoroutine goCoroutine, string corotineName)
        {
            NameAndCoroutine findNameAndCoroutine =
                goCoroutine.NameAndCoroutines.Find((c) => c.Name == corotineName);

            // When the name is not found, nothing is stopped, but the empty-record check below
            // still runs.
            if (findNameAndCoroutine != null)
            {
                findNameAndCoroutine.Name = string.Empty;
                if (findNameAndCoroutine.Coroutine != null)
                {
                    StopCoroutine(findNameAndCoroutine.Coroutine);
                    findNameAndCoroutine.Coroutine = null;
                }

                goCoroutine.NameAndCoroutines.Remove(findNameAndCoroutine);
            }

            // Dropping the empty record means the next StartCoroutine for this object builds a
            // fresh one.
            if (goCoroutine.NameAndCoroutines.Count <= 0)
            {
                goCoroutine.GameObject = null;
                goCoroutine.NameAndCoroutines.Clear();
                _gameObjetcCoroutineList.Remove(goCoroutine);
            }
        }

        /// <summary>
        /// Stops every run for the object and drops its record; their watchers later find no record
        /// for the object, so their removal call does nothing.
        /// </summary>
        private void RemoveGameObjectAllCoroutine(GameObjectCoroutine goCoroutine)
        {
            for (int i = 0; i < goCoroutine.NameAndCoroutines.Count; i++)
            {
                NameAndCoroutine nameAndCoroutine = goCoroutine.NameAndCoroutines[i];
                nameAndCoroutine.Name = string.Empty;
                if (nameAndCoroutine.Coroutine != null)
                {
                    StopCoroutine(nameAndCoroutine.Coroutine);
                    nameAndCoroutine.Coroutine = null;
                }

                goCoroutine.NameAndCoroutines[i] = null;
            }

            goCoroutine.GameObject = null;
            goCoroutine.NameAndCoroutines.Clear();
            _gameObjetcCoroutineList.Remove(goCoroutine);
        }

        /// <summary>
        /// Waiting on the handle resumes when that run ends. If the entry for this name now holds a
        /// different handle, the name was restarted and the newer watcher owns cleanup. For
        /// example, run A under UIView_In is replaced by run B; A's watcher sees B and exits, and
        /// B's watcher removes the entry when B ends.
        /// </summary>
        System.Collections.IEnumerator WaitFinishToStopCoroutine(GameObject gameObject, string coroutineName, Coroutine coroutine)
        {
            yield return coroutine;
            GameObjectCoroutine goCoroutine = _gameObjetcCoroutineList.Find((c) => c.GameObject == gameObject);
            NameAndCoroutine entry = goCoroutine?.NameAndCoroutines.Find((c) => c.Name == coroutineName);
            if (entry != null && entry.Coroutine != coroutine)
            {
                yield break;
            }
            // Calls the static StopCoroutine(GameObject, string), which removes the named entry
            // and, if it was the last, the object's record.
            StopCoroutine(gameObject, coroutineName);
        }
    }

    /// <summary>
    /// Read-only view of one window's settings, edited as serialized fields in the inspector.
    /// </summary>
    [Serializable]
    public class UISortingLayer
    {
        public string WndFormName
        {
            get
            {
                return _wndFormName;
            }
        }

        public string SortingLayerName
        {
            get
            {
                return _sortingLayerName;
            }
        }

        public bool AddStack
        {
            get
            {
                return _addStack;
            }
        }

        [SerializeField] private string _wndFormName;
        /// <summary>
        /// GetSortingLayerName returns this value unchanged whenever an entry matches; the Default
        /// fallback applies only when no entry matches the window name.
        /// </summary>
        [SerializeField] private string _sortingLayerName = string.Empty;
        [SerializeField] private bool _addStack;
    }

    /// <summary>
    /// Asset holding the UI sorting layer names and the per-window table. The constructor seeds the
    /// lists, and Unity then overwrites them with the values saved in the asset.
    /// </summary>
    public class UISortingLayerSetting : ScriptableObject
    {
        public const string UNITY_DEFAULT_SORTING_LAYER_NAME = "Default";
        public List<string> UISortingLayerName;
        public List<UISortingLayer> UISortingLayerUIList;

        public UISortingLayerSetting()
        {
            UISortingLayerName = new List<string>(){UNITY_DEFAULT_SORTING_LAYER_NAME};
            UISortingLayerUIList = new List<UISortingLayer>();
        }

        /// <summary>
        /// The first entry with a matching window name wins; a missing window logs a warning and
        /// falls back to Unity's Default layer.
        /// </summary>
        public string GetSortingLayerName(string wndFormName)
        {
            //寻找UI层级
            var uiSortingLayer =
                UISortingLayerUIList.Find(data => data.WndFormName == wndFormName);
            if (uiSortingLayer == null)
            {
                Debug.LogWarning("UISortingLayerSetting GetSortingLayerName Warning, " + wndFormName +
                                 " layer setting not found use default");
                return UNITY_DEFAULT_SORTING_LAYER_NAME;
            }

            return uiSortingLayer.SortingLayerName;
        }

        /// <summary>
        /// A missing window gives false without a warning.
        /// </summary>
        public bool GetIsAddStack(string wndFormName)
        {
            //寻找UI层级
            var uiSortingLayer =
                UISortingLayerUIList.Find(data => data.WndFormName == wndFormName);
            if (uiSortingLayer == null)
            {
                return false;
            }

            return uiSortingLayer.AddStack;
        }
    }

    /// <summary>
    /// Timer for a window's entry animation: the caller feeds frame time through AddElapsedTime and
    /// polls IsOverTime. For example, Set(id, 0.5) followed by two AddElapsedTime(0.25) calls gives
    /// 0.5 &gt;= 0.5, so IsOverTime is true; with an animation time of 0 it is true at once.
    /// </summary>
    public class WaitWndInAnimationFinish
    {
        public bool IsOverTime => ElapsedTime >= AnimationTime;
        public string WndId;
        public float ElapsedTime;
        public float AnimationTime;


        public WaitWndInAnimationFinish(string wndId, float animationTime)
        {
            Set(wndId, animationTime);
        }

        /// <summary>
        /// Resets the elapsed time so one instance can be reused for another window.
        /// </summary>
        public void Set(string wndId, float animationTime)
        {
            WndId = wndId;
            ElapsedTime = 0;
            AnimationTime = animationTime;
        }

        public void AddElapsedTime(float time)
        {
            ElapsedTime += time;
        }

        /// <summary>
        /// Resets every field; with both times at zero, IsOverTime reads true.
        /// </summary>
        public void Clear()
        {
            WndId = string.Empty;
            ElapsedTime = 0;
            AnimationTime = 0;
        }
    }
}
