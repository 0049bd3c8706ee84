/*
 * Loads Unity AssetBundles. It registers a StreamingAssets cache and a persistent-data cache with
 * Unity's Caching, then downloads each group's AssetBundleManifest and builds one
 * RuntimeBundleInfo per bundle those manifests list. After that it serves bundle requests through
 * a fixed pool of worker coroutines. Callers queue AssetBundleRequests in AssetBundleMgrDB, and
 * ActivateDownloadingTasks fills idle worker slots; workers wait until the manifest flag is set,
 * pop requests first-in first-out, load every dependency and then the bundle, from StreamingAssets
 * or a remote URL with retries. Initialize must run first, and workers stay idle until
 * UpdateManifest has completed.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;
using CommonUtility;
using Utility.Log;
using Debug = CommonUtility.Debug;

namespace AssetLoader
{
	public class AssetBundleMgr : MonoBehaviour
	{
		public enum VarientType
		{
			None,
			Standard,
			High
		}

		/// <summary>
		/// Wraps Unity's Caching list. ResourceType values are used directly as indexes into
		/// ResourceCaches, so Builtin maps to slot 0 and Standard to slot 1, the two slots
		/// InitResourceCaches fills.
		/// </summary>
		public static class CacheWithPriority
		{
			public enum ResourceType
			{
				Builtin,
				Standard,
				High
			}

			private static readonly List<Cache> ResourceCaches = new List<Cache>();

			/// <summary>
			/// Initializes the resource caches.
			/// </summary>
			public static void InitResourceCaches()
			{
				// Enum concatenation uses the member name, so the write cache lives in a
				// "Standard" folder under persistentDataPath. Caching.AddCache needs an existing
				// directory, hence the create step before it.
				string text = Application.persistentDataPath + "/" + ResourceType.Standard;
				string streamingAssetPath = ClientSetting.GetStreamingAssetPath();

				if (!Directory.Exists(text))
				{
					Directory.CreateDirectory(text);
				}

				// Clearing first keeps repeated initialization from growing the list. The two
				// default Cache placeholders are not valid, so both indexes exist even when
				// AddCache fails, and the valid checks later skip them.
				ResourceCaches.Clear();

				// add builtin and standard resources caches
				ResourceCaches.Add(new Cache());
				ResourceCaches.Add(new Cache());

				Cache cache = Caching.AddCache(streamingAssetPath);
				if (cache.valid)
				{
					Debug.Log("Add Streaming Local Cache Sucess");
					ResourceCaches[0] = cache;
				}

				cache = Caching.AddCache(text);
				if (cache.valid)
				{
					ResourceCaches[1] = cache;
				}
			}

			/// <summary>
			/// Prioritizes this resource cache for loading.
			/// </summary>
			/// <param name="resourceToPrioritize">Resource to prioritize.</param>
			public static void PrioritizeCacheForLoading(ResourceType resourceToPrioritize)
			{
				// Moving the cache ahead of whatever sits at index 0 makes it the first place
				// Unity searches when loading a cached bundle. An invalid placeholder leaves the
				// order unchanged.
				if(ResourceCaches[(int)resourceToPrioritize].valid)
				{
					Caching.MoveCacheBefore(ResourceCaches[(int)resourceToPrioritize], Caching.GetCacheAt(0));
				}
			}

			/// <summary>
			/// Sets the resource cache for writing.
			/// </summary>
			/// <param name="resolutionToWriteTo">Resolution to write to.</param>
			public static void SetResourceCacheForWriting(ResourceType resolutionToWriteTo)
			{
				if(Caching.currentCacheForWriting != ResourceCaches[(int)resolutionToWriteTo])
				{
					Caching.currentCacheForWriting = ResourceCaches[(int)resolutionToWriteTo];
				}
			}

			internal static void ClearOutdateCaches()
			{
				// 15 * 24 * 60 * 60 = 1,296,000 seconds, i.e. 15 days; Caching.ClearCache(int)
				// removes cached bundles that have gone unused for that long.
				int secondsDelete = 15 * 24 * 60 * 60;
				Caching.ClearCache(secondsDelete);
			}
		}

		/// <summary>
		/// Number of bundle web requests currently in flight across all coroutines;
		/// DoDownloadAndLoadAssetBundle waits while it is at MaxDownloadingTask and decrements it
		/// on every exit after the increment.
		/// </summary>
		private int _downloadingTask = 0;

		/// <summary>
		/// _isDownloadingManifest keeps a second UpdateManifest call from starting another refresh,
		/// and _isManifestDownloaded is the gate every worker and loader coroutine waits on.
		/// </summary>
		[SerializeField] private bool _isInitialized = false;
		[SerializeField] private bool _isDownloadingManifest = false;
		[SerializeField] private bool _isManifestDownloaded = false;

		/// <summary>
		/// One entry per worker slot; null means the slot is idle and ActivateDownloadingTasks may
		/// start a coroutine in it.
		/// </summary>
		private List<Coroutine> _currentDownloadingTasks = new List<Coroutine>();
		/// <summary>
		/// Name of the bundle each worker slot is fetching, or an empty string. ReleaseAsset reads
		/// it so a bundle mid-fetch is not unloaded.
		/// </summary>
		[SerializeField] private List<string> _currentGetingAssetBundle;

		AssetBundleMgrDB _bundleDB = null;

		/// <summary>
		/// Must run before any other public method, since they all use _bundleDB. Both slot lists
		/// get exactly BundleCorutineCount entries so a worker index addresses the same slot in
		/// each.
		/// </summary>
		public void Initialize(AssetRequests requestInstance)
		{
			_currentGetingAssetBundle = new List<string>(AssetRequests.LoadProfiles.BundleCorutineCount);
			for (var i = 0; i < AssetRequests.LoadProfiles.BundleCorutineCount; i++)
			{
				_currentGetingAssetBundle.Add(string.Empty);
				_currentDownloadingTasks.Add(null);
			}

			_bundleDB = new AssetBundleMgrDB(requestInstance);

			// 初始化資產快取
			CacheWithPriority.InitResourceCaches();

			_isInitialized = true;
		}

		/// <summary>
		/// Returns null for a name the database does not know, which is every name until
		/// UpdateBundleDB has built the infos.
		/// </summary>
		public AssetBundleRequest LoadAssetBundle(string bundleName)
		{
			var info = _bundleDB.GetBundleInfo(bundleName);
			if (info == null)
				return null;
			var req = LoadAssetBundle(info);

			return req;
		}

		/// <summary>
		/// Only requests still waiting in the queue are found and shared, with their UseCount
		/// raised by one; a request a worker has already popped is not found, so a new one is made.
		/// A request for a bundle that is already loaded comes back done and is never queued.
		/// </summary>
		public AssetBundleRequest LoadAssetBundle(RuntimeBundleInfo info)
		{
			var request = this._bundleDB.GetDownloadingRequest(info.Name, true);
			if (request != null)
				return request;

			request = this._bundleDB.NewBundleRequest(info);
			if (!request.IsDone)
				this.AddBundleDownloadingRequest(request);

			return request;
		}

		/// <summary>
		/// Waits for busy worker slots to clear, then lets only one refresh run: a later caller
		/// just waits for the running refresh's flag. Every loaded bundle is unloaded before the
		/// refresh, because UpdateBundleDB discards and recreates all bundle infos.
		/// </summary>
		public IEnumerator UpdateManifest(PatchSystem patchUI)
		{
			var sw = new System.Diagnostics.Stopwatch();
			sw.Start();
			while (IsDownloading())
			{
				yield return null;
			}

			if (_isDownloadingManifest)
			{
				while (!_isManifestDownloaded)
				{
					yield return null;
				}
				yield break;
			}
			_isDownloadingManifest = true;
			_isManifestDownloaded = false;

			// unload first
			var bundleInfos = _bundleDB.BundleInfoIter;
			while (bundleInfos.MoveNext())
			{
				if (bundleInfos.Current.Value.AssetBundle != null)
					bundleInfos.Current.Value.Unload();
			}
			bundleInfos.Dispose();

			// Reached only by the caller that set _isDownloadingManifest, so the stopwatch also
			// counts the time spent waiting for workers.
			yield return DoUpdateManifest(
				patchSystem: patchUI
			);
			sw.Stop();
			Debug.Log("Update Manifest Total Timer:" + sw.ElapsedMilliseconds.ToString(), LogTag.System);
		}

		/// <summary>
		/// In LocalBundle mode no manifests are fetched; workers start and the flags flip at once.
		/// Otherwise the order is fixed: manifests, cache priority and write target, Caching.ready,
		/// then rebuilding the database. The ready flag is set last, so released workers already
		/// see the new bundle infos.
		/// </summary>
		IEnumerator DoUpdateManifest(PatchSystem patchSystem)
		{
			if (AssetRequests.LoadProfiles.NowLoadMode == LoadAssetModeType.LocalBundle)
			{
				ActivateDownloadingTasks();

				_isDownloadingManifest = false;
				_isManifestDownloaded = true;
				yield break;
			}

			while (!_bundleDB.IsFirstBundleDownloaded)
			{
				yield return null;
			}

			yield return DoDownloadAssetBundleManifest(patchSystem);

			// force standard resources in loading from local cache first
			CacheWithPriority.PrioritizeCacheForLoading(CacheWithPriority.ResourceType.Standard);
			CacheWithPriority.SetResourceCacheForWriting(CacheWithPriority.ResourceType.Standard);

			if (AssetRequests.LoadProfiles.NowLoadMode == LoadAssetModeType.LocalBundle)
			{
				CacheWithPriority.PrioritizeCacheForLoading(CacheWithPriority.ResourceType.Builtin);
			}

			while (!Caching.ready)
			{
				yield return null;
			}

			while (!_bundleDB.IsFirstBundleDownloaded)
			{
				yield return null;
			}

			_bundleDB.UpdateBundleDB();
			// Workers started here wait on _isManifestDownloaded, which is set just below in the
			// same frame, before any of them pops a request.
			ActivateDownloadingTasks();

			_isDownloadingManifest = false;
			_isManifestDownloaded = true;
		}

		/// <summary>
		/// Fetches one manifest bundle per group from the remote bundle URL. Each attempt gets up
		/// to 5 seconds of frame time, and any failure waits RetryInterval seconds. The group's
		/// loop repeats until a manifest is stored for that group.
		/// </summary>
		IEnumerator DoDownloadAssetBundleManifest(PatchSystem patchSystem)
		{
			while (_bundleDB == null)
			{
				yield return null;
			}

			while (!_bundleDB.IsFirstBundleDownloaded)
			{
				yield return null;
			}

			// 直接向 CDN 下載 AssetBundles 全部的 manifest 檔並做快取
			var names = _bundleDB.GetAllBundleGroup;
			var urlPrefix = AssetRequests.LoadProfiles.BundleURL;
			var enumerator = names.GetEnumerator();
			var count = names.Count;
			var index = 0;
			while (enumerator.MoveNext())
			{
				if (enumerator.Current == null)
					continue;

				var group = enumerator.Current;
				// The URL is built per group, so each group has its own manifest bundle.
				var url = LoadProfiles.GetManifestBundlePath(urlPrefix, group);

				var retry = AssetRequests.LoadProfiles.RetryInterval;
				var retryCount = 0;
				do
				{
					retryCount++;
					using (var www = UnityWebRequestAssetBundle.GetAssetBundle(AssetRequests.BundleRemoteUrl(url)))
					{
						Debug.Log("Get Web Request : " + www.url, LogTagEx.Resource);
						www.SendWebRequest();

						// The timer adds Time.deltaTime each frame, so the 5-second limit is
						// game-frame time, not wall-clock time.
						float downloadTimer = 0f;
						var isTimeOut = false;
						while (!www.isDone)
						{
							if (downloadTimer > 5f)
							{
								isTimeOut = true;
								break;
							}
							downloadTimer += Time.deltaTime;
							yield return null;
						}

						if (isTimeOut)
						{
							Debug.LogError($"Manifest bundle time out !!!!", LogTagEx.Resource);
							yield return new WaitForSeconds(retry);
						}
						else if (www.result == UnityWebRequest.Result.ConnectionError || www.result == UnityWebRequest.Result.ProtocolError)
						{
							Debug.LogError($"{www.error} : {www.url}", LogTagEx.Resource);
							yield return new WaitForSeconds(retry);
						}
						else
						{
							AssetBundle bundle = null;
							try
							{
								bundle = DownloadHandlerAssetBundle.GetContent(www);
							}
							catch (System.Exception e)
							{
								Debug.LogError(e.Message, LogTagEx.Resource);
							}

							if (bundle == null)
							{
								Debug.LogError($"Manifest bundle is null !!!!", LogTagEx.Resource);
								yield return new WaitForSeconds(retry);
							}
							else
							{
								// "AssetBundleManifest" is the name Unity gives the manifest
								// object inside a manifest bundle. Unloading with false frees the
								// bundle but keeps the loaded manifest object usable.
								var manifest = bundle.LoadAsset<AssetBundleManifest>("AssetBundleManifest");

								bundle.Unload(false);

								// The progress bar gets index / count after each loaded manifest
								// bundle; with 4 groups it reads 0.25, 0.5, 0.75 and 1.
								index = index + 1;
								if (patchSystem != null)
									patchSystem.PatchUIUpdateCatelogBar(1f, (float)index / count);

								if (manifest == null)
								{
									Debug.LogError($"AssetBundleManifest is null !!!!", LogTagEx.Resource);
									yield return new WaitForSeconds(retry);
								}
								else
								{
									Debug.Log($"asset bundle manifest updated !!!!", LogTagEx.Resource);
									_bundleDB.UpdateManifest(group, manifest);
								}
							}
						}

						// The counter is reset instead of ending the loop, so a group keeps
						// retrying until its manifest arrives.
						if (_bundleDB.ManifestNotEexist(group) && retryCount > AssetRequests.LoadProfiles.RetryCount)
						{
							retryCount = 0;
						}
					}
				} while (_bundleDB.ManifestNotEexist(group));
			}

			enumerator.Dispose();
		}

		public ulong GetNeedDownloadSize()
		{
			return _bundleDB.GetNeedDownloadSize();
		}

		public int GetAllUncachedAssetBundleList(ref List<string> list)
		{
			return _bundleDB.GetAllUncachedAssetBundleList(ref list);
		}

		/// <summary>
		/// Returns false when the bundle stays loaded because of remaining references or an
		/// in-flight download. It returns true after unloading, and also returns true without
		/// unloading when a worker slot is fetching the bundle. With unloadSpriteAtlas the check is
		/// IsRefSa: a single remaining user whose path contains "spriteatlas" does not block the
		/// unload, while IsRef would.
		/// </summary>
		public bool ReleaseAsset(AssetRequestData request, bool unloadSpriteAtlas = false)
		{
			if (request.RuntimeBundleInfo == null)
			{
				return false;
			}

			// The request is dropped from the bundle's user list before the reference checks, so
			// its own entry never blocks the unload.
			request.RuntimeBundleInfo.ReleaseAsset(request);

			if (unloadSpriteAtlas)
			{
				if (request.RuntimeBundleInfo.IsRefSa)
				{
					return false;
				}
			}
			else
			{
				if (request.RuntimeBundleInfo.IsRef)
				{
					return false;
				}
			}

			// 下載中的資源不能Release
			for (var i = 0; i < _currentGetingAssetBundle.Count; i++)
			{
				if (_currentGetingAssetBundle[i] == request.RuntimeBundleInfo.Name)
				{
					return true;
				}
			}

			if (request.RuntimeBundleInfo.IsDownloading)
			{
				return false;
			}

			// UnloadRes unloads with all loaded objects and fires the unload event.
			_bundleDB.UnloadRes(request.RuntimeBundleInfo.Name);

			return true;
		}

		public RuntimeBundleInfo GetBundleInfo(string bundleName)
		{
			return _bundleDB.GetBundleInfo(bundleName);
		}

		public void SetBundleUrl(string bundleUrl)
		{
			_bundleDB.SetBundleUrl(bundleUrl);
		}

		/// <summary>
		/// Queues at the tail, then restarts any idle workers so the new request is picked up even
		/// if every worker had exited.
		/// </summary>
		private void AddBundleDownloadingRequest(AssetBundleRequest request)
		{
			_bundleDB.PuahRequest(request);
			ActivateDownloadingTasks();
		}

		/// <summary>
		/// Only the worker slots decide the result: true while any slot still holds a coroutine.
		/// </summary>
		private bool IsDownloading()
		{
			if (_currentDownloadingTasks == null)
				return false;

			if (_currentDownloadingTasks.Count <= 0)
				return false;

			for (var i = 0; i < _currentDownloadingTasks.Count; i++)
			{
				if (_currentDownloadingTasks[i] != null)
					return true;
			}

			if (!_bundleDB.IsDownloadingRequestEmpty)
				return false;

			return false;
		}

		private void CancelGetAssetBundle(AssetBundleRequest request)
		{
			_bundleDB.CancelGetAssetBundle(request);
		}

		private string[] GetManifestDependencies(AssetBundleManifest manifest, string assetBundle)
		{
			return manifest.GetAllDependencies(assetBundle);
		}

		/// <summary>
		/// Only empty slots get a new coroutine, so calling this repeatedly never runs two workers
		/// in one slot.
		/// </summary>
		private void ActivateDownloadingTasks()
		{
			for (var i = 0; i < AssetRequests.LoadProfiles.BundleCorutineCount; i++)
			{
				if (_currentDownloadingTasks[i] == null)
				{
					_currentDownloadingTasks[i] = StartCoroutine(DownloadBundleByTask(i));
				}
			}
		}

		/// <summary>
		/// Drains the shared queue one request at a time and frees its slot only when the queue is
		/// empty, so a later ActivateDownloadingTasks can restart it.
		/// </summary>
		IEnumerator DownloadBundleByTask(int downloadingTaskIndex)
		{
			while (!_isManifestDownloaded)
			{
				yield return null;
			}

			while (_bundleDB.HasDownloadingRequest)
			{
				var request = _bundleDB.PopRequest();
				yield return DownloadBundleAndDep(downloadingTaskIndex, request);
			}

			_currentDownloadingTasks[downloadingTaskIndex] = null;
		}

		/// <summary>
		/// GetAllDependencies already returns the full dependency set, so each dependency is loaded
		/// directly without recursion. Each dependency's UseCount is raised before loading; on any
		/// failure every count raised so far is lowered again and the request is marked failed. For
		/// example, with dependencies [A, B], A loaded and B unknown, A.UseCount goes back down and
		/// the main bundle is never fetched.
		/// </summary>
		IEnumerator DownloadBundleAndDep(int downloadingTaskIndex, AssetBundleRequest request)
		{
			var bundleName = request.Name;
			var bundleInfo = _bundleDB.GetBundleInfo(bundleName);
			if (bundleInfo == null)
			{
				request.IsFailed = true;
				Debug.LogError("AssetBundle doesn't exist! name: " + bundleName, LogTagEx.Resource);
				_currentDownloadingTasks[downloadingTaskIndex] = null;
				yield break;
			}

			// Recorded before any yield so ReleaseAsset sees this bundle as being fetched for the
			// whole load.
			_currentGetingAssetBundle[downloadingTaskIndex] = bundleName;

			var loadedDependencies = new List<RuntimeBundleInfo>();
			var dependencies = _bundleDB.GetManifestDependencies(bundleInfo.Group, bundleName);
			var isFailed = false;
			for (var i = 0; i < dependencies.Length; i++)
			{
				var dependencyInfo = _bundleDB.GetBundleInfo(dependencies[i]);
				if (dependencyInfo == null)
				{
					Debug.LogErrorFormat("Dependency AssetBundle doesn't exist! name: {0}", dependencies[i], LogTagEx.Resource);
					request.IsFailed = true;
					_currentGetingAssetBundle[downloadingTaskIndex] = string.Empty;
					_currentDownloadingTasks[downloadingTaskIndex] = null;
					foreach (var loaded in loadedDependencies)
					{
						loaded.UseCount--;
					}
					isFailed = true;
					break;
				}

				dependencyInfo.UseCount++;
				// A dependency that is neither loaded nor in flight is loaded inline by this
				// worker instead of waiting in the queue. A queued request is reused without a
				// UseCount change, otherwise a new unqueued one is made. The wait after the load
				// covers the case where another coroutine had claimed the download first.
				if (!dependencyInfo.IsDownloading && dependencyInfo.AssetBundle == null)
				{
					var dependencyName = dependencies[i];
					var dependencyRequest = _bundleDB.GetDownloadingRequest(dependencyName, false);
					if (dependencyRequest == null)
						dependencyRequest = _bundleDB.NewBundleRequest(dependencyName);

					yield return DoDownloadAndLoadAssetBundle(dependencyRequest);

					while (dependencyInfo.IsDownloading)
					{
						yield return null;
					}

					// Marks the dependency request done so anyone yielding on that same request
					// object stops waiting.
					dependencyRequest.SetAssetBundle(dependencyInfo);
				}
				else
				{
					// The dependency is loaded or being fetched by another coroutine; waiting on
					// its flag lets the check below see the final result.
					while (dependencyInfo.IsDownloading)
					{
						yield return null;
					}
				}

				if (dependencyInfo.AssetBundle == null)
				{
					Debug.LogErrorFormat("Dependency AssetBundle loading failed ! name: {0}", dependencies[i], LogTagEx.Resource);
					dependencyInfo.UseCount--;
					request.IsFailed = true;
					_currentGetingAssetBundle[downloadingTaskIndex] = string.Empty;
					_currentDownloadingTasks[downloadingTaskIndex] = null;
					foreach (var loaded in loadedDependencies)
					{
						loaded.UseCount--;
					}
					isFailed = true;
					break;
				}

				loadedDependencies.Add(dependencyInfo);
			}

			if (isFailed)
				yield break;

			// BundleWaitDownloading means the bundle is neither loaded nor in flight; otherwise
			// the worker just waits for whoever owns the download.
			bundleInfo.UseCount++;
			if (bundleInfo.BundleWaitDownloading)
			{
				yield return DoDownloadAndLoadAssetBundle(request);
			}

			while (bundleInfo.IsDownloading)
			{
				yield return null;
			}

			if (bundleInfo.BundleDownloadCompelte)
			{
				request.SetAssetBundle(bundleInfo);
				_currentGetingAssetBundle[downloadingTaskIndex] = string.Empty;
			}
			else
			{
				Debug.LogErrorFormat("AssetBundle loading failed ! name: {0}", bundleName, LogTagEx.Resource);
				bundleInfo.UseCount--;
				request.IsFailed = true;
				_currentGetingAssetBundle[downloadingTaskIndex] = string.Empty;
				_currentDownloadingTasks[downloadingTaskIndex] = null;
				foreach (var loaded in loadedDependencies)
				{
					loaded.UseCount--;
				}
			}
		}

		/// <summary>
		/// Polls every 0.2 seconds until the database, the manifests and this bundle's info exist.
		/// Setting IsDownloading claims the bundle before any further yield, so a second caller
		/// returns at once and waits on the flag instead. Concurrent web loads are then capped by
		/// MaxDownloadingTask.
		/// </summary>
		IEnumerator DoDownloadAndLoadAssetBundle(AssetBundleRequest request)
		{
			while (_bundleDB == null)
			{
				yield return new WaitForSeconds(0.2f);
			}

			while (!_isManifestDownloaded)
			{
				yield return new WaitForSeconds(0.2f);
			}

			var info = _bundleDB.GetBundleInfo(request.Name);
			while (info == null)
			{
				yield return new WaitForSeconds(0.2f);
				info = _bundleDB.GetBundleInfo(request.Name);
			}

			if (info.IsDownloading)
				yield break;

			info.IsDownloading = true;

			while (!Caching.ready)
			{
				yield return null;
			}

			while (_downloadingTask >= AssetRequests.LoadProfiles.MaxDownloadingTask)
			{
				yield return null;
			}

			_downloadingTask++;

			var cachedBundle = new CachedAssetBundle
			{
				name = info.Name,
				hash = info.Hash,
			};
			var url = info.Url;
			var checkCrc = true;
			// A CRC of 0 tells UnityWebRequestAssetBundle to skip the check, so a version already
			// in the cache loads unchecked and a fresh download is verified against info.Crc.
			if (Caching.IsVersionCached(cachedBundle))
				checkCrc = false;

			// A failed local load rewrites the info to its remote URL, the cached state for its
			// hash and the asset table's CRC, then falls through to the remote loop. A successful
			// local load releases the claim and the concurrency slot itself, since it leaves
			// before the common exit.
			if (info.UseStreamingAsset)
			{
				var localUrl = AssetRequests.BundleLocalUrl(url);
				var localRequest = UnityWebRequestAssetBundle.GetAssetBundle(localUrl, cachedBundle, checkCrc ? info.Crc : 0u);
				yield return localRequest.SendWebRequest();

				AssetBundle localBundle = null;
				try
				{
					localBundle = DownloadHandlerAssetBundle.GetContent(localRequest);
				}
				catch (System.Exception e)
				{
					Debug.LogError(e.Message, LogTagEx.Resource);
				}
				localRequest.Dispose();

				if (localBundle == null)
				{
					Debug.LogErrorFormat("assetbundle({0}) not exist at: {1}", info.Name, localUrl, LogTagEx.Resource);
					info.Url = LoadProfiles.GetBundleFullPath(_bundleDB.Url, info.Group, info.Name);
					info.UseStreamingAsset = false;
					info.IsDownloaded = Caching.IsVersionCached(cachedBundle);
					info.Crc = _bundleDB.RequestInstances.AssetTable.GetAssetBundleCRC(info.Name);
					url = info.Url;
				}
				else
				{
					request.IsFailed = false;
					info.IsDownloaded = true;
					info.AssetBundle = localBundle;
					info.IsDownloading = false;
					_downloadingTask--;
					yield break;
				}
			}

			var retryTimes = 0;
			var needRetry = false;
			do
			{
				using (var www = UnityWebRequestAssetBundle.GetAssetBundle(AssetRequests.BundleRemoteUrl(url), cachedBundle, checkCrc ? info.Crc : 0u))
				{
					retryTimes++;
					// Exposing the web request lets UpdateProgress read byte counts each frame; it
					// is cleared after the attempt because the using block disposes it.
					request.WebRequest = www;
					var operation = www.SendWebRequest();
					while (!operation.isDone)
					{
						request.UpdateProgress();
						yield return null;
					}

					if (www.isHttpError || www.isNetworkError)
					{
						Debug.LogErrorFormat("download assetbundle failed!! name: {0}, www error: {1}, retry = {2} From {3}", info.Name, www.error, retryTimes, url, LogTagEx.Resource);
						// The first failure clears only this hash's cached copy, and later
						// failures clear every cached version of the bundle; the CRC check is then
						// forced on. With RetryCount 3 there are at most three attempts, and the
						// request is marked failed after the third.
						switch (retryTimes)
						{
							case 1:
								Caching.ClearCachedVersion(cachedBundle.name, cachedBundle.hash);
								break;
							default:
								Caching.ClearAllCachedVersions(cachedBundle.name);
								break;
						}
						checkCrc = true;

						needRetry = retryTimes < AssetRequests.LoadProfiles.RetryCount;
						if (!needRetry)
							request.IsFailed = true;
					}
					else
					{
						AssetBundle bundle = null;
						try
						{
							bundle = DownloadHandlerAssetBundle.GetContent(www);
						}
						catch (System.Exception e)
						{
							Debug.LogError(e.Message, LogTagEx.Resource);
						}

						if (bundle == null)
						{
							Debug.LogErrorFormat("download assetbundle failed!! bundle is null !! name: {0}, retry = {1}", info.Name, retryTimes, LogTagEx.Resource);
							switch (retryTimes)
							{
								case 1:
									Caching.ClearCachedVersion(cachedBundle.name, cachedBundle.hash);
									break;
								default:
									Caching.ClearAllCachedVersions(cachedBundle.name);
									break;
							}
							checkCrc = true;

							needRetry = retryTimes < AssetRequests.LoadProfiles.RetryCount;
							if (!needRetry)
								request.IsFailed = true;
						}
						else
						{
							request.IsFailed = false;
							info.IsDownloaded = true;
							info.AssetBundle = bundle;
							needRetry = false;
							Debug.Log("asset bundle loaded from server, path: " + url, LogTagEx.Resource);
						}
					}

					request.WebRequest = null;
				}

				if (needRetry)
				{
					yield return new WaitForSeconds(AssetRequests.LoadProfiles.RetryInterval);
				}
			} while (needRetry);

			// Reached after success or final failure, releasing both the bundle's claim and the
			// global download slot.
			info.IsDownloading = false;
			_downloadingTask--;
		}

		/// <summary>
		/// Holds the pending request queue, the manifest of each group and one RuntimeBundleInfo
		/// per bundle name.
		/// </summary>
		public class AssetBundleMgrDB
		{
			/// <summary>
			/// Source of each request's Index, increasing by one per created request.
			/// </summary>
			int _requestIndex = 0;

			public string Url { get; private set; }

			public string StreamingPath { get; private set; }

			public AssetRequests RequestInstances { get; private set; }

			public bool IsDownloadingRequestEmpty
			{
				get
				{
					return _downloadingRequests.Count <= 0;
				}
			}

			public bool IsFirstBundleDownloaded
			{
				get
				{
					return RequestInstances.IsFirstBundleDownloaded;
				}
			}

			public HashSet<string> GetAllBundleGroup
			{
				get
				{
					return RequestInstances.AssetTable.GetAllBundleGroup();
				}
			}

			/// <summary>
			/// Returns a struct enumerator; the caller must dispose it and must not change the
			/// dictionary while iterating.
			/// </summary>
			public Dictionary<string, RuntimeBundleInfo>.Enumerator BundleInfoIter
			{
				get
				{
					return _assetbundleInfos.GetEnumerator();
				}
			}

			public bool HasDownloadingRequest
			{
				get
				{
					return _downloadingRequests.Count > 0;
				}
			}

			LinkedList<AssetBundleRequest> _downloadingRequests = new LinkedList<AssetBundleRequest>();

			Dictionary<string, AssetBundleManifest> _groupToManifestDic = new Dictionary<string, AssetBundleManifest>();

			Dictionary<string, RuntimeBundleInfo> _assetbundleInfos = new Dictionary<string, RuntimeBundleInfo>();

			/// <summary>
			/// Url starts from the profile's bundle URL; SetBundleUrl can replace it, affecting
			/// infos built afterwards and remote fallbacks.
			/// </summary>
			public AssetBundleMgrDB(AssetRequests requestInstance)
			{
				this.RequestInstances = requestInstance;
				this.Url = AssetRequests.LoadProfiles.BundleURL;
				this.StreamingPath = LoadProfiles.GetStreamingAssetPath();
			}

			#region DownloadingRequest

			/// <summary>
			/// Takes the head of the queue; with an empty queue First is null and Value throws, so
			/// callers check HasDownloadingRequest first.
			/// </summary>
			public AssetBundleRequest PopRequest()
			{
				var node = _downloadingRequests.First;
				var request = node.Value;
				this._downloadingRequests.Remove(node);

				return request;
			}

			public void PuahRequest(AssetBundleRequest request)
			{
				_downloadingRequests.AddLast(request);
			}

			/// <summary>
			/// Returns null for names not in the database.
			/// </summary>
			public RuntimeBundleInfo GetBundleInfo(string assetbundleName)
			{
				RuntimeBundleInfo info = null;
				_assetbundleInfos.TryGetValue(assetbundleName, out info);
				return info;
			}

			#endregion

#region Manifest

			/// <summary>
			/// A group counts as missing both when absent and when its stored manifest is null.
			/// </summary>
			public bool ManifestNotEexist(string groupName)
			{
				return !_groupToManifestDic.ContainsKey(groupName) || _groupToManifestDic[groupName] == null;
			}

			public void UpdateManifest(string groupName, AssetBundleManifest manifest)
			{
				_groupToManifestDic[groupName] = manifest;
			}

			/// <summary>
			/// Linear scan of the queue for the first request with that name; with addUseCount the
			/// found request's UseCount rises by one.
			/// </summary>
			public AssetBundleRequest GetDownloadingRequest(string assetbundleName, bool addUseCount = false)
			{
				AssetBundleRequest result;
				var iterator = this._downloadingRequests.GetEnumerator();
				while (iterator.MoveNext())
				{
					if (iterator.Current == null)
						continue;
					if (iterator.Current.Name == assetbundleName)
					{
						result = iterator.Current;
						if (addUseCount)
							result.UseCount++;
						iterator.Dispose();
						return result;
					}
				}
				iterator.Dispose();
				return null;
			}

			#endregion

			#region RuntimeBundleInfo Database

			/// <summary>
			/// Rebuilds every info from the current manifests, so earlier infos and their
			/// loaded-bundle references are dropped. Dictionary.Add throws if two groups list the
			/// same bundle name.
			/// </summary>
			public void UpdateBundleDB()
			{
				// 作成每一個 RuntimeBundleInfo 在資訊庫內
				_assetbundleInfos.Clear();
				foreach (var i in _groupToManifestDic)
				{
					var group = i.Key;
					var manifest = i.Value;
					foreach (var assetBundleName in manifest.GetAllAssetBundles())
					{
						var info = NewRuntimeBundleInfo(manifest, group, assetBundleName); 
						if (info != null)
							_assetbundleInfos.Add(assetBundleName, info);
					}
				}
			}

			/// <summary>
			/// The dictionary indexer throws if the group has no stored manifest.
			/// </summary>
			public string[] GetManifestDependencies(string groupName, string assetBundle)
			{
				return _groupToManifestDic[groupName].GetAllDependencies(assetBundle);
			}

			public AssetBundleRequest NewBundleRequest(string bundleName)
			{
				var info = GetBundleInfo(bundleName);
				return NewBundleRequest(info);
			}

			/// <summary>
			/// A new request starts with UseCount 1. If the bundle is already loaded, the request
			/// is done immediately.
			/// </summary>
			public AssetBundleRequest NewBundleRequest(RuntimeBundleInfo bundleInfo)
			{
				var result = new AssetBundleRequest
				{
					Index = _requestIndex++,
					Name = bundleInfo.Name,
					TotalSize = this.RequestInstances.AssetTable.GetAssetBundleSize(bundleInfo.Name),
					UseCount = 1
				};

				if (bundleInfo.AssetBundle != null)
					result.SetAssetBundle(bundleInfo);

				return result;
			}

			/// <summary>
			/// The initial downloaded state is whether Unity's cache holds this bundle at the
			/// manifest's hash.
			/// </summary>
			private RuntimeBundleInfo NewRuntimeBundleInfo(AssetBundleManifest manifest, string group, string bundleName)
			{
				var hash = manifest.GetAssetBundleHash(bundleName);
				var cache = new CachedAssetBundle
				{
					name = bundleName,
					hash = hash,
				};

				return new RuntimeBundleInfo(bundleName, group, this.Url, this.StreamingPath, hash, Caching.IsVersionCached(cache), this.RequestInstances.AssetTable, this.RequestInstances.InAppBundle);
			}

			/// <summary>
			/// Removes only the first queue node holding this exact request object.
			/// </summary>
			public void CancelGetAssetBundle(AssetBundleRequest request)
			{
				var requestNode = this._downloadingRequests.First;
				while (requestNode != null)
				{
					if (requestNode.Value == request)
					{
						_downloadingRequests.Remove(requestNode);
						break;
					}
					requestNode = requestNode.Next;
				}
			} // CancelGetAssetBundle

			/// <summary>
			/// Adds up FileSize of every bundle not yet downloaded; NowActive returns true, so
			/// every bundle info is counted.
			/// </summary>
			public ulong GetNeedDownloadSize()
			{
				var iterator = _assetbundleInfos.GetEnumerator();
				var needDowonload = 0ul;
				while (iterator.MoveNext())
				{
					if (iterator.Current.Value.NowActive())
					{
						if (iterator.Current.Value.IsDownloaded == false)
						{
							needDowonload += (ulong)iterator.Current.Value.FileSize;
						}
					}
				}
				iterator.Dispose();
				return needDowonload;
			}

			/// <summary>
			/// Appends to the caller's list without clearing it and returns how many names this
			/// call added.
			/// </summary>
			public int GetAllUncachedAssetBundleList(ref List<string> list)
			{
				var iterator = _assetbundleInfos.GetEnumerator();
				var count = 0;
				while (iterator.MoveNext())
				{
					if (iterator.Current.Value.NowActive())
					{
						if (iterator.Current.Value.IsDownloaded == false)
						{
							list.Add(iterator.Current.Key);
							count += 1;
						}
					}
				}
				iterator.Dispose();
				return count;
			}

			/// <summary>
			/// A queued request for the name, or a bundle that is not fully loaded, blocks the
			/// unload. Otherwise the bundle is unloaded together with all objects loaded from it,
			/// and the unload event fires when a request instance exists.
			/// </summary>
			public void UnloadRes(string bundleName)
			{
				if (GetDownloadingRequest(bundleName, true) != null)
				{
					Debug.LogError("AssetBundle:" + (bundleName) + "is loading,Unload Faild", LogTag.System);
					return;
				}

				if (!_assetbundleInfos.ContainsKey(bundleName))
				{
					Debug.LogError("AssetBundle:" + (bundleName) + " is Unloaded", LogTag.System);
					return;
				}

				var info = _assetbundleInfos[(bundleName)];
				if (info.BundleDownloadCompelte == false)
				{
					Debug.LogError("AssetBundle:" + (bundleName) + "is loading,Unload Faild", LogTag.System);
					return;
				}
				info.Unload(true);

				if (RequestInstances == null)
					return;
				RequestInstances.UnLoadBundleEvent(info);
			}

			public void SetBundleUrl(string newUrl)
			{
				this.Url = newUrl;
			}
#endregion
		}

		/// <summary>
		/// Being a CustomYieldInstruction, a coroutine can yield on the request until it is done or
		/// failed.
		/// </summary>
		public class AssetBundleRequest : CustomYieldInstruction
		{
			float _downloadProgress = 0f;

			ulong _downloadedBytes = 0;

			public RuntimeBundleInfo BundleInfo { get; private set; }

			public int Index { get; set; }

			public int UseCount { get; set; }

			public string Name { get; set; }

			public bool IsFailed { get; set; }

			/// <summary>
			/// Done only while a bundle info is attached; SetAssetBundle attaches it and Unload can
			/// detach it again.
			/// </summary>
			public bool IsDone
			{
				get
				{
					return BundleInfo != null;
				}
			}

			public bool IsUnloaded { get; private set; }

			public UnityWebRequest WebRequest { get; set; }

			public ulong DownloadedBytes => _downloadedBytes;

			public float DownloadedProgress => _downloadProgress;

			public long TotalSize { get; set; }

			public void SetAssetBundle(RuntimeBundleInfo bundleInfo)
			{
				BundleInfo = bundleInfo;
			}

			/// <summary>
			/// Assumes the attached info still holds a loaded AssetBundle.
			/// </summary>
			public string[] GetAllAssetName()
			{
				if (BundleInfo == null)
				{
					return null;
				}
				return this.BundleInfo.AssetBundle.GetAllAssetNames();
			}

			/// <summary>
			/// 更新下載進度
			/// </summary>
			public void UpdateProgress()
			{
				if (this.WebRequest != null)
				{
					this._downloadedBytes = this.WebRequest.downloadedBytes;
					this._downloadProgress = this.WebRequest.downloadProgress;
				}
			}

			/// <summary>
			/// Every load helper returns null when the request is not done or the bundle has been
			/// unloaded.
			/// </summary>
			public T LoadAsset<T>(string path) where T : UnityEngine.Object
			{
				if (BundleInfo == null)
					return null;
				return BundleInfo.AssetBundle != null ? BundleInfo.AssetBundle.LoadAsset<T>(path) : null;
			}

			public UnityEngine.AssetBundleRequest LoadAssetAsync(System.Type type, string path)
			{
				if (BundleInfo == null)
					return null;
				return BundleInfo.AssetBundle != null ? BundleInfo.AssetBundle.LoadAssetAsync(path, type) : null;
			}

			public UnityEngine.AssetBundleRequest LoadAssetAsync<T>(string path)
			{
				if (BundleInfo == null)
					return null;
				return BundleInfo.AssetBundle != null ? BundleInfo.AssetBundle.LoadAssetAsync<T>(path) : null;
			}

			public UnityEngine.AssetBundleRequest LoadAssetAllAsync()
			{
				if (BundleInfo == null)
					return null;
				return BundleInfo.AssetBundle != null ? BundleInfo.AssetBundle.LoadAllAssetsAsync() : null;
			}

			public UnityEngine.AssetBundleRequest LoadAssetAllAsync<T>()
			{
				if (BundleInfo == null)
					return null;
				return BundleInfo.AssetBundle != null ? BundleInfo.AssetBundle.LoadAllAssetsAsync<T>() : null;
			}

			/// <summary>
			/// Lowers the request's count with a floor of 0 and detaches the info when it reaches
			/// 0. The AssetBundle itself is not unloaded. From UseCount 2, one call leaves the
			/// bundle attached; a second detaches it and IsDone turns false.
			/// </summary>
			public void Unload()
			{
				this.UseCount = this.UseCount - 1;
				if (this.UseCount < 0)
				{
					this.UseCount = 0;
				}
				if (this.BundleInfo.AssetBundle == null)
				{
					return;
				}
				if (this.UseCount == 0)
				{
					this.BundleInfo = null;
					this.IsUnloaded = true;
				}
			}

			public void Cancel()
			{
			}

			public override bool keepWaiting
			{
				get
				{
					return !IsDone && !IsFailed;
				}
			}
		}

		/// <summary>
		/// Per-bundle state shared by all requests for that name: where to load it from, whether it
		/// is cached or loaded, and who uses it.
		/// </summary>
		public class RuntimeBundleInfo
		{
			public string Name { get; set; }

			public bool IsDownloaded { get; set; }

			public Hash128 Hash { get; set; }

			public AssetBundle AssetBundle { get; set; }

			public long FileSize => _bundleInfo.totalSize;

			public uint Crc { get; set; }

			public string Group { get; set; }

			public bool UseStreamingAsset { get; set; }

			public string Url { get; set; }

			List<AssetRequestData> _useAssets = new List<AssetRequestData>();
			public List<AssetRequestData> UseAsset => _useAssets;

			public bool IsRef => _useAssets.Count > 0;

			public bool IsRefSa
			{
				get
				{
					if (_useAssets.Count <= 0)
						return false;
					//這裡只有一個requestdata 又是spriteatlas代表是包 一個spriteatlas
					if (_useAssets.Count == 1)
					{
						//如果是需要的使用 會在一開始做初始化
						if (_useAssets[0].Path.Contains("spriteatlas"))
							return false;
						return true;
					}
					else
						return true;
				}
			}

			private int _useCount = 0;
			/// <summary>
			/// The floor of 0 applies only while a bundle is loaded: setting -1 with a loaded
			/// bundle stores 0, without one it stores -1.
			/// </summary>
			public int UseCount
			{
				get
				{
					return _useCount;
				}
				set
				{
					_useCount = value;
					if(_useCount <= 0 && AssetBundle != null)
					{
						_useCount = 0;
					}
				}
			}

			public bool IsDownloading { get; set; }

			/// <summary>
			/// Neither in flight nor loaded, so a loader must start the download.
			/// </summary>
			public bool BundleWaitDownloading
			{
				get
				{
					return !IsDownloading && AssetBundle == null;
				}
			}

			/// <summary>
			/// Loaded and not in flight; this is the success test after a load.
			/// </summary>
			public bool BundleDownloadCompelte
			{
				get
				{
					return !IsDownloading && AssetBundle != null;
				}
			}

			AssetBundleInfo _bundleInfo = null;

			/// <summary>
			/// Name and Group are set before InitUrl because it builds paths from them. When the
			/// asset table has no entry the constructor logs and returns with _bundleInfo left
			/// null.
			/// </summary>
			public RuntimeBundleInfo(
				string bundleName,
				string group,
				string urlPrefix,
				string streamingPath,
				Hash128 manifestHash,
				bool isDownloaded,
				RuntimeAssetTable assetTable,
				AssetBundleInApp bundleInApp
				)
			{
				this.Name = bundleName;

				this.Hash = manifestHash;

				this.IsDownloaded = isDownloaded;

				this.UseCount = 0;

				this.AssetBundle = null;

				this.Group = group;

				this.UseStreamingAsset = false;

				this.InitUrl(urlPrefix, streamingPath, bundleInApp.GetData(bundleName));

				this._bundleInfo = assetTable.GetAssetBundleInfo(bundleName);
				if(this._bundleInfo == null)
				{
					Debug.LogError("Bundle:" + bundleName + " 在AssetTable內找不到");
					return;
				}

			}

			/// <summary>
			/// Three outcomes: no local entry gives the remote URL; a local entry whose hash
			/// differs from the manifest hash also gives the remote URL; a matching hash selects
			/// the StreamingAssets path, marks the bundle downloaded and takes the local CRC.
			/// </summary>
			void InitUrl(string urlPrefix,
				string streamingPath,
				AssetBundleInApp.AssetBundleData localData)
			{

				//沒有資料 代表不存在streaming 需要下載
				if (localData == null)
				{
					UseStreamingAsset = false;
					Url = LoadProfiles.GetBundleFullPath(urlPrefix, Group, Name);
					return;
				}

				var hashFromInfo = Hash128.Parse(localData.hash);

				if (hashFromInfo != Hash)
				{
					Url = LoadProfiles.GetBundleFullPath(urlPrefix, Group, Name);
					return;
				}

				Url = LoadProfiles.GetBundleFullPath(streamingPath, Group, Name);
				UseStreamingAsset = true;
				IsDownloaded = true;
				Crc = localData.crc;

				Debug.Log("使用Streaming Bundle, name: " + Name + ", path: " + Url, LogTagEx.Resource);
			}

			/// <summary>
			/// Nulling the field makes BundleWaitDownloading true again, so a later request reloads
			/// the bundle.
			/// </summary>
			public void Unload(bool unloadAllLoadedObjects = false)
			{
				if (this.AssetBundle != null)
				{
					Debug.Log("Unload Bundle:" + this.AssetBundle.name, LogTagEx.Resource);
					this.AssetBundle.Unload(unloadAllLoadedObjects);
					this.AssetBundle = null;
				}
			}

			/// <summary>
			/// Adds the request data only if no entry already equals it under ==, so each user is
			/// listed once.
			/// </summary>
			public void AddRefAsset(AssetRequestData assetRequestData)
			{
				for (var i = 0; i < _useAssets.Count; i++)
				{
					if (_useAssets[i] == assetRequestData)
					{
						return;
					}
				}
				_useAssets.Add(assetRequestData);
			}

			/// <summary>
			/// List.Remove drops only the first matching entry and does nothing if there is none.
			/// </summary>
			public void ReleaseAsset(AssetRequestData assetRequestData)
			{
				_useAssets.Remove(assetRequestData);
			}

			public void ClearAsset()
			{
				_useAssets.Clear();
			}

			public bool NowActive()
			{
				return true;
			}
		}
	}
}
