/*
 * Pools HUD components by runtime type name and hands them out through a queue of deferred
 * requests that LateUpdate drains a few at a time, with fewer per frame as FPS drops. GetHUD only
 * enqueues a closure; when that closure runs it reuses a pooled instance or builds a new
 * GameObject with a RectTransform and the component, records it in the in-use list and counter,
 * then calls back. RecycleHUD puts the instance back in the pool, parents it under the pool root
 * and deactivates it. The static members all go through the instance stored in DoLoaderInit, so
 * they need that init to have run first.
 */
using UnityEngine;

using System.Collections.Generic;
using System;

using CommonUtility;
using BRASANO.Game.HUD;

using AssetLoader;

using Debug = CommonUtility.Debug;

public class HUDLoaderAdapt : IAssetLoaderAdapt
{
	/// <summary>
	/// Fallback cap, used before the AllInitDone flow or when no performance profile was obtained.
	/// </summary>
	private const int DEFAULT_HUD_MAX_COUNT = 100;

	private static HUDLoaderAdapt _instance;
	private PerformanceSettingProfiles _performanceSettingProfiles;

	/// <summary>
	/// Keys are typeof(T).ToString() on get and GetType().ToString() on recycle; they match because
	/// new instances are created as exactly T.
	/// </summary>
	private Dictionary<string, Queue<HUDBase>> _typeNameToHUDPool = new Dictionary<string, Queue<HUDBase>>();
	private Dictionary<string, List<HUDBase>> _typeNameToHUDUsingList = new Dictionary<string, List<HUDBase>>();

	private bool _initFinish;

	/// <summary>
	/// This getter does not check _initFinish, so before AllInitDone the profile is still null, an
	/// error is logged and the count is compared against 100. With 100 HUDs in use and a cap of 100
	/// it returns true.
	/// </summary>
	public static bool HUDUsingCountLimitReached
	{
        get
        {
        int maxCounr = 0;
        if(_instance._performanceSettingProfiles == null)
        {
            Debug.LogError("HUDLoaderAdapt, HUDUsingCountLimitReached Error, _performanceSettingProfiles is null, use defaultMaxCount : " + DEFAULT_HUD_MAX_COUNT);
            maxCounr = DEFAULT_HUD_MAX_COUNT;
        }
        else
        {
            maxCounr = _instance._performanceSettingProfiles.HUDMaxCount;
        }
            return _instance._hudUsingCount >= maxCounr;
        }
	}

	public static int HUDMaxCount
	{
		get
		{
			int maxCounr = 0;
			// Before AllInitDone this returns the default silently, with no error log.
			if(!_instance._initFinish)
				return DEFAULT_HUD_MAX_COUNT;
			
			if(_instance._performanceSettingProfiles == null)
			{
				Debug.LogError("HUDLoaderAdapt, HUDMaxCount Error, _performanceSettingProfiles is null, use defaultMaxCount : " + DEFAULT_HUD_MAX_COUNT);
				maxCounr = DEFAULT_HUD_MAX_COUNT;
			}
			else
			{
				maxCounr = _instance._performanceSettingProfiles.HUDMaxCount;
			}
			return maxCounr;
		}
	}

    public static int HUDUsingCount
	{
        get
        {
            return _instance._hudUsingCount;
        }
	}

	/// <summary>
	/// Rises when a queued request actually runs, not when GetHUD is called, so pending requests
	/// are counted by HasHUDCreating instead.
	/// </summary>
	private int _hudUsingCount;
	private Transform _poolRootTrans;

	private Queue<Action> _waitGetHUDActionQueue = new Queue<Action>();

	public static bool HasHUDCreating
	{
		get
		{
			return _instance._waitGetHUDActionQueue.Count > 0;
		}
	}

	/// <summary>
	/// Starts at 10 and is overwritten every LateUpdate from the current FPS.
	/// </summary>
	private int _processGetHUDQueuePreFrame = 10; // 每一個Frame，允許處理的GetHDU函數數量

    public override void EnterFlow(ClientSystemFlow flow)
    {
        if (flow == ClientSystemFlow.AllInitDone)
        {
            // PerformanceSetting初始化要在ClientScene Init Finish後才會開始，AssetRequests會需要提前1 Frame Init來使用
            _performanceSettingProfiles = AssetRequests.NowPerformanceSetting;

            _initFinish = true;
        }
    }

    protected override void DoLoaderInit(object initData)
	{
        // Every static accessor dereferences this field, so calling one before init throws.
        _instance = this;

        // 回收HUD用
        GameObject poolRoot= new GameObject("HUDPoolRoot");
        _poolRootTrans = poolRoot.transform;
        _poolRootTrans.SetParent(this.transform);
	}

    protected override int MaxLoadingCount()
    {
        // 40 × 0.75 = 30, and CeilToInt keeps it at 30.
        return Mathf.CeilToInt(40f * 0.75f);
    }

    /// <summary>
    /// Requests still queued are dropped, so their callbacks are never invoked.
    /// </summary>
    private void OnDestroy()
    {
        // 離開Scene的時候把還沒走到加載完成的清掉
        _waitGetHUDActionQueue.Clear();
    }
		
