/*
 * Base for components that load assets through the shared AssetRequests service, using their
 * GameObject's instance ID as the loader ID. Initialisation registers that ID with the subclass's
 * maximum concurrent load count and keeps the returned LoaderAdaptData, which backs the worker and
 * asset-table properties, then hands over to DoLoaderInit. Reads check the request cache first:
 * the synchronous getters return null when an asset was not preloaded, while LoadAssetByCallBack
 * falls back to an asynchronous load.
 */
using CommonUtility;
using UnityEngine;
using System;

namespace AssetLoader
{
    public abstract class IAssetLoaderAdapt : ISubClientSystem
    {
        protected int _loaderID;
        private LoaderAdaptData _adaptData;
        protected abstract int MaxLoadingCount();
        protected abstract void DoLoaderInit(object initData);
        /// <summary>
        /// These properties read _adaptData, which is only assigned in DoSystemInit, so they are
        /// usable only after initialisation.
        /// </summary>
        protected bool LoadWorkerBusy => _adaptData.Worker.IsWorking;
        protected RuntimeAssetTable AssetTable => _adaptData.AssetTable;
        protected int WorkerWaitLoadingCount => _adaptData.Worker.WaitLoadingCount;
        protected override void DoSystemInit(object initData)
        {
            _loaderID = this.gameObject.GetInstanceID();
            _adaptData = AssetRequests.AddLoader(_loaderID, MaxLoadingCount());
            DoLoaderInit(initData);
        }

        public void LoadAssetByCallBack<T>(string path,IAssetHolder assetHolder = null,Action<UnityEngine.Object> callback = null)
            where T : UnityEngine.Object
        {
            // A cache hit runs the callback immediately; a cached object of another type casts to
            // null and falls through to an asynchronous load.
            var asset = AssetRequests.GetCachedObj(path) as T;
            if (asset!=null)
            {
                callback?.Invoke(asset);
                return;
            }
            AssetRequests.LoadAssetAsync<T>(_loaderID, path, callback);
        }
        protected T Get<T>(string path)
            where T : class
        {
            // The warning covers both a missing asset and one that is cached but is not a T.
            var result = GetObject(path) as T;
            if (result==null)
            {
                CommonUtility.Debug.LogWarning("Get Asset:" + path + " Type:" + typeof(T) + " Faild", CommonUtility.LogTag.System);
            }
            return result;
        }

        protected UnityEngine.Object GetObject(string path,bool log = true)
        {
            var result = AssetRequests.GetCachedObj(path);
            if (result == null)
            {
                if (log)
                {
                    CommonUtility.Debug.Log("沒有Preload 物件 " + path + " 請先Preload 或LoadAssetByCallBack", CommonUtility.LogTag.System);
                }
                return null;
            }
            return result;

        }
        protected void Release(string path, bool releaseByAsset = false)
        {
            AssetRequests.ReleaseAsset(path, releaseByAsset);
        }

    }
}
