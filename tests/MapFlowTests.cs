using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BRASANO.Game.Camera;
using BRASANO.Game.HUD;
using BRASANO.Game.Map;
using Game.Module;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using Lean.Touch;
using Main.Game.Shared.OpCode;
using Telveza.BaseServer.Net;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;
using static MapTests;

public class MapFlowTests
{
    [Fact]
    public void TheEnterMapReplyLoadsTheWorldMapItsAreaBringsTheWorldFilesUnitsWithHUDsAndADraggedTroopMarches()
    {
        using var flow = new Flow();
        // Logged in as the world file's character, the switch to the map asks the map server to enter
        // it; the reply loads the map entry's parts from Assets/Res/Entry. The camera looks at the castle:
        // the server is asked for its area and answers with the area and the units the world file has in
        // it, each made from the unit pool's templates, with its HUD.
        SceneSystem.SwitchToScene(LoadSceneType.GameMap);
        flow.LookAtTheCastleOnceEntered();
        Assert.NotNull(flow.Entry.GetEntryComponent<WorldTouchController>());
        Assert.True(flow.Until(() => flow.Map.CurrentAreaId == 5 + 5 * 40 && flow.Entry.UnitRoot.GetUnit(31) != null));
        Assert.IsType<CastleUnit>(flow.Entry.UnitRoot.GetUnit(1));
        Assert.IsType<CastleUnit>(flow.Entry.UnitRoot.GetUnit(2));
        Assert.IsType<TroopUnit>(flow.Entry.UnitRoot.GetUnit(12));
        var troop = Assert.IsType<TroopUnit>(flow.Entry.UnitRoot.GetUnit(11));
        Assert.True(flow.Until(() => Object.FindObjectsOfType<TroopHUD>(true).Any(h => h.GetData()?.Id == 11)));

        // A drag of the player's troop to bare ground sends the move; the server's answer sets it
        // marching, and at the end of the march (20 at 10 a second) it stands there.
        flow.Drag(new Vector3(630f, 0f, 610f), new Vector3(650f, 0f, 610f));
        Assert.True(flow.Until(() => troop.Info.State == UnitStateType.Move));
        Assert.True(flow.Until(() => troop.Info.State != UnitStateType.Move, 5000));
        Assert.Equal((650f, 610f), (Mathf.Round(troop.Transform.position.x), Mathf.Round(troop.Transform.position.z)));
    }

    [Fact]
    public void ASelectedMarchingTroopsIdleButtonStopsItAndItsReturnButtonSendsItHomeToTheCastle()
    {
        using var flow = new Flow();
        SceneSystem.SwitchToScene(LoadSceneType.GameMap);
        flow.LookAtTheCastleOnceEntered();
        Assert.True(flow.Until(() => flow.Entry.UnitRoot.GetUnit(11) != null));
        var troop = (TroopUnit)flow.Entry.UnitRoot.GetUnit(11);
        // dragged, the troop marches and is selected: its button bar shows the marching group
        flow.Drag(new Vector3(630f, 0f, 610f), new Vector3(680f, 0f, 610f));
        Widget_TroopFunc bar = null;
        Assert.True(flow.Until(() => (bar = Object.FindObjectsOfType<CommonTroopFuncHUD>().FirstOrDefault(h => h.GetData()?.Id == 11)?.GetComponentInChildren<Widget_TroopFunc>()) != null && bar.BtnSelfMove_Idle.gameObject.activeInHierarchy));

        // Idle (the bar's actions are handed to it a few frames after its group, through the scheduled
        // loads of its widget): the server stops the troop where it stands; the bar switches to the idle group
        StandInEngine.RunFrames(10);
        ExecuteEvents.Execute(bar.BtnSelfMove_Idle.gameObject, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler);
        Assert.True(flow.Until(() => troop.Info.State == UnitStateType.Idle && bar.BtnSelfIdle_Return.gameObject.activeInHierarchy));
        Assert.False(bar.BtnSelfMove_Idle.gameObject.activeInHierarchy);
        float x = troop.Transform.position.x;
        Assert.True(x < 679f);
        StandInEngine.RunFrames(30);
        Assert.Equal(x, troop.Transform.position.x);

        // Return: the troop marches to its castle (serial 1) and goes into it (leaves the map)
        ExecuteEvents.Execute(bar.BtnSelfIdle_Return.gameObject, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler);
        Assert.True(flow.Until(() => troop.Info.State == UnitStateType.Move && troop.Info.TargetId == 1));
        Assert.True(flow.Until(() => flow.Entry.UnitRoot.GetUnit(11) == null, 6000));
    }

