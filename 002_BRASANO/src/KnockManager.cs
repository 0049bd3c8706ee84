/*
 * Static hub for knock-back data: it keeps the global knock settings, caches per-skill knock
 * assets loaded through SettingLoaderAdapt, and pools KnockSimulator objects for reuse. The static
 * constructor starts loading the global settings. Until that load calls back, GlobalSettingData
 * hands out a default instance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using BRASANO.Game.Avatar;

public class KnockManager
{
    private static KnockGlobalSettingData _globalSettingData = null;
    public static KnockGlobalSettingData GlobalSettingData
    {
        get
        {
            if(_globalSettingData == null)
            {
                _globalSettingData = new KnockGlobalSettingData();
            }

            return _globalSettingData;
        }
    }

    private static Dictionary<string, KnockAsset> _knockAssetDict;

    private static Queue<KnockSimulator> _pool;

    static KnockManager()
    {
        _knockAssetDict = new Dictionary<string, KnockAsset>();
        _pool = new Queue<KnockSimulator>();
        LoadGlobalSettingData();
    }

    public static void LoadGlobalSettingData()
    {
        SettingLoaderAdapt.LoadSetting<KnockGlobalSettingAsset>("Assets/Res/Setting/Knock/Setting/KnockGlobalSetting.asset", (Object o) =>
        {
            // The loaded values go into a fresh instance, so references taken earlier from
            // GlobalSettingData keep the old settings.
            _globalSettingData = new KnockGlobalSettingData();
            KnockGlobalSettingAsset asset = o as KnockGlobalSettingAsset;
            _globalSettingData.Update(asset.KnockGlobalSettingData);
        });
    }

    /// <summary>
    /// Reuses a simulator returned through RecycleSimulator when one is queued; otherwise it
    /// allocates a new one.
    /// </summary>
    public static KnockSimulator GetKnockSimulator()
    {
        if(_pool.Count == 0)
        {
            return new KnockSimulator();
        }

        return _pool.Dequeue();
    }

    public static void UpdateGlobalSetting(KnockGlobalSettingData data)
    {
        GlobalSettingData.Update(data);
    }

    public static void RecycleSimulator(KnockSimulator knockSimulator)
    {
        _pool.Enqueue(knockSimulator);
    }

    public static float GenerateTimeToBack()
    {
        // Returns a random float between the x and y of TimeToBack.
        return Random.Range(GlobalSettingData.TimeToBack.x, GlobalSettingData.TimeToBack.y);
    }

    public static void GetKnockAsset(string skillName, System.Action<KnockAsset> callback)
    {
        // Assets are cached by skill name once loaded. A null result neither caches nor calls the
        // callback. Each request made before a load's callback stores the asset starts its own
        // load.
        if(_knockAssetDict.ContainsKey(skillName))
        {
            callback(_knockAssetDict[skillName]);
            return;
        }

        SettingLoaderAdapt.LoadSetting<KnockAsset>(AssetUtility.GetKnockDataPathBySkillName(skillName), (Object o) => 
        {
            KnockAsset knockAsset = o as KnockAsset;
            if (knockAsset != null)
            {
                _knockAssetDict[skillName] = knockAsset;
                callback(knockAsset);
            }
        });
	}
}
