using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AssetLoader;
using BRASANO.Game;
using BRASANO.Game.Avatar;
using BRASANO.Game.Map;
using BRASANO.Game.Utility;
using Game.Module;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using GameEngine.Data.Client;
using Main.Game.Shared.OpCode;
using Telveza.BaseServer.Net;
using UnityEngine;
using Xunit;

public class MapTests
{
    [Fact]
    public void UnitsUnderTheCameraViewAreShownAndFollowTheCameraMove()
    {
        // The world map cut into 20 x 20 areas of 100 x 100; the main camera 100 above the ground,
        // looking straight down at (50, 50), as UnitRoot sets up the visibility of map units.
        var cameraObject = new GameObject("MainCamera");
        var camera = cameraObject.AddComponent<UnityEngine.Camera>();
        cameraObject.transform.SetPositionAndRotation(new Vector3(50f, 100f, 50f), Quaternion.Euler(90f, 0f, 0f));
        var visibility = new MapObjectVisibilityController(camera, 100, 100, 20, 20);

        var shown = new List<int>();
        var hidden = new List<int>();
        visibility.onObjectShow += id => shown.Add(id);
        visibility.onObjectHide += id => hidden.Add(id);

        int castle = visibility.AddObject("castle", new Vector3(60f, 0f, 40f));
        int troop = visibility.AddObject("troop", new Vector3(1560f, 0f, 1540f));
        Assert.True(visibility.IsVisibleById(castle));
        Assert.False(visibility.IsVisibleById(troop));

        // The camera is moved over the troop: the troop's area comes into view, the castle's leaves it.
        cameraObject.transform.position = new Vector3(1550f, 100f, 1550f);
        visibility.Update();

        Assert.Equal(new[] { troop }, shown);
        Assert.Equal(new[] { castle }, hidden);
        Assert.True(visibility.IsVisible(new Vector3(1560f, 0f, 1540f)));
        Assert.False(visibility.IsVisibleById(castle));
    }

    [Fact]
    public void EntityAddMessagesPutACastleAndATroopOnTheMapAndARemoveTakesOneOff()
    {
        StandInEngine.Init();
        var map = WorldMap.Open();
        try
        {
            // One M2C_ENTITY_ADD with a castle, one with a troop, as the map server frames them.
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_ADD, new M2CEntityAdd { AreaId = 7, Castle = Castle(1001, 42, 310, 290) });
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_ADD, new M2CEntityAdd { AreaId = 7, Troop = Troop(2001, 43, 320, 280) });

