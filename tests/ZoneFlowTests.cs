using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using BRASANO.Game;
using BRASANO.Game.Battlefield;
using BRASANO.Game.Map;
using BRASANO.Game.Zone;
using Game.Module;
using GameEngine.Data.Client;
using Newtonsoft.Json.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static MapTests;

// The zone, the PVP replay and the battlefield from their requests through the server stand-in
// (stubs/Server, in this process on free ports, its world file as shipped) and the script part's
// replies to the scene's enter step and the first step of play. The scene switch's leave-map request
// is kept, not answered: the enter step is run as the scene processor runs it, after the entry's.
public class ZoneFlowTests
{
    [Fact]
    public void JoinZoneEntersTheZonesStageStartsItPlacesItsUnitsAndATroopMoveMarchesTheTroop()
    {
        using var client = new Client();
        var zone = client.InStage();
        Assert.Equal("stage_zone_1", SceneManager.GetSceneAt(SceneManager.sceneCount - 1).name);
        Assert.True(UIFramework.UISystem.IsWndVisible("WndForm_QuestBattle"));
        Assert.Contains("C2M_ZoneStageStartStage 1", ScriptNet.Calls);

        // The running stage's units, where the world file puts them: the player's castle and troop,
        // and the enemy (in a quest stage a troop, the player's enemy).
        Assert.IsType<CastleUnit>(zone.UnitRoot.GetUnit(1101));
        var troop = Assert.IsType<TroopUnit>(zone.UnitRoot.GetUnit(1111));
        Assert.Equal(new Vector3(40f, 0f, 20f), troop.Transform.position);
        Assert.Equal(UnitRelationType.Enemy, zone.UnitRoot.GetUnit(1131).Relation);
        Assert.Equal(new Vector3(80f, 0f, 40f), zone.UnitRoot.GetUnit(1131).Transform.position);

        // A move of the troop goes to the map server; its answer sets the troop marching there.
        zone.GetEntryComponent<ZoneMessageHandler>().MoveTroopTo(troop, new Vector3(60f, 0f, 10f));
        Assert.True(client.Wait(() => troop.Info.State == UnitStateType.Move), client.Log());
        Assert.True(client.Wait(() => troop.Transform.position.x > 40f), client.Log());
    }

    // What the stage's UI controller makes of the player's troop let go (the touch controller hands it
    // the release): over ground a move there, over the enemy an attack (once the war frenzy question
    // is confirmed), over its own castle a return; the map server stand-in logs the command it got.
    [Theory]
    [InlineData(0UL, "Move to (60, 10) target 0")]
    [InlineData(1131UL, "Attack to (80, 40) target 1131")]
    [InlineData(1101UL, "Recall to (20, 10) target 0")]
    public void AStageTroopLetGoOverGroundTheEnemyOrItsCastleMovesAttacksOrReturns(ulong onto, string command)
    {
        using var client = new Client();
        var zone = client.InStage();
        var release = new WorldTouchController.TouchInfo { startUnit = (Unit)zone.UnitRoot.GetUnit(1111), targetUnit = (Unit)zone.UnitRoot.GetUnit(onto), currentPos = new Vector3(60f, 0f, 10f) };
        zone.GetEntryComponent<ZoneUIController>().OnUnitUp(release);
        if (onto == 1131)
        {
            Assert.True(client.Wait(() => UIFramework.UISystem.IsWndVisible("WndForm_SystemWindows")), client.Log());
            UITests.Click(GameObject.Find("WndForm_SystemWindows").transform.Find("Confirm").GetComponent<UIButtonCustom>());
        }
        Assert.True(client.Wait(() => client.ServerLog().Contains("zone 1 troop 1111 " + command)), client.Log());
    }

