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
using Xunit;
using static MapTests;

public class MapFlowTests
{
    [Fact]
    public void TheEnterMapReplyLoadsTheWorldMapItsAreaBringsATroopWithItsHUDAndADragMarchesIt()
    {
        using var flow = new Flow();
        // After login the switch to the map asks the map server to enter it; its reply loads the map
        // entry's parts from Assets/Res/Entry.
        SceneSystem.SwitchToScene(LoadSceneType.GameMap);
        Assert.Equal(new[] { "C2MEnterMap True" }, ScriptNet.Calls);
        flow.Arrive(MapServerToClientOpCode.M2C_EnterMap, new M2CEnterMap { CastlePos = new MapPosition { X = 310, Y = 290 }, FromLogin = true });
        Assert.True(StandInEngine.RunUntil(() => flow.Entry?.IsEnterProcessEnd == true && !SceneProcessorManager.IsLoading, 500));
        Assert.NotNull(flow.Entry.UnitRoot);
        Assert.NotNull(flow.Entry.UnitPool);
        Assert.NotNull(flow.Entry.GetEntryComponent<WorldTouchController>());

        // The camera looks at the castle: the map server is asked for that area, and answers with it.
        UIFramework.UISystem.LookAtPosOnNowScene(new Vector3(310f, 0f, 290f), true, true);
        StandInEngine.RunFrames(3);
        var asked = flow.Sent<C2MUpdatePlayerMapPosition>(MapServerOpCode.C2MUpdatePlayerMapPosition).Last();
        uint area = Game.MapServer.Block.BlockUtil.GetAreaId(new Vector2(asked.X, asked.Y));
        Assert.Equal(82u, area);
        flow.Arrive(MapServerToClientOpCode.M2C_BlockUpdate, new M2CBlockUpdateReply { AreaId = area });
        Assert.Equal(82, flow.Map.CurrentAreaId);

        // The area's troop of the player: made from the unit pool's template, with its HUD.
        flow.Arrive(MapServerToClientOpCode.M2C_ENTITY_ADD, new M2CEntityAdd { AreaId = area, Troop = Troop(2001, 42, 310, 290) });
        var troop = Assert.IsType<TroopUnit>(flow.Entry.UnitRoot.GetUnit(2001));
        System.Threading.Thread.Sleep(120);
        Assert.True(StandInEngine.RunUntil(() => Object.FindObjectsOfType<TroopHUD>(true).Any(h => h.GetData()?.Id == 2001), 50));

        // A drag of the troop to bare ground sends the move; the server's march update moves it there.
        flow.Drag(new Vector3(310f, 0f, 290f), new Vector3(330f, 0f, 290f));
        var move = Assert.Single(flow.Sent<C2MTroopMove>(MapServerOpCode.C2MTroopMove));
        Assert.Equal((2001UL, 330f, 290f), (move.EntitySerial, Mathf.Round(move.TargetX), Mathf.Round(move.TargetZ)));
        var march = new MovingStateData { Serial = 2001, Active = true, Speed = 0f, Progress = 10f, CurPos = new MapPosition { X = 310, Y = 290 } };
        march.Paths.Add(new PathPosition { X = 310, Y = 290 });
        march.Paths.Add(new PathPosition { X = 330, Y = 290 });
        flow.Arrive(MapServerToClientOpCode.M2C_ENTITY_MOVING_STATE, march);
        Assert.Equal(new Vector3(320f, 0.1f, 290f), troop.Transform.position);
        Assert.Equal(UnitStateType.Move, troop.Info.State);
    }

    // The script side's senders (ILNetSystem), as NetSystem reaches them by name: each call is kept.
    public class ScriptNet
    {
        public static readonly List<string> Calls = new List<string>();
        public static void C2MEnterMap(bool fromEntry) => Calls.Add("C2MEnterMap " + fromEntry);
    }

    // The client after login at the login scene: the systems the map rests on (MapTests) kept across scene
    // loads as BRASANOMain keeps them, the scene system with the chat step as ClientSystemBase registers
    // it, NetSystem's module manager with the map and entity modules attached to the map server
    // connection, the script's net events booked, the world HUD manager and text manager set up after
    // patching (HudTests), the game setting, the HLOD levels of the UI and troop groups, a LeanTouch,
    // and the map entry's parts, the scene setting and the HUD setting handed to the loader.
    sealed class Flow : System.IDisposable
    {
        static readonly BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
        readonly List<BuiltInAsset> _added = new List<BuiltInAsset>();
        readonly ClientSystemBase _system;
        readonly object _requests;
        readonly ServerConnector _connector;
        readonly GameObject _touch = new GameObject("LeanTouch", typeof(LeanTouch));
        public readonly MapModule Map;

        public MapEntry Entry => Object.FindObjectsOfType<MapEntry>().FirstOrDefault(e => e.transform.parent == null);

        public Flow()
        {
            StandInEngine.Init();
            ScriptNet.Calls.Clear();
            var net = WorldMap.StartMapSystems(("ILNetSystem", typeof(ScriptNet)));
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
                .Concat(new[] { PlatformLoadSceneSetting.PATH, BattleSetting.PATH, "Assets/Res/UI/WndForm/WndForm_Transitions.prefab", "Assets/Res/Setting/HUD/HUDCanvasSetting.asset", "Assets/Res/MapObject/WorldText/WorldTextManager.prefab" }).ToArray());