    [Fact]
    public void TheLeaveMapReplyClearsTheTargetAreaSoTheNextMapEntryAsksTheServerForItAgain()
    {
        using var flow = new Flow();
        SceneSystem.SwitchToScene(LoadSceneType.GameMap);
        flow.LookAtTheCastleOnceEntered();
        Assert.True(flow.Until(() => flow.Map.CurrentAreaId == 5 + 5 * 40));
        // the leave-map reply starts the scene process again (here into the map once more)
        HotFixSystem.Invoke("ILScript.NetIntrface.SceneNetInterface", "Book", null);
        HotFixSystem.Invoke("ILNetSystem", "C2MLeaveMap", null);
        Assert.True(flow.Until(() => flow.Map.TargetAreaId == -1));
        Assert.True(flow.Until(() => SceneProcessorManager.IsLoading));
        flow.LookAtTheCastleOnceEntered();
        Assert.Equal(5 + 5 * 40, flow.Map.TargetAreaId);
    }

    [Fact]
    public void AHeldPressOnThePlayersCastleDraggedToTheGroundOpensTheListOfTroopsToSend()
    {
        using var flow = new Flow();
        SceneSystem.SwitchToScene(LoadSceneType.GameMap);
        flow.LookAtTheCastleOnceEntered();
        Assert.True(flow.Until(() => flow.Entry.UnitRoot.GetUnit(1) != null));
        // held past the long press (a second) on the castle, a drag to the ground opens the list of
        // troops to send there, with its script side
        Vector2 castle = flow.Entry.cameraController.mainCamera.WorldToScreenPoint(new Vector3(600f, 0f, 600f));
        Input.SetTouches(new Touch { fingerId = 0, position = castle, phase = TouchPhase.Began });
        StandInEngine.RunFrame();
        Input.SetTouches(new Touch { fingerId = 0, position = castle, phase = TouchPhase.Stationary });
        StandInEngine.RunFrames(90);
        flow.Drag(new Vector3(600f, 0f, 600f), new Vector3(580f, 0f, 580f));
        Assert.True(flow.Until(() => UIFramework.UISystem.IsWndVisible("WndForm_BuildArmy_List")));
        Assert.NotNull(GameObject.Find("WndForm_BuildArmy_List").GetComponent<UIFramework.ILUIWnd>().ILImp());
    }

    [Fact]
    public void PinchedOutPastTheUIGroupsLastLevelTheRealmMapOpensAndPinchedBackInItCloses()
    {
        using var flow = new Flow();
        SceneSystem.SwitchToScene(LoadSceneType.GameMap);
        flow.LookAtTheCastleOnceEntered();
        // two fingers about the screen's middle (MarchTests), their distance times the factor, lifted
        void Pinch(float factor)
        {
            MarchTests.Map.Pinch(200f, 200f * factor);
            Input.SetTouches();
            StandInEngine.RunFrames(3);
        }
        // drawn together, the fingers take the camera up past the UI group's last level (LOD2): the realm
        // map opens, with its script side; drawn apart, they bring it down and the realm map closes
        Pinch(0.3f);
        Assert.True(flow.Until(() => UIFramework.UISystem.IsWndVisible("WndForm_RealmMap")));
        Assert.NotNull(GameObject.Find("WndForm_RealmMap").GetComponent<UIFramework.ILUIWnd>().ILImp());
        var camera = flow.Entry.cameraController.MainCameraTransform;
        float top = camera.position.y;
        Pinch(3f);
        Assert.True(flow.Until(() => !UIFramework.UISystem.IsWndVisible("WndForm_RealmMap")));
        // from its own fingers' distance: the camera at a third of its height
        Assert.Equal(top / 3f, camera.position.y, 1);
    }

