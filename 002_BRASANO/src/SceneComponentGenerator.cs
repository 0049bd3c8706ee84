/*
 * Awake creates a child GameObject for each LoadSceneType value, attaches the matching entry
 * component as a template and records it in a dictionary. Values without a case get no template.
 * GenerateEntry clones a template's GameObject and keeps the clone's processor as the current one,
 * which NowEntryProcessor exposes. It also wires the callback stored by
 * RegisterUpdateSceneTransitDataCallBack into that processor. Progress totals are read from the
 * templates, not from the clones. Each method first defers to WrappersManagerImpl when a patch
 * exists for its id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BRASANO.Game.PVP;
using BRASANO.Game.Zone;
using BRASANO.Game.Login;
using BRASANO.Game.Map;
using IFix;
using IFix.Core;

public class SceneComponentGenerator : MonoBehaviour
{
    public ISceneComponentProcessor NowEntryProcessor
    {
        get
        {
            if (WrappersManagerImpl.IsPatched(1249))
            {
                return WrappersManagerImpl.GetPatch(1249).__Gen_Wrap_290(this);
            }
            
            // Holds the processor from the latest GenerateEntry call. It is null before any call
            // and after a failed call.
            return nowEntryProcessor;
        }
    }

    /// <summary>
    /// TryGetValue in GenerateEntry writes into this field directly, and the clone's component then
    /// replaces the value.
    /// </summary>
    ISceneComponentProcessor nowEntryProcessor;
    /// <summary>
    /// Maps each scene type to its template processor. It is filled once in Awake and holds only
    /// the types handled by a case in CreateAllEntry.
    /// </summary>
    Dictionary<LoadSceneType, ISceneComponentProcessor> _loadSceneTypeToEntryProcessor;
    /// <summary>
    /// A clone receives this callback when it is made, so assigning a new one later does not reach
    /// clones that already exist.
    /// </summary>
    Action<SceneTransitData> UpdateSceneTransitData;

    public void RegisterUpdateSceneTransitDataCallBack(Action<SceneTransitData> callback)
    {
        if (WrappersManagerImpl.IsPatched(4287))
        {
            WrappersManagerImpl.GetPatch(4287).__Gen_Wrap_2(this, callback);
            return;
        }
        
        // The new callback replaces the old one rather than combining with it. Register before
        // GenerateEntry, or the clone receives whatever is stored at that moment, possibly null.
        UpdateSceneTransitData = callback;
    }

    public void Awake()
    {
        if (WrappersManagerImpl.IsPatched(4288))
        {
            WrappersManagerImpl.GetPatch(4288).__Gen_Wrap_1(this);
            return;
        }
        
        // The dictionary must exist before CreateAllEntry adds to it.
        _loadSceneTypeToEntryProcessor = new Dictionary<LoadSceneType, ISceneComponentProcessor>();
        CreateAllEntry();
    }

    /// <summary>
    /// 生成Entry
    /// </summary>
    private void CreateAllEntry()
    {
        
        if (WrappersManagerImpl.IsPatched(4289))
        {
            WrappersManagerImpl.GetPatch(4289).__Gen_Wrap_1(this);
            return;
        }
        
        foreach (LoadSceneType loadSceneType in Enum.GetValues(typeof(LoadSceneType)))
        {
            var entryObj = new GameObject();

            // Templates are parented under this object, so they live and are destroyed together
            // with it.
            entryObj.transform.SetParent(transform);
            
            ISceneComponentProcessor entryProcessor = null;

            switch (loadSceneType)
            {
                    case LoadSceneType.GameEntry:
                        entryObj.name = "LoginEntry";
                        entryProcessor = entryObj.AddComponent<BRASANO.Game.Login.LoginEntry>();
                        break;
                    case LoadSceneType.GameCity:
                        entryObj.name = "CityEntry";
                        entryProcessor = entryObj.AddComponent<CityEntry>();
                        break;
                    case LoadSceneType.GameMap:
                        entryObj.name = "MapEntry";
                        entryProcessor = entryObj.AddComponent<BRASANO.Game.Map.MapEntry>();
                        break;
                    case LoadSceneType.GameZone:
                        entryObj.name = "ZoneEntry";
                        entryProcessor = entryObj.AddComponent<BRASANO.Game.Zone.ZoneEntry>();
                        break;
                    case LoadSceneType.GamePVP:
                        entryObj.name = "PVPEntry";
                        entryProcessor = entryObj.AddComponent<BRASANO.Game.PVP.PVPEntry>();
                        break;
                    case LoadSceneType.GameBattlefield:
                        entryObj.name = "BattlefieldEntry";
                        entryProcessor = entryObj.AddComponent<BRASANO.Game.Battlefield.BattlefieldEntry>();
                        break;
                    default:
                        {
                            // A scene type without an entry component gets no template. Its empty
                            // object is destroyed and no key is added, so GenerateEntry for that
                            // type logs an error and returns null.
                            GameObject.Destroy(entryObj);

                            continue;
                        }
            }

            _loadSceneTypeToEntryProcessor.Add(loadSceneType, entryProcessor);
        }
    }

    /// <summary>
    /// 生成指定Entry
    /// </summary>
    public ISceneComponentProcessor GenerateEntry(LoadSceneType sceneType)
    {
        if (WrappersManagerImpl.IsPatched(1269))
        {
            return WrappersManagerImpl.GetPatch(1269).__Gen_Wrap_294(this, sceneType);
        }
        
        // On a miss, the current processor has already been overwritten, and the explicit null
        // keeps it cleared.
        if (!_loadSceneTypeToEntryProcessor.TryGetValue(sceneType, out nowEntryProcessor))
        {
            CommonUtility.Debug.LogError(string.Format("Error : Try to Get {0} Entry template failed", sceneType));
            nowEntryProcessor = null;
            return null;
        }

        // Cloning needs the template's GameObject, so a processor that is not a MonoBehaviour is
        // rejected and the current processor is reset.
        var entry = nowEntryProcessor as MonoBehaviour;
        if (entry == null)
        {
            CommonUtility.Debug.LogError(string.Format("Error : {0} Entry Not MonoBehavior", sceneType));
            nowEntryProcessor = null;
            return null;
        }

        // Instantiate copies the template object and its components without a parent. The template
        // stays in place for later calls.
        var newEntryObj = GameObject.Instantiate(entry.gameObject);

        // The clone's processor, not the template's, becomes current. GetComponent returns the
        // first component on the clone that implements the interface.
        nowEntryProcessor = newEntryObj.GetComponent<ISceneComponentProcessor>();

        nowEntryProcessor.RegisterUpdateTransitDataCallBack(UpdateSceneTransitData);
        
        return nowEntryProcessor;
    }

    /// <summary>
    /// 是否是Entry类型
    /// </summary>
    public bool IsEntryProcessor(ISceneComponentProcessor processor)
    {
        if (WrappersManagerImpl.IsPatched(1231))
        {
            return WrappersManagerImpl.GetPatch(1231).__Gen_Wrap_20(this, processor);
        }
        
        // Returns true only for a GameBaseEntry instance. Null and other implementations give
        // false.
        if (processor == null)
        {
            return false;
        }

        if (processor as BRASANO.Game.GameBaseEntry != null)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// 获取本次进入场景流程所有Entry的总进度加载量
    /// </summary>
    public float GetEntryOfEnterSceneTotalProgressAmount(LoadSceneType exitScene, LoadSceneType enterScene)
    {
        if (WrappersManagerImpl.IsPatched(1232))
        {
            return WrappersManagerImpl.GetPatch(1232).__Gen_Wrap_287(this, exitScene, enterScene);
        }
        
        float totalProgressAmount = 0;

        // Only the entry for the scene being entered contributes, and its value comes from the
        // template. For example, a template reporting 0.4 gives a total of 0.4.
        if (_loadSceneTypeToEntryProcessor.TryGetValue(enterScene, out var enterEntryProcessor))
        {
            totalProgressAmount += enterEntryProcessor.GetEnterProcessPercent(exitScene, enterScene);
        }
        else
        {
            // When no template exists, an error is logged and the total stays 0.
            CommonUtility.Debug.LogError(string.Format("Error : Try to Get Total Amount From {0} Entry template failed", enterScene));
        }

        return totalProgressAmount;
    }
}
