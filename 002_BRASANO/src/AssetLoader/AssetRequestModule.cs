/*
 * Tracks asset requests by path in two dictionaries, one for loads in flight and one for finished
 * loads kept as a cache. PushRequestToQueue first registers a request as loading and then queues
 * it on a worker. When the load finishes, RequestDone frees that worker's task slot, moves the
 * request out of loading and into the cache if it produced an object, and then runs its callbacks.
 * ReleaseAsset refuses paths still loading; otherwise it drops the cache entry and passes the data
 * to the bundle manager. Workers are found by ID with a linear scan of LoaderWorkers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


namespace AssetLoader
{
    public class AssetRequestModule
    {
        private AssetBundleMgr _bundleMgr;
        public bool HasLoading { get { return _loadingAssets.Count > 0; } }

        public List<AssetRequestWorker> LoaderWorkers = new List<AssetRequestWorker>();

        /// <summary>
        /// 当前正在加载资源
        /// </summary>
        protected Dictionary<string, AssetRequestData> _loadingAssets = new Dictionary<string, AssetRequestData>();
        /// <summary>
        /// 已加载的缓存资源
        /// </summary>
        protected Dictionary<string, AssetRequestData> _cacheAssets = new Dictionary<string, AssetRequestData>();

        public AssetRequestModule(AssetBundleMgr bundleMgr)
        {
            this._bundleMgr = bundleMgr;
        }

        public void PushRequestToQueue(AssetRequestWorker loaderWorker, AssetRequestData request)
        {
            AddRequestLoading(request);

            loaderWorker.Push(request);
        }

        public void AddRequestLoading(AssetRequestData request)
        {
            // Dictionary.Add throws if the path is already loading, so a second request for the
            // same path has to be attached with AddCallbackToLoadingAsset instead.
            _loadingAssets.Add(request.Path, request);
        }

        public void RequestDone(int loaderID, int taskIndex, AssetRequestData request)
        {
            var loader = GetWorker(loaderID);
            if (loader != null)
            {
                loader.ClearWorkTask(taskIndex);
            }

            // The path is removed from loading before LoadDone runs, so callbacks already see it
            // as not loading.
            _loadingAssets.Remove(request.Path);

            // A failed load with a null Obj is not cached. If the path is already cached, the
            // existing entry is kept and this request is not added.
            if (request.Obj != null && GetCachedAsset(request.Path) == null)
            {
                _cacheAssets.Add(request.Path, request);
            }

            request.LoadDone();
        }

        public void RemoveCacheAsset(AssetRequestData request)
        {
            _cacheAssets.Remove(request.Path);
        }

        public bool ReleaseAsset(string path, bool unloadSpriteAtlas = false)
        {
            // An asset still loading cannot be released; the caller gets false.
            if (_loadingAssets.ContainsKey(path))
            {
                return false;
            }

            AssetRequestData data;
            if (_cacheAssets.TryGetValue(path, out data))
            {
                _loadingAssets.Remove(path);
                _cacheAssets.Remove(path);
                return _bundleMgr.ReleaseAsset(data, unloadSpriteAtlas);
            }


            _loadingAssets.Remove(path);
            data = GetCachedAsset(path);
            if (data == null)
            {
                // Returns false when the path is in neither dictionary, so nothing is passed to
                // the bundle manager.
                return false;
            }

            _cacheAssets.Remove(path);
            return _bundleMgr.ReleaseAsset(data, unloadSpriteAtlas);
        }

        public AssetRequestWorker GetWorker(int loaderID)
        {
            for (int i = 0; i < LoaderWorkers.Count; i++)
            {
                if (LoaderWorkers[i].LoaderID == loaderID)
                {
                    return LoaderWorkers[i];
                }
            }
            return null;
        }

        public bool IsLoading(string path)
        {
            return _loadingAssets.ContainsKey(path);
        }

        public void AddCallbackToLoadingAsset(string path, Action<UnityEngine.Object> callback)
        {
            if (!_loadingAssets.ContainsKey(path))
                return;

            // The callback joins the request's list, and LoadDone invokes that list once the load
            // completes.
            _loadingAssets[path].LoadCallbacks.Add(callback);
        }


        public AssetRequestData GetCachedAsset(string path)
        {
            AssetRequestData data;
            if (_cacheAssets.TryGetValue(path, out data))
            {
                return data;
            }
            return null;
        }


        public AssetRequestWorker AddNewLoader(int loaderID, int maxLoadingCount)
        {
            var l = GetWorker(loaderID);
            // A duplicate ID returns null rather than the existing worker, so callers must check
            // the result.
            if (l != null)
                return null;

            l = new AssetRequestWorker(loaderID, maxLoadingCount);
            LoaderWorkers.Add(l);

            return l;
        }
    }

}