    // The player's resource field with the stage troop collecting on it, let go over ground: the
    // collecting troop is moved there.
    [Fact]
    public void AnOwnResourceFieldLetGoOverGroundMovesItsCollectingTroop()
    {
        using var client = new Client();
        var zone = client.InStage();
        FormSystem.Table.CommonSettingsTable.Rows.Add(new CommonSettings { Id = 108, Value = 3f });
        FormSystem.Table.CommonSettingsTable.InitMap();
        FormSystem.Table.SpawnResTable.Rows.Add(new SpawnRes { Id = 1, Level = 1 });
        FormSystem.Table.SpawnResTable.InitMap();
        var since = Google.Protobuf.WellKnownTypes.Timestamp.FromDateTime(System.DateTime.UnixEpoch);
        // put on the stage as the map's CreateResourceNode puts one on the map
        var field = (ResourceNodeUnit)zone.UnitPool.CreateUnit(UnitType.Resource);
        field.Init(new ResourceNodeUnitInfo(new Game.Protobuf.Entity.ResourceDataToClient
        {
            Serial = 1151, ResId = 1, PlayerId = 100001, Position = new Game.Protobuf.Entity.MapPosition { X = 40, Y = 20 },
            CollectingTroopSerial = 1111, CollectingStartTime = since, CollectingEndTime = since,
        }));
        zone.UnitRoot.Attach(field);
        var release = new WorldTouchController.TouchInfo { startUnit = field, currentPos = new Vector3(60f, 0f, 10f) };
        zone.GetEntryComponent<ZoneUIController>().OnUnitUp(release);
        Assert.True(client.Wait(() => client.ServerLog().Contains("zone 1 troop 1111 Move to (60, 10) target 0")), client.Log());
    }

    [Fact]
    public void AnUnknownZoneOrBattlefieldOrBattleSwitchesNoScene()
    {
        using var client = new Client();
        NetSystem.C2BZ_JoinZone(99);
        GMInstruction.SendGMInstruction("JoinBattlefield", 99);
        NetSystem.C2M_QueryPvpResult(99);
        Assert.True(client.Wait(() => client.ServerLog().Contains("PVP result 99: no such battle")), client.Log());
        StandInEngine.RunFrames(10);
        Assert.Contains("join zone 99: no such zone", client.ServerLog());
        Assert.Contains("GM JoinBattlefield 99: refused", client.ServerLog());
        Assert.Equal(0UL, client.Zone.ZoneId);
        Assert.DoesNotContain("C2MLeaveMap", ScriptNet.Calls);
    }

    [Fact]
    public void APvpResultPlaysItsReplayToTheEndAndGoesBackToTheSceneItCameFrom()
    {
        using var client = new Client();
        FormSystem.Table.HeroTable.Rows.Add(new Hero { Id = 71, Energy = 100 });
        FormSystem.Table.HeroTable.InitMap();
        NetSystem.C2M_QueryPvpResult(5001);
        Assert.True(client.Wait(() => ScriptNet.Calls.Contains("C2MLeaveMap")), client.Log());

        var arena = client.Enter<BattleTests.Arena>(LoadSceneType.GamePVP);
        Assert.Equal("stage_arena", SceneManager.GetSceneAt(SceneManager.sceneCount - 1).name);
        // The recorded battle: both troops take the field, the rival's falls at tick 5, the replay ends
        // and the switch goes back to the city it was entered from.
        Assert.True(client.Wait(() => arena.UnitRoot.GetUnit(9001) != null && arena.UnitRoot.GetUnit(9002) != null), client.Log());
        Assert.True(client.Wait(() => ScriptNet.Calls.Count(c => c == "C2MLeaveMap") == 2), client.Log());
        Assert.Null(arena.UnitRoot.GetUnit(9002));
        Assert.NotNull(arena.UnitRoot.GetUnit(9001));
    }

    [Fact]
    public void JoinBattlefieldEntersItAndATroopMoveMarchesTheTroop()
    {
        using var client = new Client();
        FormSystem.Table.BattlefieldSettingTable.Rows.Add(new BattlefieldSettingRow { Id = 7, BattlefieldScene = "stage_battlefield" });
        FormSystem.Table.BattlefieldSettingTable.InitMap();
        GMInstruction.SendGMInstruction("JoinBattlefield", 7);
        Assert.True(client.Wait(() => ScriptNet.Calls.Contains("C2MLeaveMap")), client.Log());

        var field = client.Enter<BattleTests.Field>(LoadSceneType.GameBattlefield);
        Assert.Equal("stage_battlefield", SceneManager.GetSceneAt(SceneManager.sceneCount - 1).name);
        Assert.True(client.Wait(() => field.UnitRoot.GetUnit(7001) != null), client.Log());
        var troop = (TroopUnit)field.UnitRoot.GetUnit(7001);
        Assert.Equal(new Vector3(100f, 0f, 100f), troop.Transform.position);

        field.GetEntryComponent<BattlefieldMessageHandler>().MoveTroopTo(troop, new Vector3(140f, 0f, 100f));
        Assert.True(client.Wait(() => troop.Info.State == UnitStateType.Move), client.Log());
        Assert.True(client.Wait(() => troop.Transform.position.x > 100f), client.Log());
    }

