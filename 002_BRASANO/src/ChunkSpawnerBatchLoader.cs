/*
 * Queues prefab load requests and starts them in batches, first in, first out. AddPrefabLoader
 * stores a prefab setting and callback in a pooled data object. ProcessPrefabLoaders, called from
 * the spawner's Update, starts up to 50 loads per call; for example, 120 queued requests take
 * three calls of 50, 50 and 20.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Pool;

public class ChunkSpawnerBatchLoader
{
    private class PrefabLoaderData
    {
        public Utility.PrefabObjectField PrefabSetting;
        public Action<GameObject> OnLoaded;

        public static PrefabLoaderData CreateNew()
        {
            return new PrefabLoaderData();
        }

        public void Clear()
        {
            PrefabSetting = null;
            OnLoaded = null;
        }
    }

    const int BATCH_SIZE = 50;
    const int CAPACITY_SIZE = 200;
    private readonly ChunkSpawner _chunkSpawner;
    /// <summary>
    /// Data objects are reused; beyond 200 released objects the pool discards extras, and with
    /// collectionCheck off a double release is not detected.
    /// </summary>
    private readonly UnityEngine.Pool.ObjectPool<PrefabLoaderData> _prefabLoaderDataPool = new UnityEngine.Pool.ObjectPool<PrefabLoaderData>(PrefabLoaderData.CreateNew, collectionCheck: false, defaultCapacity: CAPACITY_SIZE, maxSize: CAPACITY_SIZE);
    private readonly List<PrefabLoaderData> _prefabLoaderDatas = new List<PrefabLoaderData>(CAPACITY_SIZE);

    public ChunkSpawnerBatchLoader(ChunkSpawner chunkSpawner)
    {
        _chunkSpawner = chunkSpawner;
    }

    // 로드할 프리팹 리스트업
    public void AddPrefabLoader(Utility.PrefabObjectField prefabSetting, Action<GameObject> onLoaded)
    {
        var prefabLoaderData = _prefabLoaderDataPool.Get();
        prefabLoaderData.PrefabSetting = prefabSetting;
        prefabLoaderData.OnLoaded = onLoaded;
        _prefabLoaderDatas.Add(prefabLoaderData);
    }

    public void ProcessPrefabLoaders()
    {
        int needCount = _prefabLoaderDatas.Count;
        if (needCount == 0)
        {
            return;
        }

        int processCount = Mathf.Min(needCount, BATCH_SIZE);

        for (int i = 0; i < processCount; i++)
        {
            var prefabLoaderData = _prefabLoaderDatas[i];
            prefabLoaderData.PrefabSetting.LoadChumkAsync(_chunkSpawner, prefabLoaderData.OnLoaded);
            // Cleared before release, so a pooled object holds no callback and its closure is not
            // kept alive.
            prefabLoaderData.Clear();
            _prefabLoaderDataPool.Release(prefabLoaderData);            
        }
        // Removed in one step after the loop, so indices stay valid while iterating.
        _prefabLoaderDatas.RemoveRange(0, processCount);
    }
}
