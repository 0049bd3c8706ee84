/*
 * Builds SceneTransitData records, each tagging a ScenTransitOperation with only the fields that
 * operation uses. Most static methods forward to a matching instance Do method through a lazily
 * created persistent singleton. The teleport-with-position and guild-building factories build
 * their record directly without touching it. Every call returns a new object and nothing is kept
 * here. SceneSystem, for one, passes the enter-map camera record to RegisterSceneTransitData.
 */
using BRASANO;
using BRASANO.Game;
using BRASANO.Game.Camera;
using UnityEngine;
using UIFramework;
/// <summary>
/// 不同场景切换数据生成类
/// </summary>
public class SceneTransitDataGenerator : MonoBehaviour
{
    private static SceneTransitDataGenerator _instance;
    /// <summary>
    /// First access creates a GameObject kept across scene loads; AddComponent runs Awake at once,
    /// which already sets _instance, and the assignment after it stores the same component.
    /// </summary>
    private static SceneTransitDataGenerator Instance
    {
        get
        {
            if (_instance == null)
            {
                GameObject go = new GameObject("SceneTransitDataGenerator");
                GameObject.DontDestroyOnLoad(go);
                _instance = go.AddComponent<SceneTransitDataGenerator>();
            }
            return _instance;
        }
    }

    private void Awake()
    {
        // A component added any other way also takes over as the shared instance, replacing the
        // earlier reference.
        _instance = this;
    }

    public static SceneTransitData GenerateSceneTransitDataWithOperation(ScenTransitOperation transitOperation)
    {
        return Instance.DoGenerateSceneTransitDataWithOperation(transitOperation);
    }
    public SceneTransitData DoGenerateSceneTransitDataWithOperation(ScenTransitOperation _transitOperation)
    {
        var data = new SceneTransitData()
        {
            transitOperation = _transitOperation
        };
        return data;
    }
    /// <summary>
    /// 创建派遣 往 Zone 派遣 activityStage 派遣
    /// </summary>
    /// <param name="stageMapId"></param>
    /// <param name="zoneId"></param>
    /// <returns></returns>
    public static SceneTransitData GenerateFromZoneToZoneQuestStageData(string stageMapId, ulong zoneId, Vector3 lookPos)
    {
        return Instance.DoGenerateFromZoneToZoneQuestStageData(stageMapId, zoneId, lookPos);
    }
    public SceneTransitData DoGenerateFromZoneToZoneQuestStageData(string _stageMapId, ulong _zoneId, Vector3 _lookPos)
    {
        // The look position is copied whole and its height again into Y; e.g. lookPos (10, 2, 5)
        // gives Position (10, 2, 5) and Y 2, with Immediate set.
        var data = new SceneTransitData()
        {
            transitOperation = ScenTransitOperation.FromZoneToZoneQuestStage,
            stageMapId = _stageMapId,//舞台地图Id
            zoneId = _zoneId,
            CameraLookSetup = new CameraLookSetupData()
            {
                Position = _lookPos,
                Y = _lookPos.y,
                Immediate = true
            }
        };
        return data;
    }

    /// <summary>
    /// 当前所有Zone都是 往 Zone派遣 activityStage 派遣
    /// 创建派遣 关闭UI 回到之前Zone 开启 当前可派遣的 Stage UI
    /// 与FromZoneToZoneQuestStage 的区别是 无需CurZone 切换到 AimZone
    /// </summary>
    /// <param name="stageMapId"></param>
    /// <param name="zoneId"></param>
    /// <returns></returns>
    public static SceneTransitData GenerateToZoneCloseUIAndQuestStage(string stageMapId, ulong zoneId, uint stageId,bool IsExtraTimes)
    {
        return Instance.DoGenerateToZoneCloseUIAndQuestStage(stageMapId, zoneId, stageId, IsExtraTimes);
    }
    public SceneTransitData DoGenerateToZoneCloseUIAndQuestStage(string _stageMapId, ulong _zoneId, uint _stageId, bool _IsExtraTimes)
    {
        // Unlike the zone-to-zone record, no camera setup is set; the stage id and the extra-times
        // flag travel with the stage map and zone.
        var data = new SceneTransitData()
        {
            transitOperation = ScenTransitOperation.ToZoneCloseUIAndQuestStage,
            stageMapId = _stageMapId,//舞台地图Id
            zoneId = _zoneId,
            stageId = _stageId,
            IsExtraTimes = _IsExtraTimes,
        };
        return data;
    }

    /// <summary>
    /// 创建派遣 回关卡 回当前Zone UIFocusType.SceneWithOverlay
    /// </summary>
    /// <returns></returns>
    public static SceneTransitData GenerateFromStageToMapCloseUI(uint ChapterId)
    {
        return Instance.DoGenerateFromStageToMapCloseUI(ChapterId);
    }
    public SceneTransitData DoGenerateFromStageToMapCloseUI(uint ChapterId)
    {
        // Only the chapter id travels with this operation.
        var data = new SceneTransitData()
        {
            transitOperation = ScenTransitOperation.FromStageToMapCloseUI,
            chapterId = ChapterId
        };
        return data;
    }

