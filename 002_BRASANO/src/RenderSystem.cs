/*
 * Acts as one static access point for map rendering, HLOD level-of-detail control, camera
 * post-processing, asset preloading and UI image loading. The most recently initialised instance
 * is kept in a static field, and many static members dereference it with no null check, so
 * DoSystemInit or SetNowMainCam has to run first. Preloading starts asynchronous setting loads
 * whose callbacks create the HLOD and building managers and pass chunk data to a spawner child
 * object. IsLoading stays true until those loaders finish and the HLOD manager exists. LateUpdate
 * throttles HLOD updates, and a capture/retrieve pair hands one camera frame to async callers.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GameEngine.Data;
using GameEngine.Data.Client;
using Main;
using Main.Game.Common;
using MainScript;
using BRASANO.Game.Avatar;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.UI;

public class RenderSystem : ISubClientSystem, IAssetHolder
{
	/// <summary>
	/// Same coordinates that HideMapRender moves this system's transform to.
	/// </summary>
	public static readonly Vector3 HLODELEMENT_HIDE_POS = new Vector3(9999,9999,9999);

	/// <summary>
	/// Seconds; LateUpdate ignores any frame whose Time.deltaTime is at or above this, and that
	/// frame does not advance the frame counter.
	/// </summary>
	public const float SKIP_UPDATE_TIME = 0.1f;

	public const int ONE_FRAME_MAX_DESTORY_COUNT = 10;

	public const int SLOW_UPDATE_COUNT = 3000;
    public const int SLOW_UPDATE_SPEED = 4;

    public const string IMAGE_COLLECTOR_GROUP = "IMAGE";

    public const string MAP_COLLECTOR_GROUP = "MAP";

    public const string DEFAULT_SKILL_VFX = "heroskill_9999_a01";
    public const string DEFAULT_ATTACK_VFX = "fx_default";

	public static int NowHLODHeight
	{
		get
		{
			// Last camera height passed to UpdateHLODHeight, or zero before the first call.
			return _instance._hlodHeight;
		}
	}

	public static bool IsLoading
	{
		get
		{
			if (_instance == null)
			{
				return true;
			}
			// Reports loading when there is no instance yet, and after preloading until every
			// loader adapter is idle and the HLOD settings callback has created the manager.
			return VfxLoaderAdapt.IsLoading || PrefabLoaderAdapt.IsLoading || SpriteLoaderAdapt.IsLoading || SettingLoaderAdapt.IsLoading || _instance._hlodManager == null;
		}
	}

	public static bool PostProcessEnable
	{
		get
		{
			return _instance._enablePostProcess;
		}
	}

	public static bool NowUIBlurEnable
	{
		get
		{
			return _instance._nowUIBlurVisible;
		}
	}

	public HLODGroupSetting HLODGroupSetting
	{
		get
		{
			// Reads through the static instance rather than this object, so it gives the shared
			// manager's settings whichever instance it is called on.
			return _instance._hlodManager.HLODGroupSetting;
		}
	}

	public static bool SimpleMode
	{
		get
		{
			return AvatarObjectManager.SimpleMode;
		}
	}

	private static RenderSystem _instance;

	private HLODManager _hlodManager;

	private BuildingDisplayManager _buildingDisplayManager;

	private ChunkSpawner _chunkSpwner;

	private Camera _mainCam;

	private PostProcessVolume _nowPostProcessVolume;

	private PostProcessLayer _nowPostProcessLayer;

	private PostProcessProfile _nowCamDefaultPostProfile;

	private bool _enablePostProcess;

	private PostProcessProfile _uiBlurProfile;

	private bool _nowUIBlurVisible;

	/// <summary>
	/// Cached so IsShownInCurrentHeight can pick the LOD setting for the current height without
	/// being passed it.
	/// </summary>
	private int _hlodHeight;

	private RenderTexture _tempCameraTexture;

	/// <summary>
	/// True from the capture request until OnCameraCaptured runs; DoRetrieveTempCameraTexture waits
	/// on it.
	/// </summary>
	private bool _isCameraCapturing;

	private long _updateCount;

	private const int UPDATE_FRAME_INTERVAL = 4;

	protected override void DoSystemInit(object initData)
	{
		// The newest initialised system becomes the shared instance that all static members use.
		// Camera state set before init is carried over from the instance being replaced.
		var previous = _instance;
		_instance = null;
		_instance = this;
		// Post-process and blur always start off after init, even if the replaced instance had
		// them on.
		_enablePostProcess = false;
		_nowUIBlurVisible = false;
		if (!ReferenceEquals(previous, null) && !ReferenceEquals(previous, this))
		{
			_mainCam = previous._mainCam;
			_uiBlurProfile = previous._uiBlurProfile;
			_nowPostProcessLayer = previous._nowPostProcessLayer;
			_nowPostProcessVolume = previous._nowPostProcessVolume;
			_nowCamDefaultPostProfile = previous._nowCamDefaultPostProfile;
			if (_nowPostProcessLayer != null && _nowPostProcessVolume != null)
			{
				// Puts the camera's default profile back, so a UI blur profile left on by the
				// previous instance is dropped, which matches the blur flag just reset to false.
				_nowPostProcessVolume.profile = _nowCamDefaultPostProfile;
				_nowPostProcessLayer.enabled = _enablePostProcess;
				_nowPostProcessVolume.enabled = _enablePostProcess;
			}
		}
	}

	public override void EnterFlow(ClientSystemFlow flow)
	{
		if (flow == ClientSystemFlow.AllInitDone)
		{
			// Runs only once all client systems report AllInitDone; other flow steps are ignored.
			CAtlasMng.instance.AutoInit();
			SingletonBase.PreloadAsset();
		}
	}

	private void OnDestroy()
	{
		_mainCam = null;
		_nowCamDefaultPostProfile = null;
		_nowPostProcessVolume = null;
	}

	private void LateUpdate()
	{
		// A long frame returns before the counter changes, so it neither counts toward nor
		// triggers the next update.
		if (Time.deltaTime >= SKIP_UPDATE_TIME)
		{
			return;
		}
		_updateCount++;
		// With UPDATE_FRAME_INTERVAL 4 and steady frames of about 0.016 s, counts 4, 8, 12 run the
		// HLOD update, which is about 15 times a second at 60 fps.
		if (_updateCount % UPDATE_FRAME_INTERVAL == 0)
		{
			CustomLateUpdate();
		}
	}

	private void CustomLateUpdate()
	{
		_hlodManager?.DoLateUpdate();
	}

	public static void HideMapRender()
	{
		// Depends on PreLoadMapData having created the chunk spawner; before preloading this
		// dereferences null.
		_instance.transform.position = new Vector3(9999f, 9999f, 9999f);
		_instance._chunkSpwner.OnHideChunk();
	}

	public static void ShowMapRender()
	{
		_instance.transform.position = Vector3.zero;
		_instance._chunkSpwner.OnShowChunk();
	}

	public static void SetNowMainCam(Camera cam, PostProcessProfile uiBlurProfile)
	{
		// Both components have to be on the camera object itself; if either is missing, or the
		// blur profile is null, the method returns and keeps the earlier camera state.
		var postProcessVolume = cam.GetComponent<PostProcessVolume>();
		var postProcessLayer = cam.GetComponent<PostProcessLayer>();
		if (postProcessVolume == null || postProcessLayer == null)
		{
			CommonUtility.Debug.LogError("MainCamera 缺少PostProcess");
			return;
		}
		if (uiBlurProfile == null)
		{
			CommonUtility.Debug.LogError("缺少UI使用的PostProcessProfile:" + cam.gameObject.name);
			return;
		}
		// Lets a camera register before any system init; DoSystemInit later copies this camera
		// state from the instance it replaces.
		if (_instance == null)
		{
			_instance = new RenderSystem();
		}
		if (cam != _instance._mainCam)
		{
			CommonUtility.Debug.Log("改變MainCamera:" + cam.gameObject.name);
		}
		postProcessLayer.enabled = _instance._enablePostProcess;
		postProcessVolume.enabled = _instance._enablePostProcess;
		_instance._uiBlurProfile = uiBlurProfile;
		_instance._mainCam = cam;
		_instance._nowPostProcessLayer = postProcessLayer;
		_instance._nowPostProcessVolume = postProcessVolume;
		// The volume's profile at registration becomes the default that SwitchUIBlur(false) and a
		// later DoSystemInit restore.
		_instance._nowCamDefaultPostProfile = postProcessVolume.profile;
		_instance._nowPostProcessLayer.enabled = _instance._enablePostProcess;
		_instance._nowPostProcessVolume.enabled = _instance._enablePostProcess;
	}

	public static void SetPostProcessVisible(bool visible)
	{
		// Requires SetNowMainCam to have stored a layer and volume first; both are set straight to
		// the flag whatever the blur state.
		_instance._enablePostProcess = visible;
		_instance._nowPostProcessLayer.enabled = _instance._enablePostProcess;
		_instance._nowPostProcessVolume.enabled = _instance._enablePostProcess;
	}

	public static void SwitchUIBlur(bool visible)
	{
		if (visible)
		{
			// Blur swaps the whole volume profile, so the camera's own effects are not shown while
			// it is on.
			_instance._nowPostProcessVolume.profile = _instance._uiBlurProfile;
		}
		else
		{
			_instance._nowPostProcessVolume.profile = _instance._nowCamDefaultPostProfile;
		}
		// Blur forces the components on: with post-process off, SwitchUIBlur(true) enables them
		// and SwitchUIBlur(false) turns them back off; with it on, they stay enabled either way.
		_instance._nowPostProcessLayer.enabled = visible || _instance._enablePostProcess;
		_instance._nowPostProcessVolume.enabled = visible || _instance._enablePostProcess;
		_instance._nowUIBlurVisible = visible;
	}

	public static void UpdateCameraCenterPosition(Vector3 pos)
	{
		_instance?._chunkSpwner?.UpdateCameraCenterPosition(pos);
	}

	public static void UpdateHLODHeight(int cameraHeight)
	{
		// The height is cached before forwarding, so it is kept even when the HLOD manager has not
		// been created yet.
		_instance._hlodHeight = cameraHeight;
		_instance?._hlodManager?.UpdateHLODHeight(cameraHeight);
	}

	public static void RegisterHLODElement(HLODElement element)
	{
		_instance?._hlodManager?.RegisterElement(element);
	}

	public static void UnRegisterHLODElement(HLODElement element)
	{
		_instance?._hlodManager?.UnRegisterElement(element);
	}

	public static bool IsHlodUpdateDone()
	{
		if (_instance == null || _instance._hlodManager == null)
		{
			return false;
		}
		return _instance._hlodManager.IsUpdateDone();
	}

	public static bool IsShownInCurrentHeight(HLODGroupType type)
	{
		if (_instance == null || _instance._hlodManager == null)
		{
			return false;
		}
		// Looks up the group's settings, picks the LOD setting for the cached height and reports
		// its IsShown flag; false while the manager does not exist.
		return _instance._hlodManager.HLODGroupSetting.GetHLODGroupSetting(type).GetNowLodSetting(_instance._hlodHeight).IsShown;
	}

	public static int GetHLODLevelEndHeight(HLODGroupType type, HLODLevel level)
	{
		if (_instance == null || _instance._hlodManager == null)
		{
			return 0;
		}
		// Returns 0 rather than a real height while the HLOD manager is not loaded.
		return _instance._hlodManager.HLODGroupSetting.GetHLODGroupSetting(type).GetLodSetting(level).CamEndHeight;
	}

	public static void ChangeHLODShownFilterType(HLODShownFilterType shownFilterType)
	{
		if (_instance == null || _instance._hlodManager == null)
		{
			return;
		}
		_instance._hlodManager.ChangeHLODShownFilterType(shownFilterType);
	}

	public static HLODShownFilterType GetNowHLODShownFilterType()
	{
		if (_instance == null || _instance._hlodManager == null)
		{
			return HLODShownFilterType.None;
		}
		return _instance._hlodManager.GetNowHLODShownFilterType();
	}

	public static void AssetsPreload(bool isEditorMode = false)
	{
		// The editor flag is not passed on; every call takes the runtime preload path.
		PreloadRuntimeAsset();
	}

	private static void PreloadRuntimeAsset()
	{
		Debug.Log("PreLoad RunTime Asset");
		AvatarUnitManager.PreloadData(false);
		PreLoadMap();
	}

	private static void PreLoadMap()
	{
		Debug.Log("PreLoad Map");
		// Each manager is created at most once, inside its load callback, so it can still be null
		// after this method returns.
		if (_instance._hlodManager == null)
		{
			SettingLoaderAdapt.LoadSetting<HLODGroupSetting>("Assets/Res/Setting/HLOD/HLOD_Group.asset", delegate(UnityEngine.Object obj)
			{
				_instance._hlodManager = new HLODManager(obj as HLODGroupSetting);
			});
		}
		if (_instance._buildingDisplayManager == null)
		{
			SettingLoaderAdapt.LoadSetting<BuildingDisplaySetting>("Assets/Res/MapObject/Building/BuildingDisplaySetting.asset", delegate(UnityEngine.Object obj)
			{
				_instance._buildingDisplayManager = new BuildingDisplayManager(obj as BuildingDisplaySetting);
			});
		}
		// Chunk and map-object loading start right away and do not wait for the two setting
		// callbacks above.
		_instance.PreLoadMapData();
		_instance.PreLoadMapObject();
	}

	private void PreLoadMapData()
	{
		// A repeated preload logs a warning and keeps the existing spawner instead of making a
		// second one.
		if (_chunkSpwner != null)
		{
			CommonUtility.Debug.LogWarning("重複Load ChunkSpwaner");
			return;
		}
		GameObject gameObject = new GameObject("MapChunk");
		// Parented under this system, so the transform move in HideMapRender and ShowMapRender
		// carries the chunk object too.
		gameObject.transform.SetParent(transform);
		_chunkSpwner = gameObject.AddComponent<ChunkSpawner>();
		SettingLoaderAdapt.LoadSetting<ChunkPrefabData>("Assets/Res/ChunkData/ChunkSetting.asset", delegate(UnityEngine.Object obj)
		{
			// The callback goes through the static instance rather than this object.
			_instance._chunkSpwner.InitChunkData(obj as ChunkPrefabData);
		});
	}

	private void PreLoadMapObject()
	{
		// Each city skin row can list several phases, so SelectMany flattens them into one list of
		// model names.
		var citySkinPhases = FormSystem.Table.CitySkinTable.Rows.SelectMany((CitySkinRow data) => data.SkinPhase).ToArray();
		LoadMapObj(citySkinPhases.Distinct().ToArray(), MapObjectAssetType.PlayerCity);
		string[] castleModels = FormSystem.Table.CastleLevelTable.Rows.Select((CastleLevel data) => data.CastleModel).ToArray();
		LoadMapObj(castleModels.Distinct().ToArray(), MapObjectAssetType.Castle);
		string[] spawnResPrefabs = FormSystem.Table.SpawnResTable.Rows.Select((SpawnRes data) => data.Prefab).ToArray();
		// Duplicates are removed within each table only; a prefab named in two of these tables is
		// requested once per table.
		LoadMapObj(spawnResPrefabs.Distinct().ToArray(), MapObjectAssetType.ResCollect);
		string[] wineBuffPrefabs = FormSystem.Table.MapBuffWineTable.Rows.Select((MapBuffWineSource data) => data.Prefab).ToArray();
		LoadMapObj(wineBuffPrefabs.Distinct().ToArray(), MapObjectAssetType.ResCollect);
		string[] chestPrefabs = FormSystem.Table.MapChestTable.Rows.Select((MapChestSource data) => data.Prefab).ToArray();
		LoadMapObj(chestPrefabs.Distinct().ToArray(), MapObjectAssetType.ResCollect);
		string[] cavePrefabs = FormSystem.Table.CaveTable.Rows.Select((CaveSource data) => data.Object).ToArray();
		LoadMapObj(cavePrefabs.Distinct().ToArray(), MapObjectAssetType.ResCollect);
		string[] banditCastleModels = FormSystem.Table.BanditCastleTable.Rows.Select((BanditCastle data) => data.BanditCastleModel).ToArray();
		LoadMapObj(banditCastleModels.Distinct().ToArray(), MapObjectAssetType.Fortress);
		string[] bunkerModels = FormSystem.Table.BunkerTable.Rows.Select((BunkerRow data) => data.Model).ToArray();
		LoadMapObj(bunkerModels.Distinct().ToArray(), MapObjectAssetType.Castle);
	}

	private void LoadMapObj(string[] fileNames, MapObjectAssetType assetType)
	{
		foreach (string name in fileNames)
		{
			// Only starts the load through the prefab adapter; nothing is kept here, and
			// completion shows up through IsLoading.
			PrefabLoaderAdapt.LoadGameObj(AssetUtility.GetMapObjPath(name, assetType));
		}
	}

	public static BuildingDisplayElement GetDisplayElement(string assetName, MapObjectAssetType assetType = MapObjectAssetType.Common)
	{
		// Requires the building display settings callback to have run, otherwise the manager is
		// null.
		return _instance._buildingDisplayManager.GetDisplayElement(assetName, assetType);
	}

	public static void RecycleBuildingDisplayElement(BuildingDisplayElement displayElement)
	{
		_instance._buildingDisplayManager.RecycleDisplayElement(displayElement);
	}

	public static void ClearBuildingDisplayPool()
	{
        // The pool is cleared only when game settings exist and have UseClearBuildingPool set;
        // otherwise pooled elements stay.
        if (ClientSystem.GameConfig.GameSetting == null)
        {
            return;
        }
		if (ClientSystem.GameConfig.GameSetting.UseClearBuildingPool)
		{
			_instance._buildingDisplayManager.ClearPool();
		}
	}

	public static void SetAvatarQulity(AvatarQualityType qualityType)
	{
		AvatarUnitManager.SetAvatarQuality(qualityType);
	}

	public static void SetSimpleModeActive(bool active)
	{
		AvatarObjectManager.SetSimpleModeActive(active);
	}

	public static void CreateLandmass()
	{
		_instance._chunkSpwner.CreateLandmass();
	}

	public static void ReleaseChunkAssets()
	{
		_instance._chunkSpwner.ReleaseChunk();
	}

	#region API

	public static void LoadImage(string fileName, UISimpleIconType iconType, Image img, SimpleIconRecorder recorder, bool useLargeSizePic = false, bool disableImgOnLoading = true)
	{
		// The file name and icon type are turned into a simple-icon path, and the recorder and
		// loading flag are passed on to the loader.
		SimpleIconLoaderAdapt.LoadImage(AssetUtility.GetSimpleIconPath(fileName, iconType), img, recorder, disableImgOnLoading);
	}

	public static void SetHeroHeadIcon(string assetName, Image image, SimpleIconRecorder recorder)
	{
		LoadImage(assetName, UISimpleIconType.Head, image, recorder);
	}

	public static void SetCharacterTitle(string fileName, SimpleIconRecorder recorder, Image image)
	{
		LoadImage(fileName, UISimpleIconType.CharacterTitle, image, recorder);
	}

	public static void LoadImage(string path, Image image)
	{
		SpriteLoaderAdapt.LoadImage(path, image);
	}

	public static void SetLevelIcon(string assetName, Image image)
	{
		SpriteLoaderAdapt.LoadImage(AssetUtility.GetTexturePath(assetName, UITextureAssetType.LevelNum), image);
	}

	public static void SetStatusBgIcon(string assetName, Image image)
	{
		SpriteLoaderAdapt.LoadImage(AssetUtility.GetTexturePath(assetName, UITextureAssetType.Common), image);
	}

	public static void SetCountryIcon(uint countryId, SimpleIconRecorder recorder, Image image)
	{
		if (image == null)
		{
			return;
		}
		// Countries that fail the IsThreeKingdoms check have their image hidden rather than left
		// with an old sprite.
		if (!CommonDefine.IsThreeKingdoms(countryId))
		{
			image.gameObject.SetActive(false);
			return;
		}
		image.gameObject.SetActive(true);
		// The ID is shifted down by one for the file name, so country 1 loads "Map_Camp_0" and
		// country 2 loads "Map_Camp_1".
		string fileName = string.Format("{0}{1}", "Map_Camp_", countryId - 1u);
		ImageTextLoaderAdapt.LoadImage(AssetUtility.GetPICTextPath(fileName, ImageTextType.Common), image, recorder);
	}

	public static void SetGuildFlagIcon(uint flagType, Image image)
	{
		SpriteLoaderAdapt.LoadImage(AssetUtility.GetGuildFlagTotemIconPath(flagType), image);
	}

	public static void SetOfficialPositionIcon(uint position, Image image)
	{
		OfficialPositionSource data = FormSystem.Table.OfficialPositionTable.GetData(position);
		// An unknown position leaves the image unchanged.
		if (data == null)
		{
			return;
		}
		SpriteLoaderAdapt.LoadImage(AssetUtility.GetIconPath(data.Icon, UIIconAssetType.Court, false), image);
	}

	public static void LoadSpriteRendererTexture(string path, SpriteRenderer spriteRenderer)
	{
		SpriteLoaderAdapt.LoadImage(path, spriteRenderer);
	}

	public static void GenerateTempCameraTexture(Camera camera)
	{
		_instance.DoGenerateTempCameraTexture(camera);
	}

	public static async Task<RenderTexture> RetrieveTempCameraTexture()
	{
		return await _instance.DoRetrieveTempCameraTexture();
	}

	private void DoGenerateTempCameraTexture(Camera camera)
	{
		// A texture that was captured but never retrieved is released before the new capture so it
		// does not stay allocated.
		if (_tempCameraTexture != null)
		{
			CommonUtility.Debug.LogError("之前暫存的 texture 還在，先消滅");
			RenderTexture.ReleaseTemporary(_tempCameraTexture);
		}
		var camObj = camera.gameObject;
		if (!camObj.TryGetComponent(out ClientSystem.RenderCaptureCamera rc))
		{
			rc = camObj.AddComponent<ClientSystem.RenderCaptureCamera>();
			rc.Initialize();
		}
		// The capture is asynchronous; the texture arrives later through OnCameraCaptured.
		rc.CaptureOneFrame(OnCameraCaptured);
		_isCameraCapturing = true;
	}

	private void OnCameraCaptured(RenderTexture renderTexture)
	{
		_tempCameraTexture = renderTexture;
		_isCameraCapturing = false;
	}

	private async Task<RenderTexture> DoRetrieveTempCameraTexture()
	{
		// Waits until the pending capture callback has run; with no capture in progress it goes
		// straight on.
		await new WaitUntil(() => !_isCameraCapturing);

		if (_tempCameraTexture == null)
		{
			CommonUtility.Debug.LogError("沒有暫存的 texture");
			return null;
		}
		// The field is cleared before returning, so the caller takes the texture and a second
		// retrieve without a new capture logs an error and returns null.
		var t = _tempCameraTexture;
		_tempCameraTexture = null;
		return t;
	}
	#endregion
}