            var castle = Assert.IsType<CastleUnit>(map.UnitRoot.GetUnit(1001));
            var troop = Assert.IsType<TroopUnit>(map.UnitRoot.GetUnit(2001));
            Assert.Equal(new Vector3(310f, 0f, 290f), castle.Transform.position);
            Assert.Equal(new Vector3(320f, 0f, 280f), troop.Transform.position);
            // The castle of the signed-in player (42) is known as the player's own.
            Assert.Equal(1001UL, map.UnitRoot.PlayerCastleId);
            Assert.Equal(1001UL, map.Entities.MyCastleSerial);

            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_REMOVE, new M2CEntityRemove { Serial = 2001, PlayerId = 43, AreaId = 7, Reason = EntityRemoveReason.Disappear });
            StandInEngine.RunFrame();
            Assert.Null(map.UnitRoot.GetUnit(2001));
            Assert.Same(castle, map.UnitRoot.GetUnit(1001));
        }
        finally
        {
            map.Close();
        }
    }

    [Fact]
    public void ACastleWhoseDefendersLoseTheirHeroesTakesTheChange()
    {
        OnWorldMap(map =>
        {
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_ADD, new M2CEntityAdd { AreaId = 7, Castle = Castle(1001, 42, 310, 290) });
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_DEFEND_TROOP_HERO_CHANGE, new DefendTroopHeroData { Serial = 1001 });
            Assert.False(Assert.IsType<CastleUnit>(map.UnitRoot.GetUnit(1001)).Info.Hero.HasHero);
        });
    }

    [Fact]
    public void ASecondAddReplacesTheUnitRemovesOfAnUnknownIdOrThePlayersCastleChangeNothingAndATroopMarchesAlongItsPath()
    {
        StandInEngine.Init();
        var map = WorldMap.Open();
        try
        {
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_ADD, new M2CEntityAdd { AreaId = 7, Castle = Castle(1001, 42, 310, 290) });
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_ADD, new M2CEntityAdd { AreaId = 7, Castle = Castle(1002, 43, 350, 250) });
            StandInEngine.RunFrame();

            // The server sends castle 1002 again (moved): one castle 1002 stays, at the new place.
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_ADD, new M2CEntityAdd { AreaId = 7, Castle = Castle(1002, 43, 370, 260) });
            StandInEngine.RunFrame();
            var castles = new List<IUnit>();
            map.UnitRoot.GetUnitsByType(UnitType.Castle, castles);
            Assert.Equal(2, castles.Count);
            Assert.Equal(new Vector3(370f, 0f, 260f), map.UnitRoot.GetUnit(1002)?.Transform.position);

            // A remove for an id the map never had, and one for the player's own castle.
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_REMOVE, new M2CEntityRemove { Serial = 9999, PlayerId = 43, AreaId = 7, Reason = EntityRemoveReason.Dead });
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_REMOVE, new M2CEntityRemove { Serial = 1001, PlayerId = 42, AreaId = 7, Reason = EntityRemoveReason.Dead });
            StandInEngine.RunFrame();
            map.UnitRoot.GetUnitsByType(UnitType.Castle, castles);
            Assert.Equal(2, castles.Count);
            Assert.NotNull(map.UnitRoot.GetUnit(1001));

            // A troop marching along its path.
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_ADD, new M2CEntityAdd { AreaId = 7, Troop = Troop(2001, 43, 100, 100) });
            var troop = (TroopUnit)map.UnitRoot.GetUnit(2001);

            // A path of two legs, 10 east then 20 north (30 long), with 15 of it marched: halfway up
            // the first quarter of the second leg.
            var march = new MovingStateData { Serial = 2001, Active = true, Speed = 0f, Progress = 15f, CurPos = new MapPosition { X = 100, Y = 100 } };
            march.Paths.Add(new PathPosition { X = 100, Y = 100 });
            march.Paths.Add(new PathPosition { X = 110, Y = 100 });
            march.Paths.Add(new PathPosition { X = 110, Y = 120 });
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_MOVING_STATE, march);
            Assert.Equal(new Vector3(110f, 0.1f, 105f), troop.Transform.position);
            Assert.Equal(UnitStateType.Move, troop.Info.State);

            // The progress at the end of the first leg, now marching 50 a second: the next frames
            // move the troop on by the time since, along the second leg.
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_MOVING_PROGRESS, new MovingProgressData { Serial = 2001, Speed = 50f, Progress = 10f });
            Assert.InRange(troop.Transform.position.z, 100f, 101f);
            System.Threading.Thread.Sleep(100);
            StandInEngine.RunFrame();
            Assert.Equal(110f, troop.Transform.position.x);
            Assert.InRange(troop.Transform.position.z, 104f, 120f);

            // Progress past the end keeps it on the last point; a stop puts it where the server says.
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_MOVING_PROGRESS, new MovingProgressData { Serial = 2001, Speed = 0f, Progress = 45f });
            Assert.Equal(new Vector3(110f, 0.1f, 120f), troop.Transform.position);
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_MOVING_STATE, new MovingStateData { Serial = 2001, Active = false, CurPos = new MapPosition { X = 108, Y = 117 } });
            Assert.Equal(new Vector3(108f, 0.1f, 117f), troop.Transform.position);
            Assert.NotEqual(UnitStateType.Move, troop.Info.State);
        }
        finally
        {
            map.Close();
        }
    }

    [Fact]
    public void AnAreaSnapshotTakesOffOnlyTheOthersUnitsNoListedAreaHoldsAnyLongerAndARemoveTakesOffTheOwnTroopToo()
    {
        OnWorldMap(map =>
        {
                // The player's troop and three others' in area 7, one more in area 8.
                Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_ADD, new M2CEntityAdd { AreaId = 7, Troop = Troop(2001, 42, 300, 300) });
                foreach (var serial in new ulong[] { 2002, 2003, 2005 })
                    Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_ADD, new M2CEntityAdd { AreaId = 7, Troop = Troop(serial, 43, 310, 300) });
                Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_ADD, new M2CEntityAdd { AreaId = 8, Troop = Troop(2004, 43, 420, 300) });

                // The snapshot: area 7 now holds 2002 only, 2003 has gone on to area 9, area 0 is no area,
                // area 8 is not listed. Troop 2005, in no listed area, leaves; the player's troop stays.
                var snapshot = new M2CEntityArea();
                snapshot.AreaEntities.Add(new M2CIndividualAreaEntity { AreaId = 7, Entities = { 2002 } });
                snapshot.AreaEntities.Add(new M2CIndividualAreaEntity { AreaId = 9, Entities = { 2003 } });
                snapshot.AreaEntities.Add(new M2CIndividualAreaEntity { AreaId = 0 });
                Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_ENTER_AREA, snapshot);
                StandInEngine.RunFrame();
                var troops = new List<IUnit>();
                map.UnitRoot.GetUnitsByType(UnitType.Troop, troops);
                Assert.Equal(new ulong[] { 2001, 2002, 2003, 2004 }, troops.Select(t => t.IInfo.Id).OrderBy(id => id));

                // A remove of the player's troop does take it off.
                Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_REMOVE, new M2CEntityRemove { Serial = 2001, PlayerId = 42, AreaId = 7, Reason = EntityRemoveReason.Disappear });
                StandInEngine.RunFrame();
                Assert.Null(map.UnitRoot.GetUnit(2001));
        });
    }

    [Fact]
    public void AnEffectWhosePrefabIsMissingPlaysACopyOfTheDefaultEffectUnderItsOwnName()
    {
        StandInEngine.Init();
        var system = WorldMap.StartClientSystems();
        var added = new List<BuiltInAsset>();
        var defaultPath = AssetUtility.GetMapEffectPath("fx_default");
        CityTests.City.AddBuiltins(added, defaultPath, AssetUtility.GetMapEffectPath("heroskill_9999_a01"));
        var troop = new GameObject("Troop");
        var requester = new Requester();
        try
        {
            // The default effects are loaded once patching is done (its bundle table read: no bundle
            // holds the effect below); then a unit plays an effect that was not shipped.
            LoginTests.AssetTable(new RuntimeAssetTable(ScriptableObject.CreateInstance<AssetBundleTable>()));
            system.GetSubSystem<VfxLoaderAdapt>().EnterFlow(ClientSystemFlow.PatchDone);
            StandInEngine.RunFrames(2);
            EffectSystem.RegisterEffectRequester(requester);
            var setup = EffectSystem.GetEffectSetupData();
            setup.SetSelfTransform(troop.transform);
            EffectSystem.PlayEffect(requester, "fx_not_shipped", setup, EffectSystem.PlayAction.ForcePlay);

            Assert.True(StandInEngine.RunUntil(() => troop.transform.childCount > 0, 50));
            var played = troop.GetComponentInChildren<EffectAsset>();
            Assert.NotSame(AssetRequests.GetCachedObj(defaultPath), played.gameObject);
            Assert.Equal("fx_not_shipped", played.EffectName);
        }
        finally
        {
            LoginTests.AssetTable(null);
            CityTests.City.RemoveBuiltins(added);
            Object.DestroyImmediate(troop);
            WorldMap.StopClientSystems();
        }
    }

    [Fact]
    public void PreSpawningEndsWhenOneOfThePreSpawnedEffectsIsMissing()
    {
        StandInEngine.Init();
        WorldMap.StartClientSystems();
        var added = new List<BuiltInAsset>();
        CityTests.City.AddBuiltins(added, AssetUtility.GetMapEffectPath("death_troop"), AssetUtility.GetMapEffectPath("death_castle"));
        try
        {
            // The effects pre-spawned on the way to the map (as the exit from the login waits for
            // them): two are there, no bundle holds the third (player_protection).
            LoginTests.AssetTable(new RuntimeAssetTable(ScriptableObject.CreateInstance<AssetBundleTable>()));
            EffectSystem.PreSpawnEffects();

            Assert.True(StandInEngine.RunUntil(() => !EffectSystem.IsPreSpawning, 50));
        }
        finally
        {
            LoginTests.AssetTable(null);
            CityTests.City.RemoveBuiltins(added);
            WorldMap.StopClientSystems();
        }
    }

    [Fact]
    public void AnAvatarPartQueuedAgainWhenItsAvatarIsMadeIsTakenOffTheQueueWhenTheAvatarIsReleased()
    {
        StandInEngine.Init();
        WorldMap.StartClientSystems();
        try
        {
            // A part with no units to make is made at once; its avatar, all made, asks for the
            // part's units again (one now), and is released before the next frame makes them.
            var part = new AvatarPart();
            part.SetAvatarManager(new AvatarAskingAgainWhenMade(part));
            AvatarUnitManager.AddCreateQueue(part);
            AvatarUnitManager.RemoveCreateQueue(part);
            StandInEngine.RunFrames(2);

            Assert.Empty(part.Made);
        }
        finally
        {
            WorldMap.StopClientSystems();
        }
    }

    class AvatarPart : IAvatarController
    {
        public int Units;
        public readonly List<ulong> Made = new List<ulong>();
        public IAvatarControllerManager Manager { get; private set; }
        public void SetAvatarManager(IAvatarControllerManager manager) => Manager = manager;
        public bool Created { get; set; }
        public ulong CreateId { get; private set; }
        public void SetCreateId(ulong id) => CreateId = id;
        public void DoCreateUnit(ulong createId) => Made.Add(createId);
        public int GetNeedCreateUnitCount() => Units;
        public void HandleAvatarUnitCreated(AvatarUnit unit, int index) { }
        public bool Arrived { get; private set; }
        public void SetArrived(bool arrived) => Arrived = arrived;
        public void DoUpdate() { }
    }

    class AvatarAskingAgainWhenMade : IAvatarControllerManager
    {
        readonly AvatarPart _part;
        public AvatarAskingAgainWhenMade(AvatarPart part) => _part = part;
        public void CheckAllControllerArrived() { }
        public void CheckAllControllerCreated()
        {
            if (_part.Units > 0)
                return;
            _part.Units = 1;
            AvatarUnitManager.AddCreateQueue(_part);
        }
    }

    [Fact]
    public void ALoopingClipOfOneFrameStepsOnItsIntervalAndFiresItsEventFrameEachPass()
    {
        StandInEngine.Init();
        // Unit data whose Move clip (looping) has one frame, an event frame, in every direction.
        const BindingFlags Field = BindingFlags.NonPublic | BindingFlags.Instance;
        var data = ScriptableObject.CreateInstance<AvatarUnitData>();
        var frames = new AvatarFrames(new List<Sprite> { null }, new List<Sprite> { null }, null);
        for (var direction = SpriteDirectionIndex.Down; direction <= SpriteDirectionIndex.Left_Down; direction++)
            data.SetAvatarUnitData(SpriteClipIndex.Move, direction, frames);
        var move = ((AtlasAnimationClip[])typeof(AvatarUnitData).GetField("_clips", Field).GetValue(data))[(int)SpriteClipIndex.Move];
        ((List<int>)typeof(AtlasAnimationClip).GetField("_triggerEventFrames", Field).GetValue(move)).Add(0);

        // The unit as the avatar prefab holds it (its three renderers and data), brought to life: it plays Move.
        var go = new GameObject("Avatar");
        go.SetActive(false);
        var unit = go.AddComponent<AvatarUnit>();
        var renderers = new AvatarAtlasRuntimeData();
        foreach (var name in new[] { "_mainRenderer", "_shadowRenderer", "_glowRenderer" })
        {
            var child = new GameObject(name);
            child.transform.SetParent(go.transform);
            typeof(AvatarAtlasRuntimeData).GetField(name, Field).SetValue(renderers, child.AddComponent<SpriteRenderer>());
        }
        typeof(AvatarUnit).GetField("_runtimeData", Field).SetValue(unit, renderers);
        typeof(AvatarUnit).GetField("_unitData", Field).SetValue(unit, data);
        go.SetActive(true);
        int events = 0;
        unit.SetFrameEvent(_ => events++);

        // Stepped each frame as AvatarUnitManager does, for a second: the clip runs at 10 frames a second.
        for (int i = 0; i < 30; i++)
        {
            StandInEngine.RunFrame();
            unit.UpdateAvatar(0);
        }

        Assert.InRange(events, 9, 11);
        Object.DestroyImmediate(go);
    }

    [Fact]
    public void AnArmyThatLeavesThePlayersGuildIsNoLongerShownAsTheGuilds()
    {
        OnWorldMap(map =>
        {
            // The signed-in player 42 is in guild 7, in no country; troop 2001 of player 43 too.
            Object.FindObjectOfType<ClientSystemBase>().AddSubSystem<UnitInfoSystem>();
            UnitInfoSystem.InitUserInfo(42, 7, 0);
            var data = Troop(2001, 43, 320, 280);
            data.GuildId = 7;
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_ADD, new M2CEntityAdd { AreaId = 7, Troop = data });
            var troop = Assert.IsType<TroopUnit>(map.UnitRoot.GetUnit(2001));
            Assert.Equal(UnitRelationType.Guild, troop.Info.Relation);

            // The army leaves the guild: in no guild and no country it is neutral.
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_GUILD_CONFIG, new M2CEntityGuildConfig { Serial = 2001, GuildId = 0 });

            Assert.Equal(UnitRelationType.Neutral, troop.Info.Relation);
        });
    }

    [Fact]
    public void SceneryWhoseChunkLeftAndCameBackWhileItLoadedIsPutAwayWhenTheChunkLeaves()
    {
        StandInEngine.Init();
        WorldMap.StartClientSystems();
        Object.FindObjectOfType<ClientSystem.GameConfigImpl>().GameSetting = ScriptableObject.CreateInstance<GameSetting>();
        try
        {
            // One tree in chunk (0, 0) of the world map; its prefab was loaded before.
            var prefab = new Utility.PrefabObjectField();
            typeof(Utility.ObjectFieldSaveAsString).GetField("_obj", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(prefab, new GameObject("tree"));
            typeof(Utility.ObjectFieldSaveAsString).GetProperty("IsLoaded").SetValue(prefab, true);
            var data = ScriptableObject.CreateInstance<ChunkPrefabData>();
            data.prefabObjectList.Add(prefab);
            for (int i = 0; i < data.chunkData.Length; i++)
                data.chunkData[i] = new ChunkPrefabData.LodChunk();
            data.chunkData[0].prefabTransPos = new List<ChunkPrefabData.LODChunkData>
            {
                new ChunkPrefabData.LODChunkData
                {
                    prefabIndex = 0,
                    transCaches = new List<ChunkPrefabData.TransCache> { new ChunkPrefabData.TransCache { objectID = 1, pos = new Vector3(60f, 0f, 60f), scale = Vector3.one, rotate = Quaternion.identity } },
                },
            };
            var spawner = new GameObject("ChunkSpawner").AddComponent<ChunkSpawner>();
            spawner.InitChunkData(data);
            spawner.OnShowChunk();
            StandInEngine.RunFrame();

            // The camera over the tree's chunk, off to chunk (5, 0) and back before the tree is loaded.
            var home = new Vector3(60f, 0f, 60f);
            var away = new Vector3(660f, 0f, 60f);
            spawner.UpdateCameraCenterPosition(home);
            spawner.UpdateCameraCenterPosition(away);
            spawner.UpdateCameraCenterPosition(home);
            Assert.True(StandInEngine.RunUntil(() => spawner.transform.childCount > 0, 50));
            StandInEngine.RunFrames(20);
            var tree = Assert.Single(spawner.transform.Cast<Transform>());
            Assert.True(tree.gameObject.activeSelf);

            // The camera leaves again: the tree goes back to its pool, hidden.
            spawner.UpdateCameraCenterPosition(away);

            Assert.False(tree.gameObject.activeSelf);
        }
        finally
        {
            WorldMap.StopClientSystems();
        }
    }

    class Requester : IEffectRequester
    {
    }

    // The world map opened on a fresh engine for the body, closed after it.
    static void OnWorldMap(System.Action<WorldMap> body)
    {
        StandInEngine.Init();
        var map = WorldMap.Open();
        try
        {
            body(map);
        }
        finally
        {
            map.Close();
        }
    }

    internal static CastleDataToClient Castle(ulong serial, uint player, int x, int y) => new CastleDataToClient
    {
        Serial = serial, PlayerId = player, PlayerName = "Castle" + serial, Position = new MapPosition { X = x, Y = y },
        Soldier = new SoldierData(), LevelData = new M2CEntityLevelData { Level = 3 }, UnderAttackData = new UnderAttackData(), WallData = new WallData(), BuffState = new AllBuffStateData(),
    };

    internal static TroopDataToClient Troop(ulong serial, uint player, int x, int y) => new TroopDataToClient
    {
        Serial = serial, PlayerId = player, PlayerName = "Troop" + serial, Position = new MapPosition { X = x, Y = y },
        Soldier = new SoldierData { SoldierId = 11, SoldierMax = 500 }, UnderAttackData = new UnderAttackData(), BuffState = new AllBuffStateData(),
    };

    // A map server message as the connector hands it on: [rpc id][error code 0][protobuf body].
    internal static void Receive(NetworkModule.NetworkModuleBase module, MapServerToClientOpCode opCode, Google.Protobuf.IMessage message)
    {
        var packet = new Packet((ushort)opCode);
        packet.Write(0);
        packet.Write(0);
        packet.Write(message);
        var frame = packet.ToArray().ToArray();
        module.RecivePack(ServerConnectorType.MapServer, (ushort)opCode, new Packet(frame, 0, frame.Length), NetPackType.MessagePack);
    }

    // The unit pool with the unit templates a scene's prefab carries.
    internal static UnitPool NewUnitPool()
    {
        var pool = new GameObject("UnitPool").AddComponent<UnitPool>();
        pool.troopTemplate = Template<TroopUnit>(pool);
        pool.castleTemplate = Template<CastleUnit>(pool);
        pool.cityTemplate = Template<CityUnit>(pool);
        pool.resourceNodeTemplate = Template<ResourceNodeUnit>(pool);
        pool.rallyTemplate = Template<RallyUnit>(pool);
        pool.npcTemplate = Template<NpcUnit>(pool);
        pool.scoutTemplate = Template<ScoutUnit>(pool);
        pool.collectTemplate = Template<CollectUnit>(pool);
        pool.guildBuildingUnitTemplate = Template<GuildBuildingUnit>(pool);
        pool.battlefieldCityTemplate = Template<BattlefieldCityUnit>(pool);
        pool.battlefieldHQTemplate = Template<BattlefieldHQUnit>(pool);
        return pool;
    }

    static T Template<T>(UnitPool pool) where T : Component
    {
        var template = new GameObject(typeof(T).Name).AddComponent<T>();
        template.transform.SetParent(pool.transform);
        return template;
    }

    // A component of a scene entry, listed and given the entry as the entry's loader does.
    internal static T Hold<T>(GameBaseEntry entry, List<IGameEntryComponent> components, T component) where T : MonoBehaviour, IGameEntryComponent
    {
        components.Add(component);
        component.transform.SetParent(entry.transform);
        component.InitByEntry(entry);
        return component;
    }

    // The client systems the map rests on, the entity module on the map server connection, and the
    // world map scene as MapEntry holds it: the main camera, the unit pool with the unit templates its
    // prefab carries, the unit root, the message handler and the selection controller, each given the
    // entry (the asset loader that MapEntry.LoadEntryElement goes through is not run here).
    internal sealed class WorldMap : MapEntry
    {
        public EntityManagerModule Entities;
        internal UnityEngine.Camera _camera;
        static FieldInfo Static(System.Type type, string name) => type.GetField(name, BindingFlags.NonPublic | BindingFlags.Static);
        static readonly FieldInfo HotFixDomain = Static(typeof(HotFixSystem), "appdomain");

        /// <summary>
        /// The script side's module query (ILModuleQuery, which NetSystem hands to ModuleQueryAdapter
        /// after login): the signed-in player 42, in no guild and no country; with it the script classes
        /// given (full name, class). Then what ClientSystemBase.InitGameProcess has set up before a game
        /// scene: the asset profiles (the engine's [RuntimeInitializeOnLoadMethod]), the loader adapters,
        /// then the sub-systems the scene's units use. StopClientSystems takes it down.
        /// </summary>
        internal static ClientSystemBase StartClientSystems(params (string Name, System.Type Type)[] scripts)
        {
            var domain = new ILRuntime.Runtime.Enviorment.AppDomain();
            domain.LoadedTypes["ILModuleQuery"] = domain.GetType(typeof(SignedInPlayer));
            foreach (var script in scripts)
                domain.LoadedTypes[script.Name] = domain.GetType(script.Type);
            HotFixDomain.SetValue(null, domain);
            new ModuleQueryAdapter(null).SetILModuleQuery(new SignedInPlayer());
            typeof(AssetRequests).GetMethod("InitLoad", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            AssetRequests.DoInitBuiltin();
            var system = new GameObject("ClientSystem").AddComponent<ClientSystemBase>();
            Static(typeof(ClientSystemBase), "_instance").SetValue(null, system);
            typeof(ClientSystemBase).GetMethod("InitLoaderAdapt", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(system, null);
            system.AddSubSystem<FormSystem>();
            system.AddSubSystem<UIFramework.UISystem>();
            system.AddSubSystem<EffectSystem>();
            system.AddSubSystem<AvatarUnitManager>();
            system.AddSubSystem<AvatarObjectManager>();
            system.AddSubSystem<RenderSystem>();
            system.AddSubSystem<ClientSystem.GameConfigImpl>();
            return system;
        }

        internal static void StopClientSystems()
        {
            HotFixDomain.SetValue(null, null);
            new ModuleQueryAdapter(null).SetILModuleQuery(null);
            ClientSystemBase.ReleaseClientSystem();
            Static(typeof(ClientSystem.GameConfig), "s_instance").SetValue(null, null);
        }

        /// <summary>
        /// The client systems with what the map and the battle scenes rest on: the form system holding
        /// the table rows their units read, the game config and render system set up, and NetSystem with
        /// its map server connector (not connected), returned for the scene's network modules.
        /// StopMapSystems takes it down.
        /// </summary>
        internal static NetSystem StartMapSystems(params (string Name, System.Type Type)[] scripts)
        {
            var system = StartClientSystems(scripts);
            var settings = FormSystem.Table.CommonSettingsTable;
            settings.Rows.Add(new CommonSettings { Id = 101, Value = 2f });
            settings.Rows.Add(new CommonSettings { Id = 102, Value = 6f });
            settings.InitMap();
            FormSystem.Table.SoldierTable.Rows.Add(new Soldier { Id = 11, HumanModel = "soldier_11" });
            FormSystem.Table.SoldierTable.InitMap();
            FormSystem.Table.SoldierFormatTable.Rows.Add(new SoldierFormat { Id = 1, Name = "format_1" });
            FormSystem.Table.SoldierFormatTable.InitMap();
            var render = system.GetSubSystem<RenderSystem>();
            var config = system.GetSubSystem<ClientSystem.GameConfigImpl>();
            // WorldHUDManager, RenderSystem and the game config get their canvas template and settings
            // once patching has made them loadable: here the manager has no canvas (nothing is drawn),
            // the building display pool is empty and the battle setting holds its defaults.
            var battle = ScriptableObject.CreateInstance<BattleSetting>();
            battle.TroopBattleUnitSetting = new BattleSetting.BattleUnitSetting();
            config.GetType().GetProperty("BattleSetting").SetValue(config, battle);
            // The map data as GameConfigImpl reads it from its files, all zero: plain ground everywhere.
            var zero = new Google.FlatBuffers.ByteBuffer(new byte[64]);
            foreach (var (y, x) in Cells(ClientSystem.GameConfig.MapBlockDatas))
                ClientSystem.GameConfig.MapBlockDatas[y, x].__init(0, zero);
            foreach (var (y, x) in Cells(ClientSystem.GameConfig.MapAttributeDatas))
                ClientSystem.GameConfig.MapAttributeDatas[y, x].__init(0, zero);
            Static(typeof(WorldHUDManager), "_instance").SetValue(null, new GameObject("WorldHUDManager").AddComponent<WorldHUDManager>());
            typeof(RenderSystem).GetField("_buildingDisplayManager", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(render, new BuildingDisplayManager(ScriptableObject.CreateInstance<BuildingDisplaySetting>()));

            var net = (NetSystem)system.AddSubSystem<NetSystem>();
            var connectors = new NetSystemImp();
            connectors._ServerList.Add(new ServerConnector(ServerConnectorType.MapServer));
            Static(typeof(NetSystem), "_instance").SetValue(null, connectors);
            config.GetType().GetProperty("ServerSetting").SetValue(config, ScriptableObject.CreateInstance<ServerConnectorSetting>());
            return net;
        }

        internal static void StopMapSystems()
        {
            DestroyImmediate(((WorldHUDManager)Static(typeof(WorldHUDManager), "_instance").GetValue(null)).gameObject);
            Static(typeof(NetSystem), "_instance").SetValue(null, null);
            Static(typeof(WorldHUDManager), "_instance").SetValue(null, null);
            StopClientSystems();
        }

        public static WorldMap Open()
        {
            // The entity module on the map server connection, attached as ModuleManager attaches it.
            var net = StartMapSystems();
            var entities = new EntityManagerModule(null, net);
            entities.Attach();

            var map = new GameObject("MapEntry").AddComponent<WorldMap>();
            map.Entities = entities;
            map.entryComponentList = new List<IGameEntryComponent>();
            // The camera looks down far from the units: none is in view, so no model or HUD is loaded.
            var camera = map._camera = new GameObject("MapSceneCamera").AddComponent<UnityEngine.Camera>();
            camera.transform.SetPositionAndRotation(new Vector3(3000f, 100f, 3000f), Quaternion.Euler(90f, 0f, 0f));

            map._unitPool = map.Hold(NewUnitPool());
            map._unitRoot = map.Hold(new GameObject("UnitRoot").AddComponent<UnitRoot>());
            map._unitRoot.ResetCameraData(camera, 120, 120, 40, 40);
            map.Hold(new GameObject("MapMessageHandler").AddComponent<MapMessageHandler>());
            map.Hold(new GameObject("WorldUnitSelectionController").AddComponent<WorldUnitSelectionController>());
            return map;
        }

        static IEnumerable<(int, int)> Cells(System.Array grid)
        {
            for (int y = 0; y < grid.GetLength(0); y++)
                for (int x = 0; x < grid.GetLength(1); x++)
                    yield return (y, x);
        }

        internal T Hold<T>(T component) where T : MonoBehaviour, IGameEntryComponent => MapTests.Hold(this, entryComponentList, component);

        public void Close()
        {
            foreach (var component in entryComponentList)
                component.ReleaseWithCallback();
            Entities.Detach();
            DestroyImmediate(_camera.gameObject);
            DestroyImmediate(gameObject);
            StopMapSystems();
        }
    }

    public class SignedInPlayer
    {
        public ulong CharacterID() => 42;
        public uint GetCastleLookSkinId() => 1;
        public uint GetMainHallLv() => 5;
        public uint GuildId() => 0;
        public uint CountryId() => 0;
        public bool IsMine(ulong id) => id == 42;
        public bool IsGuildLeaderId(ulong id) => false;
    }
}
