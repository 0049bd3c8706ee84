/*
 * Drives a scene entry's enter and exit. EnterScene records the scene, starts loading and waits
 * for IsEnterProcessing to clear, which happens only when a group load started by StartLoadByGroup
 * reports its end. Loaded objects become entry components that are parented under this object and
 * initialised with it. ExitScene builds a release queue and waits for IsExitReleasing to clear
 * once that queue drains; components are released one at a time, each one's completion callback
 * starting the next. The map queries forward to MapBlockController.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BRASANO.Framework.Camera;
using BRASANO.Game.Camera;
using BRASANO.Game.Map;
using UnityEngine;

namespace BRASANO.Game
{
    /// <summary>
    /// GameBaseEntry
    /// </summary>
    public class GameBaseEntry : MonoBehaviour, IAssetHolder,ISceneComponentProcessor
    {
        #region Members
        protected BRASANO.Framework.Camera.CameraControllerBase _cameraController;

        public BRASANO.Framework.Camera.CameraControllerBase cameraController
        {
            get { return _cameraController; }
        }

        protected UnitPool _unitPool;

        protected UnitRoot _unitRoot;

        public UnitRoot UnitRoot => _unitRoot;
        public UnitPool UnitPool => _unitPool;
        protected List<IGameEntryComponent> entryComponentList;

        /// <summary>
        /// Set by StartLoadProcess and cleared by HandleEntryComponentLoadEnd; EnterScene waits on
        /// it.
        /// </summary>
        protected bool IsEnterProcessing = false;

        public bool IsEnterProcessEnd => !IsEnterProcessing;

        /// <summary>
        /// Set by StartReleaseProcess and cleared only in HandleAllReleaseEnd, after the release
        /// queue is empty.
        /// </summary>
        protected bool IsExitReleasing = false;

        public bool IsExitReleaseEnd => !IsExitReleasing;
        
        protected Action<SceneTransitData> RegisterSceneTransitData;
        
        protected List<SceneTransitData> _transitDataList = null;

        protected LoadSceneType _nowScene;
        protected LoadSceneType NowScene => _nowScene;
        #endregion
        #region Methods
        public void StartLoadProcess()
        {
            // A fresh list means components from an earlier load are no longer found by
            // GetEntryComponent.
            entryComponentList = new List<IGameEntryComponent>();
            IsEnterProcessing = true;
            LoadEntryElement();
        }
        public void StartReleaseProcess()
        {
            // The queue must exist before ReleaseEntryElement runs, because overrides may call
            // ScheduleReleaseEntryComponent, which adds to it.
            releaseEntryComponentDataList = new List<ReleaseEntryComponentData>();
            IsExitReleasing = true;
            ReleaseEntryElement();
        }
        public void UpdateTransitDataList(List<SceneTransitData> transitDataList)
        {
            _transitDataList = transitDataList;
        }

        public virtual async Task<float> ExitScene(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
        {
            StartReleaseProcess();
            // Completes only after HandleAllReleaseEnd; the returned share is 0.2 unless
            // GetExitProcessPercent is overridden.
            await new WaitUntil(() => { return !IsExitReleasing; });
            return GetExitProcessPercent(exitSceneType, enterSceneType);
        }

        public virtual async Task<float> EnterScene(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
        {
            // Set before loading starts so that LoadEntryElement overrides can read NowScene.
            _nowScene = enterSceneType;
            StartLoadProcess();
            // The base LoadEntryElement schedules nothing, so this wait ends only if an override
            // starts a group load that reaches HandleEntryComponentLoadEnd.
            await new WaitUntil(() => { return !IsEnterProcessing; });
            return GetEnterProcessPercent(exitSceneType, enterSceneType);
        }
        
        public virtual float GetEnterProcessPercent(LoadSceneType exitSceneType,LoadSceneType enterSceneType)
        {
            return 0.2f;
        }
        
        public virtual float GetExitProcessPercent(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
        {
            return 0.2f;
        }
        #endregion
        
        public void RegisterUpdateTransitDataCallBack(Action<SceneTransitData> callback)
        {
            RegisterSceneTransitData = callback;
        }

        public void HandleSceneTransitDataAfterLoaded(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
        {
        }

        #region EntryComponent
        protected virtual void ReleaseEntryElement()
        {
            // Passing true queues every component not already scheduled, in Destroy mode, before
            // the release chain starts.
            StartReleaseComponent(true);
        }
        protected virtual void LoadEntryElement()
        {
            
        }
        
        public T GetEntryComponent<T>() where T : class
        {
            // Returns the first component in load order that casts to T, or null when none does.
            T entryComponent = default(T);

            foreach (IGameEntryComponent componentRaw in entryComponentList)
            {
                entryComponent = componentRaw as T;
                if (entryComponent != null)
                {
                    return entryComponent;
                }
            }

            return default(T);
        }

        public List<T> GetEntryComponentList<T>() where T : class
        {
            List<T> list = new List<T>();
            foreach (IGameEntryComponent componentRaw in entryComponentList)
            {
                T component = componentRaw as T;
                if (component != null)
                {
                    list.Add(component);
                }
            }

            return list;
        }

        private T ConvertLoadedObject<T>(UnityEngine.Object obj) where T : MonoBehaviour
        {
            // Handles three cases: obj already is a T; obj is a GameObject, which is instantiated
            // and searched for T in itself and its children, giving null if T is absent; or
            // anything else, including null, which yields a new GameObject named after T with T
            // added.
            if ((obj as T) != null)
            {
                CommonUtility.Debug.Log($"Entry as {typeof(T).Name} directly");
                return (obj as T);
            }
            
            var gameObject = (obj as GameObject);
            if (gameObject != null)
            {
                return Instantiate(gameObject).GetComponentInChildren<T>();
            }
            
            CommonUtility.Debug.Log($"Create new Entry {typeof(T).Name}");
            gameObject = new GameObject(typeof(T).Name);
            return gameObject.AddComponent<T>();
        }

        private void LoadedObjectHandle<T>(UnityEngine.Object obj, Action<T> callback = null) where T : MonoBehaviour, IGameEntryComponent
        {

            var objEntry = ConvertLoadedObject<T>(obj);

            // Only a non-null result is registered and reparented under this entry; InitByEntry is
            // skipped for null, but the callback still receives it.
            if (objEntry != null)
            {
                entryComponentList.Add(objEntry);
                objEntry.transform.SetParent(this.transform);
            }

            objEntry?.InitByEntry(this);
            callback?.Invoke(objEntry);
        }
        
        protected void ScheduleLoadEntryComponentAsync<T>(string groupName, GameEntryComponentType componentType,
            Action<T> callback = null) where T : MonoBehaviour, IGameEntryComponent
        {
            // The enum value serves both as the load ID and as the key for the asset path.
            int intType = (int) componentType;
            string typeString = GameEntryUtility.GetComponentPath(componentType);

            EntryLoaderAdapt.SetLoadAyncInfoWithGroup(
                groupName, intType, typeString, 
                obj =>
                {
                    LoadedObjectHandle(obj, callback);
                });
        }

        protected void StartLoadByGroup(string groupName)
        {
            // The end callback is attached before the group starts loading.
            EntryLoaderAdapt.RegisterLoadEndCallBack(groupName, HandleEntryComponentLoadEnd);
            EntryLoaderAdapt.LoadByGroup(groupName);
        }

        protected virtual void HandleEntryComponentLoadEnd()
        {
            IsEnterProcessing = false;
        }

        public enum ComponentReleaseMode
        {
            Destroy,
            PreserveToEntry,
            PreserverToDontDestroy
        }

        public struct ReleaseEntryComponentData
        {
            public ComponentReleaseMode componentReleaseMode;
            public IGameEntryComponent entryComponent;
            public Action<IGameEntryComponent> endCallBack;
        }

        protected List<ReleaseEntryComponentData> releaseEntryComponentDataList;
        
        protected void StartReleaseComponent(bool isFillRemain)
        {
            if (isFillRemain)
            {
                FillRemainEntryComponent();
            }
            // The default entry marks the kick-off call: HandleReleaseEndComponentData ignores it,
            // so this call only starts the first queued release.
            ReleasedObjectHandle(default(ReleaseEntryComponentData));
        }
        
        private void FillRemainEntryComponent()
        {
            // Except drops components that are already queued and also collapses duplicates, so
            // each remaining component is queued once, after the explicitly scheduled ones.
            var remainComponentList = entryComponentList.Except(releaseEntryComponentDataList.Select(x => x.entryComponent));
            foreach (var comp in remainComponentList)
            {
                CreateAndAddReleaseData(comp);
            }
        }

        protected void ScheduleReleaseEntryComponent<T>(Action<T> callback = null,ComponentReleaseMode releaseMode = ComponentReleaseMode.Destroy)
            where T : class,IGameEntryComponent
        {
            var entryComponent = this.GetEntryComponent<T>();
            // If no component matches, nothing is queued and the callback never runs.
            if (entryComponent == null)
            {
                return;
            }
            CreateAndAddReleaseData(entryComponent,x=>callback?.Invoke(x as T),releaseMode);
        }

        private void CreateAndAddReleaseData(IGameEntryComponent entryComponent,Action<IGameEntryComponent> callback = null,ComponentReleaseMode releaseMode= ComponentReleaseMode.Destroy)
        {
            ReleaseEntryComponentData releaseData = new ReleaseEntryComponentData()
            {
                componentReleaseMode = releaseMode,
                entryComponent = entryComponent,
                endCallBack = callback
            };
            // Appended after the caller's callback, so on completion the caller's callback runs
            // first and then ReleasedObjectHandle finishes this entry and starts the next. The
            // lambda reads the local copy, which by then holds both delegates.
            releaseData.endCallBack += obj =>
            {
                ReleasedObjectHandle(releaseData);
            };
            releaseEntryComponentDataList.Add(releaseData);
        }
        
        /// <summary>
        /// Finishes lastReleaseData, then pops the head of the queue. For a queue [A, B]: the
        /// kick-off pops A; A's callback destroys A and pops B; B's callback destroys B, finds the
        /// queue empty and ends the exit.
        /// </summary>
        private void ReleasedObjectHandle(ReleaseEntryComponentData lastReleaseData)
        {
            HandleReleaseEndComponentData(lastReleaseData);
            
            if (releaseEntryComponentDataList == null || releaseEntryComponentDataList.Count == 0)
            {
                HandleAllReleaseEnd();
                return;
            }
            
            var currentReleaseData = releaseEntryComponentDataList.FirstOrDefault();
            releaseEntryComponentDataList.RemoveAt(0);
            // The chain advances only through endCallBack, so a component that never invokes it
            // leaves IsExitReleasing set.
            currentReleaseData.entryComponent.ReleaseWithCallback(currentReleaseData.endCallBack);
        }

        private void HandleReleaseEndComponentData(ReleaseEntryComponentData releaseData)
        {
            if (releaseData.Equals(default(ReleaseEntryComponentData)))
            {
                return;
            }
            
            // Only Destroy mode destroys anything; the preserve modes leave the component where it
            // is.
            switch (releaseData.componentReleaseMode)
            {
                case ComponentReleaseMode.Destroy:
                    DestroyEntryComponent(releaseData.entryComponent);
                    break;
                default:
                    return;
            }
        }
        
        private void DestroyEntryComponent(IGameEntryComponent entryComponent)
        {
            // Destroys the component's whole GameObject, not just the component; a component that
            // is not a MonoBehaviour is only logged.
            var monoEntryComponent = entryComponent as MonoBehaviour;
            if (monoEntryComponent != null)
            {
                Destroy(monoEntryComponent.gameObject);
                return;
            }
            CommonUtility.Debug.LogError($"Try to Destroy {entryComponent.ToString()} but not mono");
        }

        private void HandleAllReleaseEnd()
        {
            IsExitReleasing = false;
            CommonUtility.Debug.Log($"{this.gameObject.name} release end");
        }
        #endregion

        #region Cluster

        /// <summary>
        /// Forwards to MapBlockController; this query and the climate query are virtual so a scene
        /// can answer them differently.
        /// </summary>
        public virtual bool IsPositionOnRiver(Vector3 position)
        {
            return MapBlockController.IsPositionOnRiver(position);
        }
        
        public virtual uint GetClimateByPos(Vector3 position)
        {
            return MapBlockController.GetClimateByPos(position);
        }

        public bool IsPositionOnEmpireArea(Vector3 position)
        {
            return MapBlockController.IsPositionOnEmpireArea(position);
        }
        
        public uint GetRealmIdByPosition(Vector3 position)
        {
            return MapBlockController.GetRealmIdByPosition(position);
        }
        #endregion
    }
}