    // Entered from the city, the battlefield closes the city's windows: the info window a tap left open.
    [Fact]
    public void JoinBattlefieldFromTheCityClosesTheInfoWindowLeftOpen()
    {
        using var client = new Client();
        var added = new List<BuiltInAsset>();
        CityTests.City.AddBuiltins(added, "Assets/Res/UI/WndForm/WndForm_MapObjectInfo.prefab");
        try
        {
            FormSystem.Table.BattlefieldSettingTable.Rows.Add(new BattlefieldSettingRow { Id = 7, BattlefieldScene = "stage_battlefield" });
            FormSystem.Table.BattlefieldSettingTable.InitMap();
            UIFramework.UISystem.LoadWnd("WndForm_MapObjectInfo", true);
            Assert.True(client.Wait(() => UIFramework.UISystem.IsWndVisible("WndForm_MapObjectInfo")), client.Log());
            GMInstruction.SendGMInstruction("JoinBattlefield", 7);
            Assert.True(client.Wait(() => ScriptNet.Calls.Contains("C2MLeaveMap")), client.Log());
            client.Enter<BattleTests.Field>(LoadSceneType.GameBattlefield);
            Assert.False(UIFramework.UISystem.IsWndVisible("WndForm_MapObjectInfo"));
        }
        finally
        {
            CityTests.City.RemoveBuiltins(added);
        }
    }

    // The script side's senders: the scene switch's map requests are kept; the rest go to ILNetSystem.
    public class ScriptNet
    {
        public static readonly List<string> Calls = new List<string>();
        public static System.Type Real;
        public static void C2MLeaveMap() => Calls.Add("C2MLeaveMap");
        public static void C2MEnterMap(bool fromEntry) => Calls.Add("C2MEnterMap");
        public static void C2M_QueryPvpResult(ulong pvpUid) => Forward("C2M_QueryPvpResult", pvpUid);
        public static void C2M_ZoneStageStartStage(ulong zoneId)
        {
            Calls.Add("C2M_ZoneStageStartStage " + zoneId);
            Forward("C2M_ZoneStageStartStage", zoneId);
        }
        static void Forward(string name, params object[] args) => Real.GetMethod(name).Invoke(null, args);
    }

    // The signed-in player of the world file; the PVP scene hooks are the script's own.
    public class Player : BattleTests.Commander
    {
        public Player() { }
        // NetSystem.InitNetSystem makes the script's module query with the module manager; a frame of the set-up may run it
        public Player(ModuleManager manager) { }
        public static System.Type Real;
        // the world file's character, the link's
        public new ulong CharacterID() => 100001;
        // the script's module query is asked for its statics on this type (they are not looked up on a base type)
        public static new List<Game.Protobuf.Types.LocationMarkerPos> GetLocationMarkers() => BattleTests.Commander.GetLocationMarkers();
        public static void SetReturningSceneFromPVP(LoadSceneType scene) => Real.GetMethod("SetReturningSceneFromPVP").Invoke(null, new object[] { scene });
        public IUIData GenUIStageData(int stageId, bool isExtraTimes) => null;
        public static void SetReturningSceneFromZone(LoadSceneType scene) { }
        public static new void OnPVPBattleReplayEnd() => Real.GetMethod("OnPVPBattleReplayEnd").Invoke(null, null);
    }

    // The client in the city, logged in: the map systems (MapTests) with the audio, performance and scene
    // systems, the zone and battlefield modules on a map server link to the stand-in, the script assembly
    // with its net events booked.
    sealed class Client : System.IDisposable
    {
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
        readonly Server.StandIn _standIn;
        readonly StringWriter _serverLog = new StringWriter();
        readonly TextWriter _serverOut;
        readonly TextWriter _console = System.Console.Out;
        readonly List<string> _log = new List<string>();
        readonly List<BuiltInAsset> _added = new List<BuiltInAsset>();
        readonly ClientSystemBase _system;
        GameBaseEntry _entry;
        public readonly BattleZoneModule Zone;

