/*
 * Loads prefabs and other objects by path for several consumers. For Spine game objects it keeps a
 * per-path list of holders, so an asset is released only when its last holder lets go.
 * LoadSpinePrefab adds the holder returned by SpineContainer.AddSpineGameObject to that list.
 * ReleaseSpine removes holders and calls Release once the list for a path is empty. All static
 * members work through the instance stored by DoLoaderInit, and each method defers to a registered
 * patch for its id when one exists.
 */
using System;
using System.Collections.Generic;
using IFix;
using UnityEngine;

public class PrefabLoaderAdapt : AssetLoader.IAssetLoaderAdapt
{
    private static PrefabLoaderAdapt _instance;
    /// <summary>
    /// Maps an asset path to the holders still using it. An entry exists only while its list has at
    /// least one holder, because ReleaseSpine removes emptied entries.
    /// </summary>
    private Dictionary<string, List<IAssetHolder>> _spinAssetHolder = new Dictionary<string, List<IAssetHolder>>();

    public static bool IsLoading
    {
        get
        {
            if (WrappersManagerImpl.IsPatched(1057))
            {
                return (bool)WrappersManagerImpl.GetPatch(1057).__Gen_Wrap_87();
            }
            return _instance.LoadWorkerBusy;
        }
    }

    /// <summary>
    /// Exposes WorkerWaitLoadingCount from the base loader.
    /// </summary>
    public static int WaitLoadingCount
    {
        get
        {
            if (WrappersManagerImpl.IsPatched(2952))
            {
                return (int)WrappersManagerImpl.GetPatch(2952).__Gen_Wrap_86();
            }
            return _instance.WorkerWaitLoadingCount;
        }
    }

    public override void EnterFlow(ClientSystemFlow flow)
    {
        if (WrappersManagerImpl.IsPatched(2953))
        {
             WrappersManagerImpl.GetPatch(2953).__Gen_Wrap_88(this, flow);
             return;
        }

    }

    protected override void DoLoaderInit(object initData)
    {
        if (WrappersManagerImpl.IsPatched(2954))
        {
             WrappersManagerImpl.GetPatch(2954).__Gen_Wrap_2(this, initData);
             return;
        }
        _instance = this;
    }

    protected override int MaxLoadingCount()
    {
        if (WrappersManagerImpl.IsPatched(2955))
        {
            return (int)WrappersManagerImpl.GetPatch(2955).__Gen_Wrap_34(this);
        }
        // Returns 10 unless patched, the lowest value among these loaders.
        return 10;
    }

    /// <summary>
    /// Although this is an instance method, it reads and writes the dictionary of _instance rather
    /// than that of this.
    /// </summary>
    void AddSpineAsset(string path, IAssetHolder holder)
    {
        if (WrappersManagerImpl.IsPatched(445))
        {
             WrappersManagerImpl.GetPatch(445).__Gen_Wrap_38(this, path, holder);
             return;
        }
        if (_instance._spinAssetHolder.ContainsKey(path))
        {
            // A holder already in the list for this path is not added again, so repeated loads
            // with the same holder need only one ReleaseSpine.
            if (_instance._spinAssetHolder[path].IndexOf(holder) < 0)
            {
                _instance._spinAssetHolder[path].Add(holder);
            }
        }
        else
        {
            var holderList = new List<IAssetHolder>();
            holderList.Add(holder);
            _instance._spinAssetHolder.Add(path, holderList);
        }
    }

    public static void LoadChapterPrefab(string path, ChapterLoader chapterLoader, string name)
    {
        if (WrappersManagerImpl.IsPatched(372))
        {
             WrappersManagerImpl.GetPatch(372).__Gen_Wrap_38(path, chapterLoader, name);
             return;
        }
        // The callback ignores results that are not GameObjects. For a GameObject result,
        // chapterLoader must be non-null.
        _instance.LoadAssetByCallBack<GameObject>(path, null, (obj) =>
        {
            GameObject gameObj = obj as GameObject;
            if (gameObj != null)
            {
                chapterLoader.AddChapterGameObject(name, gameObj);
            }
        });
    }

    public static void LoadObj(string path, Action<UnityEngine.Object> callback = null)
    {
        if (WrappersManagerImpl.IsPatched(1477))
        {
             WrappersManagerImpl.GetPatch(1477).__Gen_Wrap_2(path, callback);
             return;
        }
        _instance.LoadAssetByCallBack<UnityEngine.Object>(path, null, callback);
    }

    /// <summary>
    /// Differs from LoadObj only in its type argument: GameObject instead of UnityEngine.Object.
    /// </summary>
    public static void LoadGameObj(string path, Action<UnityEngine.Object> callback = null)
    {
        if (WrappersManagerImpl.IsPatched(1329))
        {
             WrappersManagerImpl.GetPatch(1329).__Gen_Wrap_2(path, callback);
             return;
        }
        _instance.LoadAssetByCallBack<GameObject>(path, null, callback);
    }

    public static void LoadSpinePrefab(string path, SpineContainer container, string name)
    {
        if (WrappersManagerImpl.IsPatched(439))
        {
             WrappersManagerImpl.GetPatch(439).__Gen_Wrap_38(path, container, name);
             return;
        }
        _instance.LoadAssetByCallBack<GameObject>(path, null, (obj) =>
        {
            GameObject gameObj = obj as GameObject;
            // A non-GameObject result registers nothing. A later ReleaseSpine for this path then
            // takes the branch that releases directly.
            if (gameObj == null)
            {
                return;
            }
            IAssetHolder holder = container.AddSpineGameObject(path, name, gameObj);
            _instance.AddSpineAsset(path, holder);
        });
    }

    /// <summary>
    /// Calls Get without starting a load.
    /// </summary>
    public static GameObject GetGameobject(string path)
    {
        if (WrappersManagerImpl.IsPatched(2674))
        {
            return (UnityEngine.GameObject)WrappersManagerImpl.GetPatch(2674).__Gen_Wrap_422(path);
        }
        return _instance.Get<GameObject>(path);
    }

    public static void ReleaseSpine(string path, IAssetHolder holder)
    {
        if (WrappersManagerImpl.IsPatched(413))
        {
             WrappersManagerImpl.GetPatch(413).__Gen_Wrap_2(path, holder);
             return;
        }
        // Example: holders A and B are registered for a path. Releasing A leaves a count of 1, and
        // nothing is released. Releasing B empties the list, so the entry is removed and
        // Release(path, false) runs. Removing a holder that is not in the list leaves the count
        // unchanged.
        if (_instance._spinAssetHolder.ContainsKey(path))
        {
            _instance._spinAssetHolder[path].Remove(holder);
            if (_instance._spinAssetHolder[path].Count <= 0)
            {
                _instance._spinAssetHolder.Remove(path);
                _instance.Release(path, false);
            }
        }
        else
        {
            // A path with no entry is released at once, with the same false argument.
            _instance.Release(path, false);
        }
    }
}