    // The server stand-in on two free loopback ports with the world file, and the client logged in on
    // its map server as the world file's character, at the login scene: the systems the map rests on
    // (MapTests) kept across scene loads as BRASANOMain keeps them, the scene system with the chat step
    // as ClientSystemBase registers it, NetSystem's module manager with the map and entity modules on
    // the map server connection, the script assembly's module query, senders and map events, the world
    // HUD and text managers set up after patching (HudTests), the game and battle settings, the shipped HLOD
    // groups, a LeanTouch, the table rows the world file's units read, and
    // the map entry's parts, the widgets and the settings handed to the loader.
    sealed class Flow : System.IDisposable
    {
        readonly Server.StandIn _servers;
        static readonly BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
        readonly List<BuiltInAsset> _added = new List<BuiltInAsset>();
        readonly ClientSystemBase _system;
        readonly ServerConnector _connector;
        readonly GameObject _touch = new GameObject("LeanTouch", typeof(LeanTouch));
        public readonly MapModule Map;
        readonly EntityManagerModule _entities;

        public MapEntry Entry => Object.FindObjectsOfType<MapEntry>().FirstOrDefault(e => e.transform.parent == null);

        public Flow()
        {
            StandInEngine.Init();
            var world = Newtonsoft.Json.Linq.JObject.Parse(System.IO.File.ReadAllText(System.IO.Path.Combine(StandInEngine.ProjectRoot, "stubs/Server/world.json")));
            world["servers"][0]["port"] = LoginFlowTests.FreePort();
            world["login"]["port"] = LoginFlowTests.FreePort();
            _servers = Server.StandIn.Start(new Server.World(world));
            var net = WorldMap.StartMapSystems();
            _system = Object.FindObjectOfType<ClientSystemBase>();
            Object.DontDestroyOnLoad(_system.gameObject);
            Object.DontDestroyOnLoad(Object.FindObjectOfType<WorldHUDManager>().gameObject);
            Object.DontDestroyOnLoad(_touch);
            if (GameObject.Find("UIPerformanceManager") == null) UIFramework.UIPerformanceManager.Init();
            _system.AddSubSystem<PerformanceSystem>().EnterFlow(ClientSystemFlow.AllInitDone);
            Assert.True(StandInEngine.RunUntil(() => UIFramework.UISystem.IsReady, 100));
            var entries = new[] { "MapSceneCamera", "UnitPool", "UnitRoot", "MapMessageHandler", "MapUIController", "WorldDecorationController",
                "MapMarkController", "MapCityRealmController", "MapResourceFertileController", "MapGuildBuildingAffectAreaController",
                "TroopTrailLineController", "CastleTeleportController", "WorldTouchUnitHintController", "WorldTouchController", "WorldUnitSelectionController" };
            CityTests.City.AddBuiltins(_added, entries.Select(e => "Assets/Res/Entry/" + e + ".prefab")
                .Concat(System.IO.Directory.GetFiles(System.IO.Path.Combine(StandInEngine.ProjectRoot, "Assets/Res/MapObject/Widget")).Select(f => "Assets/Res/MapObject/Widget/" + System.IO.Path.GetFileName(f)))
                .Concat(new[] { PlatformLoadSceneSetting.PATH, BattleSetting.PATH, HLODGroupSetting.PATH, "Assets/Res/UI/Widget/Widget_Head_Circle.prefab", "Assets/Res/UI/WndForm/WndForm_Transitions.prefab", "Assets/Res/UI/WndForm/WndForm_BuildArmy_List.prefab", "Assets/Res/UI/WndForm/WndForm_RealmMap.prefab", "Assets/Res/Setting/HUD/HUDCanvasSetting.asset", "Assets/Res/MapObject/WorldText/WorldTextManager.prefab" }).ToArray());

            // The patch step has read the first bundle's table (no bundles besides the app's own).
            LoginTests.AssetTable(new RuntimeAssetTable(ScriptableObject.CreateInstance<AssetBundleTable>()));
            Object.FindObjectOfType<ClientSystem.GameConfigImpl>().GameSetting = ScriptableObject.CreateInstance<GameSetting>();
            var levels = (HLODGroupSetting)_added.Single(a => a.AssetPath == HLODGroupSetting.PATH).obj;
            typeof(RenderSystem).GetField("_hlodManager", Hidden).SetValue(_system.GetSubSystem<RenderSystem>(), new HLODManager(levels));
            typeof(ClientSystem.GameConfigImpl).GetProperty("BattleSetting").SetValue(Object.FindObjectOfType<ClientSystem.GameConfigImpl>(), _added.Single(a => a.AssetPath == BattleSetting.PATH).obj);
            var hud = Object.FindObjectOfType<WorldHUDManager>();
            hud.Init(_system, null);
            hud.EnterFlow(ClientSystemFlow.PatchDone);
            bool loaded = false;
            PrefabLoaderAdapt.LoadObj("Assets/Res/MapObject/WorldText/WorldTextManager.prefab", _ => loaded = true);
            Assert.True(StandInEngine.RunUntil(() => loaded, 20));
            Object.DontDestroyOnLoad(WorldTextManager.Instance.gameObject);
            _system.AddSubSystem<UnitInfoSystem>();
            UnitInfoSystem.SetPlayerInfo(100001);
            FormSystem.Table.SoldierTable.Rows.Add(new GameEngine.Data.Client.Soldier { Id = 1, HumanModel = "soldier_01" });
            FormSystem.Table.SoldierTable.InitMap();
            // The table rows the world file's units read: the resource field's radius and kind, the
            // monster's army and hero, the castle skin (whose model, as the building display pool
            // holds it once made, is put in the pool for each castle, as HudTests does).
            FormSystem.Table.CommonSettingsTable.Rows.Add(new GameEngine.Data.Client.CommonSettings { Id = 108, Value = 3f });
            FormSystem.Table.CommonSettingsTable.InitMap();
            FormSystem.Table.SpawnResTable.Rows.Add(new GameEngine.Data.Client.SpawnRes { Id = 1, Level = 1 });
            FormSystem.Table.SpawnResTable.InitMap();
            FormSystem.Table.ArmyTable.Rows.Add(new GameEngine.Data.Client.Army { Id = 1 });
            FormSystem.Table.ArmyTable.InitMap();
            FormSystem.Table.HeroTable.Rows.Add(new GameEngine.Data.Client.Hero { Id = 1, Energy = 100 });
            FormSystem.Table.HeroTable.InitMap();
            FormSystem.Table.CitySkinTable.Rows.Add(new GameEngine.Data.Client.CitySkinRow { Id = 1, SkinPhase = { "castle_1" } });
            FormSystem.Table.CitySkinTable.InitMap();
            for (int i = 0; i < 2; i++)
            {
                var model = new GameObject("castle_1", typeof(HLODElement)).AddComponent<BuildingDisplayElement>();
                var look = new BuildingDisplayData("castle_1");
                look.climateDecorateList.Add(new ClimateDecorateData(Main.Game.Common.CommonDefine.MapEditDef.ClimateType.GrassLand));
                model.SetBuildingDisplayData(look);
                RenderSystem.RecycleBuildingDisplayElement(model);
            }
            Object.DontDestroyOnLoad(GameObject.Find("RecycleBuildingElement"));
            FormSystem.Table.SoldierShowTable.Rows.Add(new GameEngine.Data.Client.SoldierShowRule { TroopsMin = 0, TroopsMax = 100000, SoldierShow = 10 });
            FormSystem.Table.SoldierShowTable.InitMap();

            var manager = (ModuleManager)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(ModuleManager));
            Map = new MapModule(manager, net);
            _entities = new EntityManagerModule(manager, net);
            typeof(ModuleManager).GetField("_moduleDict", Hidden).SetValue(manager, new Dictionary<ModuleType, IModuleBase> { [ModuleType.MapModule] = Map, [ModuleType.EntityManagerModule] = _entities });
            typeof(ModuleManager).GetField("_moduleList", Hidden).SetValue(manager, new List<IModuleBase> { Map, _entities });
            typeof(NetSystem).GetField("_moduleManager", Hidden).SetValue(null, manager);
            Map.Attach();
            _entities.Attach();
            // The script assembly loaded as HotFixSystem loads it (its senders, ILNetSystem), its map events
            // booked as NetSystem.Connect books them.
            var domain = (ILRuntime.Runtime.Enviorment.AppDomain)typeof(HotFixSystem).GetField("appdomain", Hidden).GetValue(null);
            using (var dll = System.IO.File.OpenRead(System.IO.Path.Combine(StandInEngine.ProjectRoot, HotFixSystem.DLL_PATH)))
                domain.LoadAssembly(dll);
            new ModuleQueryAdapter(manager).SetILModuleQuery(HotFixSystem.InstantiateObject("ILModuleQuery", new object[] { manager }));
            HotFixSystem.Invoke("ILScript.NetIntrface.MapNetInterface", "Book", null);
            _connector = ((NetSystemImp)typeof(NetSystem).GetField("_instance", Hidden).GetValue(null))._ServerList[0];
            _connector.DoConnect("127.0.0.1", _servers.Map.EndPoint.Port);
            M2CPlayerLogin login = null;
            Assert.True(Until(() => _connector.IsReady));
            NetSystem.SendRequest<M2CPlayerLogin>(MapServerOpCode.C2M_PlayerLogin, new C2MPlayerLogin { LoginType = C2MPlayerLogin.Types.LoginType.CharacterId, CharacterId = 100001, MapId = 1 }, reply => login = reply);
            Assert.True(Until(() => login != null));
            // kept where the script's login reply keeps it, for the module query
            domain.GetType("ILScript.Core.ILLoginSystem").ReflectionType.GetField("Character").SetValue(null, login.Character);

