/*
 * Scene subsystem whose init creates a persistent SceneProcessorManager child and stores a static
 * instance that every static entry point forwards to, so those calls need DoSystemInit to have run
 * first. SwitchScene routes by current and target scene: map targets ask the server to enter the
 * map, GameInit to GameEntry and any switch back to GameInit run the processor at once, and the
 * rest ask the server to leave the map. StartLoadSceneProcess queues a camera look-at transit for
 * the castle position before running the processor. A finished run makes the target the current
 * scene.
 */
using BRASANO;
using BRASANO.Game;
using BRASANO.Game.Camera;
using System.Threading.Tasks;
using UnityEngine;

public class SceneSystem : ISubClientSystem
{
    private static SceneSystem _instance;
    private bool _IsInitEnd;
    /// <summary>
    /// Stays false until DoSystemInit has run on an instance.
    /// </summary>
    public static bool IsInitEnd => _instance != null && _instance._IsInitEnd;

    private SceneProcessorManager sceneProcessorManager;
    private LoadSceneType _nowLoadScene = LoadSceneType.GameInit;
    private LoadSceneType _toLoadScene = LoadSceneType.GameInit;
	

	protected override void DoSystemInit(object initData)
    {
        _instance = this;
        GameObject go = new GameObject("SceneProcessorManager");
        GameObject.DontDestroyOnLoad(go);
        sceneProcessorManager = go.AddComponent<SceneProcessorManager>();
        go.transform.SetParent(this.transform);
        _IsInitEnd = true;
    }

    public override void EnterFlow(ClientSystemFlow flow)
    {

    }

    void OnDestroy()
    {
    }

    public static void SwitchToScene(LoadSceneType targetLoadScene)
    {
        _instance.SwitchScene(targetLoadScene);
    }
	
	void SwitchScene(LoadSceneType targetLoadScene)
    {
        // A request made while the manager is mid-switch is dropped, not queued.
        if(sceneProcessorManager.IsOnSwitchProcess)
        {
            return;
        }
        CommonUtility.Debug.Log("Start Switch To:" + targetLoadScene, CommonUtility.LogTag.System);
		// The target is stored even on the server branches, so a later StartSceneProcess loads it.
		_toLoadScene = targetLoadScene;
		if(_toLoadScene == LoadSceneType.GameMap)
		{
			// Passes true only when the switch starts from GameEntry.
			NetSystem.C2MEnterMap(_nowLoadScene == LoadSceneType.GameEntry);
			return;
		}
		if(_nowLoadScene == LoadSceneType.GameInit && _toLoadScene == LoadSceneType.GameEntry)
		{
			this.StartSceneProcess();
			return;
		}
		if(_toLoadScene == LoadSceneType.GameInit)
		{
			this.StartSceneProcess();
			return;
		}
		// Example: current GameMap with target GameEntry matches none of the cases above and ends
		// here.
		NetSystem.C2MLeaveMap();
	}

    public static void RegisterSceneComponentByProcessor(ISceneComponentProcessor processor)
    {
        _instance.RegisterSceneComponentProcessor(processor);
    }

    public void RegisterSceneComponentProcessor(ISceneComponentProcessor processor)
    {
        sceneProcessorManager.RegisterProcessor(processor, false);
    }

    public static void RegisterSceneTransitData(SceneTransitData transitData)
    {
        _instance.sceneProcessorManager.UpdateSceneTransitData(transitData);
    }

    public static void StartLoadSceneProcess(EnterMap enterMapData)
    {
        _instance.DoStartLoadSceneProcess(enterMapData);
    }
    private async void DoStartLoadSceneProcess(EnterMap enterMapData)
    {
        PreHandleSceneTransitData(enterMapData);
        await StartSceneProcess();
    }
    
    private void PreHandleSceneTransitData(EnterMap enterMapData)
    {
        if (enterMapData != null)
        {
            // The castle's X maps to world X and its Y to world Z, at height 0.
            var _lookPos = new Vector3(enterMapData.response.CastlePos.X, 0, enterMapData.response.CastlePos.Y);
            CameraLookSetupData setup = new CameraLookSetupData()
            {
                Position = _lookPos,
                Immediate = true
            };

            //初始登入镜头动画
            RegisterSceneTransitData(SceneTransitDataGenerator
                .GenerateCameraEventOnEnterMap(EventNoteDefine.EVENT_CAMERA_LOOK_AT_POSITION, setup));
        }
    }

	private async Task StartSceneProcess()
    {
        await sceneProcessorManager.StartProcess(_nowLoadScene, _toLoadScene);
        // The current scene is only updated after the awaited process completes, so SwitchScene
        // still routes from the old scene while it runs.
        _nowLoadScene = _toLoadScene;
    }

    public static async Task LoadStage(string stageName, LoadSceneType sceneType)
    {
        await _instance.sceneProcessorManager.LoadStage(stageName, sceneType);
    }
	
    public T GetEntry<T>() where T : GameBaseEntry
    {
        return sceneProcessorManager.GetEntry<T>();
    }
}
