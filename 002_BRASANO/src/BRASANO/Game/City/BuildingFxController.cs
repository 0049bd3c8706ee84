/*
 * Spawns building particle effects under a shared parent transform and tracks how long they live.
 * One-shot effects load asynchronously, are instantiated once per BuildingFxData and are replayed
 * by toggling that same instance; Update destroys each one after its computed end time. Looping
 * effects started with StartEffect stay until StopEffect destroys them. SetRoot should come before
 * any load finishes, because the parent is read inside the load callback when the instance is
 * created.
 */
using System.Collections.Generic;
using UnityEngine;
using CommonUtility;

namespace BRASANO.Game.City
{
    public class BuildingFxController
    {
        /// <summary>
        /// Record for one one-shot effect: the spawned instance, its measured play length, and the
        /// Time.time after which Update destroys it.
        /// </summary>
        private struct PlayingFxCache
        {
            public GameObject FxRoot;
            public float LifeTime;
            public float EndTime;

            public PlayingFxCache(GameObject root, float lifeTime, float endTime)
            {
                this.FxRoot = root;
                this.LifeTime = lifeTime;
                this.EndTime = endTime;
            }

            /// <summary>
            /// Turning the root off and on again restarts its particle systems. A new value is
            /// returned because the struct is stored by value in the dictionary; the new end time
            /// is now plus LifeTime, without the extra delay added on first play.
            /// </summary>
            public PlayingFxCache Reset()
            {
                FxRoot.SetActive(false);
                FxRoot.SetActive(true);
                return new PlayingFxCache(FxRoot, LifeTime, Time.time + LifeTime);
            }
        }

        /// <summary>
        /// Extra seconds added to a one-shot's measured length, only on its first play, before
        /// Update may destroy it.
        /// </summary>
        private const float AddictionLiftTime = 3f;
        private Transform _fxRoot;
        /// <summary>
        /// Holds the same keys as _oneShotFxDict so that Update can walk them by index and remove
        /// entries during the loop.
        /// </summary>
        private List<BuildingFxData> _oneShotFXKey = new List<BuildingFxData>();
        private Dictionary<BuildingFxData, PlayingFxCache> _oneShotFxDict = new Dictionary<BuildingFxData, PlayingFxCache>();
        private Dictionary<BuildingFxData, GameObject> _playingFx = new Dictionary<BuildingFxData, GameObject>();

        public void SetRoot(Transform root)
        {
            _fxRoot = root;
        }

        //播放单次特效
        public void PlayOneShot(BuildingFxData fxData)
        {
            // An effect already alive is restarted instead of spawning a second copy.
            if (_oneShotFxDict.ContainsKey(fxData))
            {
                _oneShotFxDict[fxData] = _oneShotFxDict[fxData].Reset();
                return;
            }

            BuildingFxLoaderAdapt.LoadObj<GameObject>(fxData.Prefab.Path, (obj) => {
                if (obj == null)
                {
                    CommonUtility.Debug.LogError("Building effect path:" + fxData.Prefab.Path + " not found!", LogTag.System);
                    return;
                }
                // Checked again because another load for the same data may have finished while
                // this one was pending.
                if (_oneShotFxDict.ContainsKey(fxData))
                {
                    _oneShotFxDict[fxData] = _oneShotFxDict[fxData].Reset();
                    return;
                }

                GameObject fxRoot = PerformanceSystem.InstantiateObj<GameObject>(obj, fxData.Position, fxData.Rotate, _fxRoot);
                fxRoot.transform.localScale = fxData.Scale;
                var fxComponents = fxRoot.GetComponentsInChildren<ParticleSystem>();
                float lifeTime = 0f;
                // The play length is the largest start lifetime plus duration over all child
                // systems. For example, systems of (2 s, 1 s) and (1.5 s, 3 s) give 4.5, so the
                // end time is now + 4.5 + 3. With no particle systems the length stays 0.
                foreach (var component in fxComponents)
                {
                    var module = component.main;
                    lifeTime = Mathf.Max(lifeTime, module.startLifetime.constantMax + module.duration);
                }
                _oneShotFxDict[fxData] = new PlayingFxCache(fxRoot, lifeTime, lifeTime + Time.time + AddictionLiftTime);
                _oneShotFXKey.Add(fxData);
            });
        }

        public void StartEffect(BuildingFxData fxData)
        {
            // Only one looping instance is kept per data, so repeated starts are ignored; the same
            // check runs again after the load.
            if (_playingFx.ContainsKey(fxData))
            {
                return;
            }
            BuildingFxLoaderAdapt.LoadObj<GameObject>(fxData.Path, (obj) => {
                if (obj == null)
                {
                    CommonUtility.Debug.LogError("Building effect path:" + fxData.Path + " not found!", LogTag.System);
                    return;
                }
                if (_playingFx.ContainsKey(fxData))
                {
                    return;
                }
                GameObject fxRoot = PerformanceSystem.InstantiateObj<GameObject>(obj, fxData.Position, fxData.Rotate, _fxRoot);
                fxRoot.transform.localScale = fxData.Scale;
                _playingFx[fxData] = fxRoot;
            });
        }

        public void StopEffect(BuildingFxData fxData)
        {
            if (_playingFx.TryGetValue(fxData, out GameObject obj))
            {
                UnityEngine.Object.Destroy(obj);
                _playingFx.Remove(fxData);
            }
        }

        public void Update()
        {
            //对播放单次且到时间的烟花做处理
            if (_oneShotFXKey.Count > 0)
            {
                float now = Time.time;
                // Walks backwards so that RemoveAt does not shift entries that have not been
                // visited yet.
                for (int index = _oneShotFXKey.Count - 1; index >= 0; index--)
                {
                    PlayingFxCache cacheData = _oneShotFxDict[_oneShotFXKey[index]];
                    if (cacheData.EndTime < now)
                    {
                        Object.Destroy(cacheData.FxRoot);
                        _oneShotFxDict.Remove(_oneShotFXKey[index]);
                        _oneShotFXKey.RemoveAt(index);
                    }
                }
            }
        }
    }
}
