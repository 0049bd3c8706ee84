using System.IO;
using System.Linq;
using System.Reflection;
using BRASANO.Game.Camera;
using BRASANO.Game.City;
using Game.Module;
using Game.Protobuf.Types;
using ILScript.Core;
using Main.Game.Shared.OpCode;
using UnityEngine;
using Xunit;

public class ModuleQueryTests
{
    [Fact]
    public void AfterLoginTheQueriesAnswerFromTheLoginCharacterAndTellItsOwnEntities()
    {
        StandInEngine.Init();
        MapTests.WorldMap.StartMapSystems();
        var connectors = NetInstance.GetValue(null);
        EntityManagerModule entities = null;
        try
        {
            // The script assembly as HotFixSystem loads it; NetSystem makes ILModuleQuery with its module
            // manager and hands it to ModuleQueryAdapter. The map server connector is put back for the
            // entity module.
            LoadScript();
            NetSystem.InitNetSystem();
            NetInstance.SetValue(null, connectors);
            var manager = (ModuleManager)typeof(NetSystem).GetField("_moduleManager", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            entities = (EntityManagerModule)manager.GetModule(ModuleType.EntityManagerModule);
            entities.Attach();

            // Before the login reply there is no character: GM commands ask to log in first.
            Assert.Equal(0UL, ModuleQueryAdapter.CharacterID());
            Assert.False(ModuleQueryAdapter.IsMine(0));
            Assert.Null(ModuleQueryAdapter.GenCharacterData());

            var character = new LoginCharacterData { Id = 42, Name = "Ada", GuildId = 7, GuildName = "Seven", GuildJob = 0, CountryId = 2, MainHallLv = 5, CastleSerial = 1001 };
            Login(character);

            Assert.Equal(42UL, ModuleQueryAdapter.CharacterID());
            Assert.Equal("Ada", ModuleQueryAdapter.CharacterName());
            Assert.Equal((7u, "Seven", 2u, 5u, 1001UL), (ModuleQueryAdapter.GuildId(), ModuleQueryAdapter.GuildName(), ModuleQueryAdapter.CountryId(), ModuleQueryAdapter.GetMainHallLv(), ModuleQueryAdapter.MyCastleSerial()));

            // The map server's entities: the castle and the troop of character 42 are its own, player 43's troop is not.
            MapTests.Receive(entities, MapServerToClientOpCode.M2C_ENTITY_ADD, new M2CEntityAdd { AreaId = 7, Castle = MapTests.Castle(1001, 42, 310, 290) });
            MapTests.Receive(entities, MapServerToClientOpCode.M2C_ENTITY_ADD, new M2CEntityAdd { AreaId = 7, Troop = MapTests.Troop(2001, 42, 320, 280) });
            MapTests.Receive(entities, MapServerToClientOpCode.M2C_ENTITY_ADD, new M2CEntityAdd { AreaId = 7, Troop = MapTests.Troop(2002, 43, 330, 280) });
            Assert.True(ModuleQueryAdapter.TryGetMyCastleUnitInfo(out var castle));
            Assert.Equal(1001UL, castle.Id);
            Assert.Equal(new[] { 2001UL }, ModuleQueryAdapter.GetMyTroopList.ConvertAll(t => t.Id));
            Assert.False(ModuleQueryAdapter.TryGetMyTroopUnitInfo(2002, out _));

            // Entering the city opens the resource bar with the character's data.
            var data = ModuleQueryAdapter.GenCharacterData();
            Assert.Same(character, data.GetType().GetField("Character").GetValue(data));
        }
        finally
        {
            entities?.Detach();
            MapTests.WorldMap.StopMapSystems();
        }
    }

    [Fact]
    public void OnlyTheLeaderOfAGuildIsItsLeaderAndOnlyTheirOwnJobIsKnown()
    {
        StandInEngine.Init();
        LoadScript(new ILRuntime.Runtime.Enviorment.AppDomain());
        try
        {
            // GuildJob 0 is the leader's job; 300 a member's.
            Login(new LoginCharacterData { Id = 42, GuildId = 7, GuildJob = 0 });
            Assert.True(ModuleQueryAdapter.IsGuildLeader(42));
            Assert.False(ModuleQueryAdapter.IsGuildLeader(43));
            Assert.Equal(-1, ModuleQueryAdapter.GetMemberJob(43));
            Login(new LoginCharacterData { Id = 42, GuildId = 7, GuildJob = 300 });
            Assert.False(ModuleQueryAdapter.IsGuildLeader(42));
            Assert.Equal(300, ModuleQueryAdapter.GetMemberJob(42));
            // Without a guild the unset job (0) is no leader's: no job.
            Login(new LoginCharacterData { Id = 42 });
            Assert.False(ModuleQueryAdapter.HaveGuild());
            Assert.False(ModuleQueryAdapter.IsGuildLeader(42));
            Assert.Equal(-1, ModuleQueryAdapter.GetMemberJob(42));
        }
        finally
        {
            HotFixDomain.SetValue(null, null);
        }
    }

    [Fact]
    public void TheBuildingManagerSelectsAKnownBuildingBringsItToTheScreenCentreAndPassesOverOthers()
    {
        StandInEngine.Init();
        LoadScript(new ILRuntime.Runtime.Enviorment.AppDomain());
        // The city camera: its rig at the origin, the main camera 100 above it looking straight down.
        var rig = new GameObject("CitySceneCamera");
        var camera = rig.AddComponent<CityCameraController>();
        camera.cameraTranslateTransform = rig.transform;
        camera.mainCamera = new GameObject("MainCamera").AddComponent<UnityEngine.Camera>();
        camera.mainCamera.transform.SetParent(rig.transform);
        camera.mainCamera.transform.SetPositionAndRotation(new Vector3(0f, 100f, 0f), Quaternion.Euler(90f, 0f, 0f));
        var setting = ScriptableObject.CreateInstance<CityBuildingSettingData>();
        setting.SetupDatas = new System.Collections.Generic.List<BuildingSetupData>
        {
            new BuildingSetupData(1, "building_1", Color.white, Vector3.zero, new Vector3(10f, 10f, 10f), Vector2.zero, Vector2.zero, 0),
            new BuildingSetupData(2, "building_2", Color.white, new Vector3(30f, 0f, 0f), new Vector3(10f, 10f, 10f), new Vector2(0f, 20f), Vector2.zero, 0),
        };

        // BuildingManager holds the script's manager as its InitByEntry makes it (NewObject with the camera, then Init).
        const string name = "ILScript.Game.City.ILBuildingManager";
        var buildings = rig.AddComponent<BuildingManager>();
        var script = (ILMonoWarp)HotFixSystem.Invoke(name, "NewObject", null, camera);
        Set(buildings, "_ilBuildingManagerIns", script);
        Set(buildings, "_ilBuildingManagerType", HotFixSystem.LoadedTypes(name));
        HotFixSystem.Invoke(name, "Init", script, setting);
        uint Selected() => (uint)script.GetType().GetProperty("SelectAreaId").GetValue(script);
        try
        {
            // Each building has its click area, as the city's taps find them.
            Assert.Equal(new uint[] { 1, 2 }, System.Array.ConvertAll(Object.FindObjectsOfType<BuildingUnitClickArea>(), a => a.AreaId).OrderBy(id => id));

            bool there = false;
            buildings.SelectAndMoveToBuilding(2, () => there = true);
            Assert.True(StandInEngine.RunUntil(() => there, 300));
            Assert.Equal(2u, Selected());
            var centre = camera.mainCamera.WorldToScreenPoint(new Vector3(30f, 0f, 0f));
            Assert.Equal(new Vector2(Screen.width / 2f, Screen.height / 2f), new Vector2(centre.x, centre.y));
            // The title of building 2 is its title offset above its screen point.
            var ui = Vector2.zero;
            Assert.True(buildings.TryGetBuildingUIPosition(2, ref ui));
            Assert.Equal(new Vector2(Screen.width / 2f, Screen.height / 2f + 20f), ui);

            // An unknown area is passed over: the selection and the camera stay.
            buildings.SelectAndMoveToBuilding(9, () => there = false);
            StandInEngine.RunFrames(10);
            Assert.Equal(2u, Selected());
            Assert.True(there);
            Assert.False(buildings.TryGetBuildingUIPosition(9, ref ui));

            buildings.ClearSelectBuilding();
            Assert.Equal(0u, Selected());
        }
        finally
        {
            buildings.ReleaseWithCallback();
            Object.DestroyImmediate(rig);
            HotFixDomain.SetValue(null, null);
        }
        StandInEngine.RunFrame();
        Assert.Empty(Object.FindObjectsOfType<BuildingUnitClickArea>());
    }

    static readonly FieldInfo HotFixDomain = typeof(HotFixSystem).GetField("appdomain", BindingFlags.NonPublic | BindingFlags.Static);
    static readonly FieldInfo NetInstance = typeof(NetSystem).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static);

    // The script assembly (the build's ILScript.dll.bytes) loaded into the given domain, made HotFixSystem's,
    // or into HotFixSystem's own.
    static void LoadScript(ILRuntime.Runtime.Enviorment.AppDomain domain = null)
    {
        domain ??= (ILRuntime.Runtime.Enviorment.AppDomain)HotFixDomain.GetValue(null);
        using (var dll = File.OpenRead(Path.Combine(Application.dataPath, "Res/Hotfix/ILScript.dll.bytes")))
            domain.LoadAssembly(dll);
        HotFixDomain.SetValue(null, domain);
    }

    // The login reply's character, kept where the login reply handler keeps it.
    static void Login(LoginCharacterData character) =>
        HotFixSystem.LoadedTypes("ILScript.Core.ILLoginSystem").TypeForCLR.GetField("Character").SetValue(null, character);

    static void Set(object target, string field, object value) =>
        target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
}