        public Client()
        {
            var world = JObject.Parse(File.ReadAllText(System.IO.Path.Combine(StandInEngine.ProjectRoot, "stubs/Server/world.json")));
            world["login"]["port"] = LoginFlowTests.FreePort();
            world["servers"][0]["port"] = LoginFlowTests.FreePort();
            world["chat"]["port"] = LoginFlowTests.FreePort();
            System.Console.SetOut(_serverOut = TextWriter.Synchronized(_serverLog));
            _standIn = Server.StandIn.Start(new Server.World(world));

            StandInEngine.Init();
            ScriptNet.Calls.Clear();
            // no scene switch in progress (one an earlier test left unfinished would hold the stage start back)
            typeof(SceneProcessorManager).GetProperty("IsLoading").SetValue(null, false);
            Application.logMessageReceivedThreaded += OnLog;
            var net = WorldMap.StartMapSystems(("ILModuleQuery", typeof(Player)));
            // the world file's troops are of the soldier the tables ship (soldier.bytes)
            FormSystem.Table.SoldierTable.Rows.Add(new Soldier { Id = 1, HumanModel = "soldier_01" });
            FormSystem.Table.SoldierTable.InitMap();
            // the zone's troop and enemy: their heroes, the enemy's army; the stage's UI controller reads the game setting
            FormSystem.Table.HeroTable.Rows.AddRange(new[] { new Hero { Id = 1, Energy = 100 }, new Hero { Id = 2, Energy = 100 } });
            FormSystem.Table.HeroTable.InitMap();
            FormSystem.Table.ArmyTable.Rows.Add(new Army { Id = 1 });
            FormSystem.Table.ArmyTable.InitMap();
            Object.FindObjectOfType<ClientSystem.GameConfigImpl>().GameSetting = ScriptableObject.CreateInstance<GameSetting>();
            _system = Object.FindObjectOfType<ClientSystemBase>();
            // the signed-in player, for the units' relations
            _system.AddSubSystem<UnitInfoSystem>();
            UnitInfoSystem.SetPlayerInfo(100001);
            var domain = (ILRuntime.Runtime.Enviorment.AppDomain)typeof(HotFixSystem).GetField("appdomain", Hidden).GetValue(null);
            using (var dll = File.OpenRead(System.IO.Path.Combine(StandInEngine.ProjectRoot, HotFixSystem.DLL_PATH)))
                domain.LoadAssembly(dll);
            ScriptNet.Real = domain.LoadedTypes["ILNetSystem"].ReflectionType;
            Player.Real = domain.LoadedTypes["ILModuleQuery"].ReflectionType;
            domain.LoadedTypes["ILNetSystem"] = domain.GetType(typeof(ScriptNet));
            domain.LoadedTypes["ILModuleQuery"] = domain.GetType(typeof(Player));
            new ModuleQueryAdapter(null).SetILModuleQuery(new Player());
            CityTests.City.AddBuiltins(_added, "Assets/Res/UI/WndForm/WndForm_QuestBattle.prefab", "Assets/Res/UI/WndForm/WndForm_Transitions.prefab", PlatformLoadSceneSetting.PATH);
            LoginTests.AssetTable(new RuntimeAssetTable(ScriptableObject.CreateInstance<AssetBundleTable>()));
            _system.AddSubSystem<ClientSetting>();
            _system.AddSubSystem<AudioFramework.AudioSystem>();
            _system.AddSubSystem<PerformanceSystem>();
            // The map's chunk spawner, as the exit step's preload leaves it (the landmass not made).
            var render = _system.GetSubSystem<RenderSystem>();
            typeof(RenderSystem).GetField("_chunkSpwner", Hidden).SetValue(render, render.gameObject.AddComponent<ChunkSpawner>());
            Assert.True(StandInEngine.RunUntil(() => UIFramework.UISystem.IsReady, 100));
            // a window button's click (the system window's) runs on the UI performance manager
            if (GameObject.Find("UIPerformanceManager") == null) UIFramework.UIPerformanceManager.Init();

            var manager = ChatTests.ManagerOf(ModuleType.BattleZoneModule, m => new BattleZoneModule(m, net), out Zone);
            var dict = (Dictionary<ModuleType, IModuleBase>)typeof(ModuleManager).GetField("_moduleDict", Hidden).GetValue(manager);
            var list = (List<IModuleBase>)typeof(ModuleManager).GetField("_moduleList", Hidden).GetValue(manager);
            list.Add(dict[ModuleType.BattlefieldZoneModule] = new BattlefieldZoneModule(manager, net));
            typeof(NetSystem).GetField("_moduleManager", Hidden).SetValue(null, manager);
            new ModuleQueryAdapter(manager);
            var scenes = (SceneSystem)_system.AddSubSystem<SceneSystem>();
            scenes.RegisterSceneComponentProcessor(_system);
            typeof(SceneSystem).GetField("_nowLoadScene", Hidden).SetValue(scenes, LoadSceneType.GameCity);
            typeof(ClientSystemBase).GetField("_nowScene", Hidden).SetValue(_system, LoadSceneType.GameCity);
            var server = _standIn.Map.EndPoint;
            NetSystem.Connect(ServerConnectorType.MapServer, server.Address.ToString(), server.Port);
            Assert.True(Wait(() => _standIn.Map.Sessions.Count == 1));
            // the link logged in as the world's character
            _standIn.Map.Sessions[0].Character = new Game.Protobuf.Types.LoginCharacterData { Id = 100001 };
        }