            // The patch step has read the first bundle's table (no bundles besides the app's own).
            _requests = typeof(AssetLoader.AssetRequests).GetField("_instance", Hidden).GetValue(null);
            typeof(AssetLoader.AssetRequests).GetField("_runtimeAssetTable", Hidden).SetValue(_requests, new RuntimeAssetTable(ScriptableObject.CreateInstance<AssetBundleTable>()));
            Object.FindObjectOfType<ClientSystem.GameConfigImpl>().GameSetting = ScriptableObject.CreateInstance<GameSetting>();
            var levels = ScriptableObject.CreateInstance<HLODGroupSetting>();
            var ui = levels.AddHLODGroup(HLODGroupType.UI);
            var troops = levels.AddHLODGroup(HLODGroupType.Troop);
            for (int i = 0; i < 3; i++)
                ui.AddLodSetting(0, 200);
            troops.AddLodSetting(0, 200);
            troops.AddLodSetting(0, 200);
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
            UnitInfoSystem.SetPlayerInfo(42);
            FormSystem.Table.SoldierShowTable.Rows.Add(new GameEngine.Data.Client.SoldierShowRule { TroopsMin = 0, TroopsMax = 100000, SoldierShow = 10 });
            FormSystem.Table.SoldierShowTable.InitMap();

            var manager = (ModuleManager)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(ModuleManager));
            Map = new MapModule(manager, net);
            var entities = new EntityManagerModule(manager, net);
            typeof(ModuleManager).GetField("_moduleDict", Hidden).SetValue(manager, new Dictionary<ModuleType, IModuleBase> { [ModuleType.MapModule] = Map, [ModuleType.EntityManagerModule] = entities });
            typeof(ModuleManager).GetField("_moduleList", Hidden).SetValue(manager, new List<IModuleBase> { Map, entities });
            typeof(NetSystem).GetField("_moduleManager", Hidden).SetValue(null, manager);
            Map.Attach();
            entities.Attach();
            // The script assembly loaded as HotFixSystem loads it; NetSystem.Connect books its net events.
            var domain = (ILRuntime.Runtime.Enviorment.AppDomain)typeof(HotFixSystem).GetField("appdomain", Hidden).GetValue(null);
            using (var dll = System.IO.File.OpenRead(System.IO.Path.Combine(StandInEngine.ProjectRoot, HotFixSystem.DLL_PATH)))
                domain.LoadAssembly(dll);
            domain.LoadedTypes["ILNetSystem"] = domain.GetType(typeof(ScriptNet));
            domain.LoadedTypes["ILModuleQuery"] = domain.GetType(typeof(SignedInPlayer));
            HotFixSystem.Invoke("ILScript.NetIntrface.NetInterfaceInit", "BookNetEvents", null);
            _connector = ((NetSystemImp)typeof(NetSystem).GetField("_instance", Hidden).GetValue(null))._ServerList[0];

            var scenes = (SceneSystem)_system.AddSubSystem<SceneSystem>();
            scenes.RegisterSceneComponentProcessor(new ChatSceneProcessor());
            typeof(SceneSystem).GetField("_nowLoadScene", Hidden).SetValue(scenes, LoadSceneType.GameEntry);
            StandInEngine.RunFrames(4);
        }

        // A map server message as the connection hands it on: [rpc id][error code 0][protobuf body].
        public void Arrive(MapServerToClientOpCode opCode, Google.Protobuf.IMessage message)
        {
            var packet = new Packet((ushort)opCode);
            packet.Write(0);
            packet.Write(0);
            packet.Write(message);
            var frame = packet.ToArray().ToArray();
            typeof(ServerConnector).GetMethod("HandleReceivedPacket", Hidden).Invoke(_connector, new object[] { new Packet(frame, 0, frame.Length) });
        }

        // The requests of the opcode given that the map server link has queued since the last look.
        public List<T> Sent<T>(MapServerOpCode opCode) where T : Google.Protobuf.IMessage, new()
        {
            var sent = (Queue<Packet>)typeof(ConnectorBase<ServerConnectorType>).GetField("_sendPackets", Hidden).GetValue(_connector);
            var found = new List<T>();
            lock (sent)
            {
                foreach (var queued in sent)
                {
                    var frame = queued.ToArray().ToArray();
                    var packet = new Packet(frame, 0, frame.Length);
                    if (packet.Opcode != (ushort)opCode)
                        continue;
                    packet.ReadInt32();
                    found.Add(packet.ReadMessage<T>());
                }
                sent.Clear();
            }
            return found;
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
            var entry = Entry;
            if (entry != null)
            {
                var exit = entry.ExitScene(LoadSceneType.GameMap, LoadSceneType.GameCity);
                StandInEngine.RunUntil(() => exit.IsCompleted, 100);
                Object.DestroyImmediate(entry.gameObject);
            }
            Object.DestroyImmediate(WorldTextManager.Instance.gameObject);
            typeof(AssetLoader.AssetRequests).GetField("_runtimeAssetTable", Hidden).SetValue(_requests, null);
            Object.DestroyImmediate(_touch);
            typeof(NetSystem).GetField("_moduleManager", Hidden).SetValue(null, null);
            WorldMap.StopMapSystems();
            CityTests.City.RemoveBuiltins(_added);
            ScriptNet.Calls.Clear();
        }
    }
}