	private void LateUpdate()
	{
		// The rate is refreshed before draining, so this frame's drain uses the current FPS.
		UpdateProcessCount();

		ProcessGetHUDQueue();
	}

	private void UpdateProcessCount()
	{
		// For example, at 12 FPS the second branch sets 4 per frame; above 25 FPS it is 10.
		if(FpsSystem.Fps <= 10f)
		{
			_processGetHUDQueuePreFrame = 2;
		}
		else if (FpsSystem.Fps <= 15f)
		{
			_processGetHUDQueuePreFrame = 4;
		}
		else if(FpsSystem.Fps <= 20f)
		{
			_processGetHUDQueuePreFrame = 6;
		}
		else if(FpsSystem.Fps <= 25f)
		{
			_processGetHUDQueuePreFrame = 8;
		}
		else 
		{
			_processGetHUDQueuePreFrame = 10;
		}
	}

	private void ProcessGetHUDQueue()
	{
		int count = 0;

		// Null entries still count toward the per-frame limit; 25 pending requests at 10 per frame
		// take three frames to clear.
		while(_waitGetHUDActionQueue.Count > 0)
		{
			var action = _waitGetHUDActionQueue.Dequeue();
			if(action != null)
				action();

			count++;
			if(count >= _processGetHUDQueuePreFrame)
				break;
		}
	}

	public static void LoadAsset<T>(string path, Action<UnityEngine.Object> callback = null) where T : UnityEngine.Object
	{
        _instance.LoadAssetByCallBack<T>(path, null, delegate (UnityEngine.Object obj)
            {
                if (callback != null)
                {
                    callback.Invoke(obj);
                }
            });
    }

    public static void LoadHUDComponent(string path, Action<UnityEngine.Object> callback = null)
    {
        _instance.LoadAssetByCallBack<GameObject>(path, null, delegate (UnityEngine.Object obj)
            {
                if (callback != null)
                {
                    callback.Invoke(obj);
                }
            });
    }

    /// <summary>
    /// The callback runs later, during a LateUpdate, never within this call.
    /// </summary>
    public static void GetHUD<T>(Action<T> callback = null) where T : HUDBase
	{
		_instance.DoGetHUD<T>(callback);
	}

	public static void RecycleHUD(HUDBase hudBase)
	{	
		_instance.DoRecycleHUD(hudBase);
	}

    public static bool TryGetUsingHUD<T>(ulong id, out T hud) where T : HUDBase
    {
       return _instance.DoTryGetUsingHUD<T>(id, out hud);
    }

    private void DoGetHUD<T>(Action<T> callback = null) where T : HUDBase
	{
		_waitGetHUDActionQueue.Enqueue(() =>
			{
				string hudTypeName = typeof(T).ToString();

				T hud = default(T);

				if (_typeNameToHUDPool.ContainsKey(hudTypeName) && _typeNameToHUDPool[hudTypeName].Count > 0)
				{
					// A pooled instance comes back still inactive and still under the pool root;
					// nothing here reactivates or reparents it.
					hud = _typeNameToHUDPool[hudTypeName].Dequeue() as T;
				}
				else
				{
                    GameObject component = new GameObject();
                    component.AddComponent<RectTransform>();
                    hud = component.AddComponent<T>();
				}

				if (!_typeNameToHUDUsingList.ContainsKey(hudTypeName))
				{
					_typeNameToHUDUsingList.Add(hudTypeName, new List<HUDBase>());
				}

				_typeNameToHUDUsingList[hudTypeName].Add(hud);
				_hudUsingCount += 1;

				if(callback != null)
				{
					callback(hud);
				}
			});
	}

	private void DoRecycleHUD(HUDBase hudBase)
	{
		// Uses the runtime type name, the same key DoGetHUD used when it created the instance.
		string hudTypeName = hudBase.GetType().ToString();
		if (!_typeNameToHUDPool.ContainsKey(hudTypeName))
		{
			_typeNameToHUDPool.Add(hudTypeName, new Queue<HUDBase>());
		}

		_typeNameToHUDPool[hudTypeName].Enqueue(hudBase);
		hudBase.transform.SetParent(_poolRootTrans);

		// The in-use counter only drops when a using list exists for this type.
		if (_typeNameToHUDUsingList.ContainsKey(hudTypeName))
		{
			_typeNameToHUDUsingList[hudTypeName].Remove(hudBase);
			_hudUsingCount -= 1;
		}

		hudBase.gameObject.SetActive(false);
	}

	private bool DoTryGetUsingHUD<T>(ulong id, out T hud) where T : HUDBase
	{
		hud = default(T);

		string hudTypeName = typeof(T).ToString();

		List<HUDBase> usingHudList;
		if (_typeNameToHUDUsingList.TryGetValue(hudTypeName, out usingHudList))
		{
			// Linear search by GetData().Id; the first match is returned, and the cast yields null
			// if that entry is not a T.
			hud = usingHudList.Find(h => h.GetData().Id == id) as T;
			if (hud != null)
			{
				return true;
			}
		}

		return false;
	}
}