        void OnLog(string message, string stackTrace, LogType type) { lock (_log) _log.Add(type + " " + message); }
        // the servers' threads write through the synchronized writer, which locks itself; reads take the same lock
        public string ServerLog() { lock (_serverOut) return _serverLog.ToString(); }
        public string Log() { lock (_log) return string.Join("\n", _log) + "\n" + ServerLog(); }
        public bool Wait(System.Func<bool> done) => NetTests.Pump(done);

        /// <summary>Zone 1 joined and its stage entered, running, with its units placed.</summary>
        public BattleTests.Zone InStage()
        {
            NetSystem.C2BZ_JoinZone(1);
            Assert.True(Wait(() => ScriptNet.Calls.Contains("C2MLeaveMap")), Log());
            Assert.Equal(1UL, Zone.ZoneId);
            var zone = Enter<BattleTests.Zone>(LoadSceneType.GameZone);
            Assert.True(Wait(() => Zone.IsRunning && zone.UnitRoot.GetUnit(1131) != null), Log());
            return zone;
        }

        /// <summary>The enter step of the switch from the city: the new entry's, then the client system's.</summary>
        public T Enter<T>(LoadSceneType scene) where T : GameBaseEntry
        {
            var entry = new GameObject(typeof(T).Name).AddComponent<T>();
            _entry = entry;
            entry.UpdateTransitDataList((List<SceneTransitData>)typeof(ClientSystemBase).GetField("_transitDataList", Hidden).GetValue(_system));
            var entering = entry.EnterScene(LoadSceneType.GameCity, scene);
            Assert.True(StandInEngine.RunUntil(() => entering.IsCompleted, 10));
            Assert.Null(entering.Exception);
            var system = _system.EnterScene(LoadSceneType.GameCity, scene);
            Assert.True(Wait(() => system.IsCompleted), Log());
            Assert.Null(system.Exception);
            return entry;
        }

        public void Dispose()
        {
            if (_entry != null)
            {
                foreach (var component in _entry.GetEntryComponentList<IGameEntryComponent>())
                    component.ReleaseWithCallback();
                Object.DestroyImmediate(_entry.gameObject);
            }
            NetSystem.DisconnectAll();
            typeof(NetSystem).GetField("_moduleManager", Hidden).SetValue(null, null);
            CityTests.City.RemoveBuiltins(_added);
            WorldMap.StopMapSystems();
            _standIn.Dispose();
            System.Console.SetOut(_console);
            Application.logMessageReceivedThreaded -= OnLog;
            ScriptNet.Calls.Clear();
        }
    }
}