    public static SceneTransitData GenerateCameraEventOnEnterMap(int cameraEventNoteId, CameraLookSetupData setupData)
    {
        return Instance.DoGenerateCameraEventOnEnterMap(cameraEventNoteId, setupData);
    }
    public SceneTransitData DoGenerateCameraEventOnEnterMap(int cameraEventNoteId, CameraLookSetupData setupData)
    {
        // Same fields as the after-loaded record below; only the operation tag differs.
        var data = new SceneTransitData()
        {
            transitOperation = ScenTransitOperation.CameraEventOnEnterMap,
            CameraEventNoteId = cameraEventNoteId,
            CameraLookSetup = setupData
        };
        return data;
    }
    public static SceneTransitData GenerateCameraEventOnAfterLoaded(int cameraEventNoteId, CameraLookSetupData setupData)
    {
        return Instance.DoGenerateCameraEventOnAfterLoaded(cameraEventNoteId, setupData);
    }
    public SceneTransitData DoGenerateCameraEventOnAfterLoaded(int cameraEventNoteId, CameraLookSetupData setupData)
    {
        // Same fields as the enter-map record above, tagged for the after-loaded case.
        var data = new SceneTransitData()
        {
            transitOperation = ScenTransitOperation.CameraEventOnAfterLoaded,
            CameraEventNoteId = cameraEventNoteId,
            CameraLookSetup = setupData
        };
        return data;
    }

    /// <summary>
    /// 创建近战传送
    /// </summary>
    /// <param name="itemId">道具Item表Id</param>
    /// <returns></returns>
    public static SceneTransitData GenerateActiveCastleTeleport(int itemId)
    {
        return Instance.DoGenerateActiveCastleTeleport(itemId);
    }
    public SceneTransitData DoGenerateActiveCastleTeleport(int itemId)
    {
        // Carries only the item id; the overload below adds a position.
        var data = new SceneTransitData()
        {
            transitOperation = ScenTransitOperation.ActiveCastleTeleport,
            ItemId = itemId,
        };
        return data;
    }

    /// <summary>
    /// 创建近战传送
    /// </summary>
    /// <param name="itemId">道具Item表Id</param>
    /// <returns></returns>
    public static SceneTransitData GenerateActiveCastleTeleport(int itemId,Vector3 pos)
    {
        // The position goes into Carrier, the same field the PVP and battlefield records use for
        // their payloads.
        var data = new SceneTransitData()
        {
            transitOperation = ScenTransitOperation.ActiveCastleTeleportWithPos,
            ItemId = itemId,
            Carrier = pos,
        };
        return data;
    }

	public static SceneTransitData GenerateOpenUI(string wndName, IUIData uiData)
	{
		return Instance.DoGenerateOpenUI(wndName, uiData);
	}
	
	public SceneTransitData DoGenerateOpenUI(string wndName, IUIData uiData)
    {
        // Holds the window name and its data for the consumer of this operation to open.
        SceneTransitData sceneTransitData = new SceneTransitData()
        {
            transitOperation = ScenTransitOperation.OpenUI,
			WndName = wndName,
			UIData = uiData
        };
        return sceneTransitData;
    }

    public static SceneTransitData GenerateToPVPSceneData(object data)
    {
        return Instance.DoGenerateToPVPSceneData(data);
    }
    public SceneTransitData DoGenerateToPVPSceneData(object data)
    {
        // The caller's payload is stored in Carrier as given, with no stage map id.
        SceneTransitData sceneTransitData = new SceneTransitData()
        {
            transitOperation = ScenTransitOperation.ToPVPCloseUIAndInit,
            Carrier = data
        };
        return sceneTransitData;
    }

    /// <summary>
    /// 切换到 Battlefield 场景
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public static SceneTransitData GenerateToBattlefieldSceneData(object data, string sceneName)
    {
        return Instance.DoGenerateToBattlefieldSceneData(data, sceneName);
    }
    public SceneTransitData DoGenerateToBattlefieldSceneData(object data, string sceneName)
    {
        // The scene name is stored in stageMapId, the field the stage records use for the stage
        // map id.
        SceneTransitData sceneTransitData = new SceneTransitData()
        {
            transitOperation = ScenTransitOperation.ToBattlefieldCloseUIAndInit,
            Carrier = data,
            stageMapId = sceneName,
        };
        return sceneTransitData;
    }


    /// <summary>
    /// 创建公会建筑建造
    /// </summary>
    /// <param name="itemId">道具Item表Id</param>
    /// <returns></returns>
    public static SceneTransitData GenerateActiveGuildBuilding(int itemId)
    {
        // Built directly like the positional teleport, carrying only the item id.
        var data = new SceneTransitData()
        {
            transitOperation = ScenTransitOperation.GuildBuildingBuild,
            ItemId = itemId,
        };
        return data;
    }
}