            var scenes = (SceneSystem)_system.AddSubSystem<SceneSystem>();
            scenes.RegisterSceneComponentProcessor(new ChatSceneProcessor());
            typeof(SceneSystem).GetField("_nowLoadScene", Hidden).SetValue(scenes, LoadSceneType.GameEntry);
            StandInEngine.RunFrames(4);
        }

        // Once the map is entered (its scene switch done), the camera looks at the player's castle.
        public void LookAtTheCastleOnceEntered()
        {
            Assert.True(Until(() => Entry?.IsEnterProcessEnd == true && !SceneProcessorManager.IsLoading));
            UIFramework.UISystem.LookAtPosOnNowScene(new Vector3(600f, 0f, 600f), true, true);
        }

        // Runs frames (a millisecond apart, for the network threads) until the condition holds, at most the time given.
        public bool Until(System.Func<bool> condition, int milliseconds = 2000)
        {
            var clock = System.Diagnostics.Stopwatch.StartNew();
            return StandInEngine.RunUntil(() =>
            {
                System.Threading.Thread.Sleep(1);
                return condition() || clock.ElapsedMilliseconds > milliseconds;
            }, 100000) && condition();
        }

        // A finger set down over one ground point, moved in steps to the screen point over the other, lifted.
        public void Drag(Vector3 from, Vector3 to)
        {
            var camera = Entry.cameraController.mainCamera;
            Vector2 start = camera.WorldToScreenPoint(from), end = camera.WorldToScreenPoint(to);
            for (int i = 0; i <= 8; i++)
            {
                Input.SetTouches(new Touch { fingerId = 0, position = Vector2.Lerp(start, end, i / 8f), phase = i == 0 ? TouchPhase.Began : TouchPhase.Moved });
                StandInEngine.RunFrame();
            }
            Input.SetTouches();
            StandInEngine.RunFrames(3);
        }

        public void Dispose()
        {
            Input.SetTouches();
            _connector.DoDisconnect(false);
            _servers.Dispose();
            var entry = Entry;
            if (entry != null)
            {
                var exit = entry.ExitScene(LoadSceneType.GameMap, LoadSceneType.GameCity);
                StandInEngine.RunUntil(() => exit.IsCompleted, 100);
                Object.DestroyImmediate(entry.gameObject);
            }
            Object.DestroyImmediate(WorldTextManager.Instance.gameObject);
            LoginTests.AssetTable(null);
            Object.DestroyImmediate(_touch);
            // the modules' map events go, or a later test's map link is sent this test's block updates
            Map.Detach();
            _entities.Detach();
            typeof(NetSystem).GetField("_moduleManager", Hidden).SetValue(null, null);
            WorldMap.StopMapSystems();
            CityTests.City.RemoveBuiltins(_added);
        }
    }
}
