using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BRASANO.Game;
using BRASANO.Game.Battlefield;
using BRASANO.Game.Map;
using BRASANO.Game.PVP;
using BRASANO.Game.Zone;
using Game.Module;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using GameEngine.Data.Client;
using Main.Game.Shared.OpCode;
using UnityEngine;
using Xunit;
using static MapTests;

public class BattleTests
{
    [Fact]
    public void ZoneServerMessagesPutTroopAndNpcOnTheFieldHurtTheTroopAndTakeTheDeadNpcOff()
    {
        InZone((zone, module) =>
        {
            Assert.True(zone.IsQuestStage);
            Receive(module, MapServerToClientOpCode.BZ2C_StartZone, new BZ2CStartZone { ZoneId = 7 });
            Receive(module, MapServerToClientOpCode.BZ2C_ZoneEntityAddOrUpdate, new BZ2CZoneEntityAddOrUpdate { ZoneId = 7, EntityAdd = new M2CEntityAdd { Troop = HeroTroop(3001, 42, 40, 60) } });
            Receive(module, MapServerToClientOpCode.BZ2C_ZoneEntityAddOrUpdate, new BZ2CZoneEntityAddOrUpdate { ZoneId = 7, EntityAdd = new M2CEntityAdd { Npc = Npc(5001, 80, 60) } });

            Assert.Equal(7UL, module.ZoneId);
            var troop = Assert.IsType<TroopUnit>(zone.UnitRoot.GetUnit(3001));
            // In a quest stage the npc army takes the field as a troop.
            var npc = Assert.IsType<TroopUnit>(zone.UnitRoot.GetUnit(5001));
            Assert.Equal(new Vector3(40f, 0f, 60f), troop.Transform.position);
            Assert.Equal(new Vector3(80f, 0f, 60f), npc.Transform.position);
            Assert.Equal(new ulong[] { 3001 }, module.MyTroopInfos.Select(t => t.Id));
            Assert.Equal(new ulong[] { 5001 }, module.ZoneNcpInfos.Select(n => n.Id));

            // A round of the fight: the troop's 500 lose 120 hurt and 30 dead.
            Receive(module, MapServerToClientOpCode.BZ2C_ZoneEntitySyncSoldierData, new ZoneSoldierData { ZoneId = 7, SoldierData = new SoldierData { Serial = 3001, SoldierId = 11, SoldierMax = 500, MinorInjuryCount = 120, DeadCount = 30 } });
            Assert.Equal(350, troop.Info.Troop.AliveCount);

            // The fight starts; the npc dies: it leaves the field, the troop stays.
            Receive(module, MapServerToClientOpCode.BZ2C_RunZone, new BZ2CRunZone { ZoneId = 7, IsRun = true });
            Assert.True(zone.IsRunning);
            Receive(module, MapServerToClientOpCode.BZ2C_ZoneEntityRemove, new BZ2CZoneEntityRemove { ZoneId = 7, EntitRemove = new M2CEntityRemove { Serial = 5001, Reason = EntityRemoveReason.Dead } });
            StandInEngine.RunFrame();
            Assert.Null(zone.UnitRoot.GetUnit(5001));
            Assert.Same(troop, zone.UnitRoot.GetUnit(3001));
        });
    }

    [Fact]
    public void AnArenaReplayPlacesTheTroopsPlaysTheRecordedTicksAndReachesItsEnd()
    {
        InArena(arena =>
        {
            // The scene data ClientSystemBase hands on after loading the arena: a replay of the
            // player's own fight, the player's two troops on slots 1 and 2.
            var editing = new PVPTroopEditingData { MaxNumOfTroops = 5, Troops = new[] { HeroTroop(101, 42, 120, 130), HeroTroop(102, 42, 120, 110) } };
            editing.SimpleTroopDatas = new[] { new PVPSimpleTroopData { Location = 1 }, new PVPSimpleTroopData { Location = 2 } };
            EventNote.Invoke<object>(EventNoteDefine.EVENT_PVP_SCENE_INIT, new PVPSceneData { EntryMode = PVPEntryMode.Replay, TroopEditingData = editing });
            Assert.Equal(new Vector3(120f, 0f, 110f), arena.UnitRoot.GetUnit(102)?.Transform.position);

            // The recorded fight at 10 ticks a second: troop 101 against the enemy's troop 201,
            // which is hurt at tick 2 and dies at tick 4.
            var replay = new M2CLoadPVPData { PlayerId = 42, TickRate = 10, Troops = { HeroTroop(101, 42, 120, 130), HeroTroop(201, 43, 180, 130) } };
            replay.TickData.Add(new PVPTickData { Tick = 0, TargetState = { new TargetStateData { Serial = 101, Active = true, TargetId = 201, IsAttacking = true } } });
            replay.TickData.Add(new PVPTickData { Tick = 2, Soldier = { new SoldierData { Serial = 201, SoldierId = 11, SoldierMax = 500, DeadCount = 200 } } });
            replay.TickData.Add(new PVPTickData { Tick = 4, EntityRemove = { new M2CEntityRemove { Serial = 201, Reason = EntityRemoveReason.Dead } } });
            EventNote.Invoke(EventNoteDefine.EVENT_PVP_PLAY, new PVPPlayData { ReplayData = replay });

            // The recorded troops take the field where the record puts them.
            var enemy = Assert.IsType<TroopUnit>(arena.UnitRoot.GetUnit(201));
            Assert.Equal(new Vector3(180f, 0f, 130f), enemy.Transform.position);
            var troop = Assert.IsType<TroopUnit>(arena.UnitRoot.GetUnit(101));
            Assert.True(StandInEngine.RunUntil(() => troop.Info.IsAttackingTarget, 100));
            Assert.Null(arena.UnitRoot.GetUnit(102));
            Assert.True(StandInEngine.RunUntil(() => enemy.Info.Troop.AliveCount == 300, 100));
            Assert.True(StandInEngine.RunUntil(() => Commander.ReplayEnds == 1, 100));
            Assert.Null(arena.UnitRoot.GetUnit(201));
            // At the end the troops still fighting are stopped.
            Assert.Same(troop, arena.UnitRoot.GetUnit(101));
            Assert.False(troop.Info.IsAttackingTarget);
        });
    }

    [Fact]
    public void AReplayWithTwoRecordsOfOneTickPlaysBothAndReachesItsEnd()
    {
        InArena(arena =>
        {
            var replay = new M2CLoadPVPData { PlayerId = 42, TickRate = 10, Troops = { HeroTroop(201, 43, 180, 130) } };
            replay.TickData.Add(new PVPTickData { Tick = 1, Soldier = { new SoldierData { Serial = 201, SoldierId = 11, SoldierMax = 500, DeadCount = 100 } } });
            replay.TickData.Add(new PVPTickData { Tick = 1, Soldier = { new SoldierData { Serial = 201, SoldierId = 11, SoldierMax = 500, DeadCount = 200 } } });
            EventNote.Invoke(EventNoteDefine.EVENT_PVP_PLAY, new PVPPlayData { ReplayData = replay });
            var enemy = Assert.IsType<TroopUnit>(arena.UnitRoot.GetUnit(201));
            Assert.True(StandInEngine.RunUntil(() => Commander.ReplayEnds == 1, 100));
            Assert.Equal(300, enemy.Info.Troop.AliveCount);
        });
    }

    [Fact]
    public void BattlefieldEntryPutsTroopsCityAndHeadquartersOnTheFieldAndCityScoreAndRunReachThem()
    {
        InScene<Field, BattlefieldZoneModule>(ModuleType.BattlefieldZoneModule, (m, net) => new BattlefieldZoneModule(m, net), LoadSceneType.GameBattlefield, ScenTransitOperation.ToBattlefieldCloseUIAndInit, (field, module) =>
        {
            // The player (side 1) enters battlefield 9: the player's troop and a rival's, a city and
            // the side's headquarters.
            var enter = new BF2CEnterZone { ZoneId = 9, MySide = 1, Troops = { HeroTroop(3001, 42, 40, 60), HeroTroop(3002, 43, 90, 60) } };
            enter.Citys.Add(new BattlefieldCityDataToClient { Serial = 8001, CityId = 1, IsCity = true, Position = new MapPosition { X = 200, Y = 200 }, Soldier = new SoldierData(), SyncGuildData = new SyncGuildData { Serial = 8001 } });
            enter.Hqs.Add(new HQDataToClient { Serial = 8101, HqId = 1, GuildId = 1, Position = new MapPosition { X = 20, Y = 20 } });
            Receive(module, MapServerToClientOpCode.BF2C_EnterZone, enter);

            Assert.IsType<TroopUnit>(field.UnitRoot.GetUnit(3002));
            Assert.Equal(new Vector3(40f, 0f, 60f), field.UnitRoot.GetUnit(3001)?.Transform.position);
            var city = Assert.IsType<BattlefieldCityUnit>(field.UnitRoot.GetUnit(8001));
            Assert.Equal(new Vector3(200f, 0f, 200f), city.Transform.position);
            Assert.IsType<BattlefieldHQUnit>(field.UnitRoot.GetUnit(8101));
            Assert.Equal(1, module.MyTroopCount);
            Assert.True(module.ZoneData.TryGetSelfHQInfo(out var headquarters) && headquarters.Id == 8101);
            Assert.False(field.IsRunning);

            // The fight starts; the city's score is sent; the rival's troop falls.
            Receive(module, MapServerToClientOpCode.BF2C_RunZone, new BZ2CRunZone { ZoneId = 9, IsRun = true });
            Assert.True(field.IsRunning);
            Assert.True(city.Info.IsRunning);
            Receive(module, MapServerToClientOpCode.BF2C_EntitySyncCityScoreSend, new SyncCityScoreSended { Serial = 8001, ScoreSended = true });
            Assert.True(city.Info.ScoreHasSent);
            Receive(module, MapServerToClientOpCode.BF2C_ZoneEntityRemove, new BZ2CZoneEntityRemove { ZoneId = 9, EntitRemove = new M2CEntityRemove { Serial = 3002, Reason = EntityRemoveReason.Dead } });
            StandInEngine.RunFrame();
            Assert.Null(field.UnitRoot.GetUnit(3002));
            Assert.NotNull(field.UnitRoot.GetUnit(3001));
        });
    }

    [Fact]
    public void ABattlefieldCityShowsItsFirstCapturePointsUntilTheMapServerSaysItIsTakenThenItsContinuingPoints()
    {
        InScene<Field, BattlefieldZoneModule>(ModuleType.BattlefieldZoneModule, (m, net) => new BattlefieldZoneModule(m, net), LoadSceneType.GameBattlefield, ScenTransitOperation.ToBattlefieldCloseUIAndInit, (field, module) =>
        {
            // City 1 is worth 30 at its first capture, 10 after. The entity module, attached with the
            // others, brings the map server's first-capture notice.
            var row = FormSystem.Table.BattlefieldCityTable.GetData(1);
            (row.FirstPoint, row.ContinuePoint) = (30, 10);
            var entities = new EntityManagerModule(null, Object.FindObjectOfType<NetSystem>());
            entities.Attach();
            try
            {
                var enter = new BF2CEnterZone { ZoneId = 9, MySide = 1 };
                enter.Citys.Add(new BattlefieldCityDataToClient { Serial = 8001, CityId = 1, IsCity = true, Position = new MapPosition { X = 200, Y = 200 }, Soldier = new SoldierData(), SyncGuildData = new SyncGuildData { Serial = 8001 } });
                Receive(module, MapServerToClientOpCode.BF2C_EnterZone, enter);
                var city = Assert.IsType<BattlefieldCityUnit>(field.UnitRoot.GetUnit(8001));
                Assert.Equal(30, city.Info.HUDData.Points);

                Receive(entities, MapServerToClientOpCode.M2C_ENTITY_CITY_FIRST_OCCUPIED, new M2CEntityCityFirstOccupied { Serial = 8001, HasFirstOccupied = true });
                Assert.True(city.Info.HasFirstOccupied);
                Assert.Equal(10, city.Info.HUDData.Points);
                Receive(entities, MapServerToClientOpCode.M2C_ENTITY_CITY_FIRST_OCCUPIED, new M2CEntityCityFirstOccupied { Serial = 8001 });
                Assert.Equal(30, city.Info.HUDData.Points);
            }
            finally
            {
                entities.Detach();
            }
        });
    }

    [Fact]
    public void UnknownUnitsAnotherZoneARunningQuestStagesDeadTroopAndAnotherPlayersOrSkippedReplay()
    {
        InZone((zone, module) =>
        {
            Receive(module, MapServerToClientOpCode.BZ2C_StartZone, new BZ2CStartZone { ZoneId = 7 });
            Receive(module, MapServerToClientOpCode.BZ2C_ZoneEntityAddOrUpdate, new BZ2CZoneEntityAddOrUpdate { ZoneId = 7, EntityAdd = new M2CEntityAdd { Troop = HeroTroop(3001, 42, 40, 60) } });
            // The troop sent again (moved): one troop, at the new place.
            Receive(module, MapServerToClientOpCode.BZ2C_ZoneEntityAddOrUpdate, new BZ2CZoneEntityAddOrUpdate { ZoneId = 7, EntityAdd = new M2CEntityAdd { Troop = HeroTroop(3001, 42, 50, 60) } });
            StandInEngine.RunFrame();
            Assert.Single(module.MyTroopInfos);
            Assert.Equal(new Vector3(50f, 0f, 60f), zone.UnitRoot.GetUnit(3001)?.Transform.position);

            // An attack on, damage to and the death of units the zone never had change nothing.
            Receive(module, MapServerToClientOpCode.BZ2C_ZoneEntitySyncTargetState, new ZoneTargetState { ZoneId = 7, TargetStateData = new TargetStateData { Serial = 9999, Active = true, TargetId = 3001, IsAttacking = true } });
            Receive(module, MapServerToClientOpCode.BZ2C_ZoneBattleSkillDamage, new BZ2CZoneBattleSkillDamage { ZoneId = 7, SkillDamage = new M2CBattleSkillDamage { FromSerial = 3001, ToSerial = 9999, DamageValue = -80 } });
            Receive(module, MapServerToClientOpCode.BZ2C_ZoneEntityRemove, new BZ2CZoneEntityRemove { ZoneId = 7, EntitRemove = new M2CEntityRemove { Serial = 9999, Reason = EntityRemoveReason.Dead } });
            StandInEngine.RunFrame();
            Assert.NotNull(zone.UnitRoot.GetUnit(3001));
            Assert.Single(module.MyTroopInfos);

            // A start for another zone leaves this one waiting.
            Receive(module, MapServerToClientOpCode.BZ2C_RunZone, new BZ2CRunZone { ZoneId = 8, IsRun = true });
            Assert.False(module.IsRunning);
            Assert.False(zone.IsRunning);

            // While a quest stage runs, the player's dead troop leaves the field but stays listed for
            // the stage's result.
            Receive(module, MapServerToClientOpCode.BZ2C_RunZone, new BZ2CRunZone { ZoneId = 7, IsRun = true });
            Receive(module, MapServerToClientOpCode.BZ2C_ZoneEntityRemove, new BZ2CZoneEntityRemove { ZoneId = 7, EntitRemove = new M2CEntityRemove { Serial = 3001, Reason = EntityRemoveReason.Dead } });
            StandInEngine.RunFrame();
            Assert.Null(zone.UnitRoot.GetUnit(3001));
            Assert.Equal(new ulong[] { 3001 }, module.MyTroopInfos.Select(t => t.Id));
        });

        InArena(arena =>
        {
            // Another player's fight is seen from the other side: x mirrored about 150.
            var replay = new M2CLoadPVPData { PlayerId = 43, TickRate = 10, Troops = { HeroTroop(201, 43, 120, 130) } };
            replay.TickData.Add(new PVPTickData { Tick = 0, Soldier = { new SoldierData { Serial = 201, SoldierId = 11, SoldierMax = 500, DeadCount = 200 } } });
            // Skipped: it ends at the next frame, its ticks unplayed, and is reported once.
            EventNote.Invoke(EventNoteDefine.EVENT_PVP_PLAY, new PVPPlayData { ReplayData = replay, SkipBattle = true });
            var troop = Assert.IsType<TroopUnit>(arena.UnitRoot.GetUnit(201));
            Assert.Equal(new Vector3(180f, 0f, 130f), troop.Transform.position);
            StandInEngine.RunFrames(5);
            Assert.Equal(1, Commander.ReplayEnds);
            Assert.Equal(500, troop.Info.Troop.AliveCount);
        });
    }

    [Fact]
    public void AQuestStageEndsOnceItsFallenTroopHasPlayedItsDeathStopsRunningAndReportsOnlyTheFirstEndSent()
    {
        InZone((zone, module) =>
        {
            // A fallen troop's dead effect comes half a second after its fall.
            ClientSystem.GameConfig.BattleSetting.TroopBattleUnitSetting.DeadEffectDelay = 0.5f;
            Receive(module, MapServerToClientOpCode.BZ2C_StartZone, new BZ2CStartZone { ZoneId = 7 });
            Receive(module, MapServerToClientOpCode.BZ2C_ZoneEntityAddOrUpdate, new BZ2CZoneEntityAddOrUpdate { ZoneId = 7, EntityAdd = new M2CEntityAdd { Troop = HeroTroop(3001, 42, 40, 60) } });
            Receive(module, MapServerToClientOpCode.BZ2C_RunZone, new BZ2CRunZone { ZoneId = 7, IsRun = true });
            var troop = (TroopUnit)zone.UnitRoot.GetUnit(3001);
            // The camera looks down on the troop (the unit root looks every 100 ms): it is shown, its
            // HUD handed to the world HUD manager (set up as the client system does; no canvas, nothing
            // drawn), its soldiers shown by the rule of the soldier show table.
            Object.FindObjectOfType<WorldHUDManager>().Init(null);
            FormSystem.Table.SoldierShowTable.Rows.Add(new SoldierShowRule { TroopsMin = 0, TroopsMax = 100000, SoldierShow = 10 });
            FormSystem.Table.SoldierShowTable.InitMap();
            GameObject.Find("SceneCamera").transform.position = new Vector3(40f, 100f, 60f);
            System.Threading.Thread.Sleep(120);
            Assert.True(StandInEngine.RunUntil(() => troop.IsVisible, 50));

            // The troop's last soldiers fall: it plays its death. The script side sends the stage's
            // end twice meanwhile.
            Receive(module, MapServerToClientOpCode.BZ2C_ZoneEntitySyncSoldierData, new ZoneSoldierData { ZoneId = 7, SoldierData = new SoldierData { Serial = 3001, SoldierId = 11, SoldierMax = 500, DeadCount = 500 } });
            StandInEngine.RunFrame();
            Assert.True(troop.IsDeadAnim);
            var reported = new List<string>();
            EventNote.Invoke(EventNoteDefine.EVENT_ZONE_BZ2C_STAGE_END, new ZoneStageEndData { Notify = ev => reported.Add("first " + ev) });
            EventNote.Invoke(EventNoteDefine.EVENT_ZONE_BZ2C_STAGE_END, new ZoneStageEndData { Notify = ev => reported.Add("second " + ev) });
            StandInEngine.RunFrames(2);
            Assert.Empty(reported);
            Assert.True(zone.IsRunning);

            // Once the death is played the stage stops and the first end is reported.
            Assert.True(StandInEngine.RunUntil(() => !troop.IsDeadAnim, 1000));
            StandInEngine.RunFrames(2);
            Assert.Equal(new[] { "first 17002" }, reported);
            Assert.False(zone.IsRunning);
        });
    }

    // A hero's group observes its guild's group directly and also through the troop's group; the
    // troop's group let go, the guild's effect stays with the hero, in its list and its callback's.
    [Fact]
    public void ABuffGroupLetGoLeavesTheGroupItAlsoObservesDirectly()
    {
        StandInEngine.Init();
        new GameObject("FormSystem").AddComponent<FormSystem>().Init(null);
        FormSystem.Table.BuffStatusTable.Rows.Add(new BuffStatusSource { Id = 9001 });
        FormSystem.Table.BuffStatusTable.InitMap();
        var container = new Game.Shared.Buff.StaticBuffContainer(Game.Shared.Buff.BuffOwnerType.Guild, 1);
        Assert.True(container.AddBuff(9001));
        var guild = new Game.Shared.Buff.StaticBuffGroup(Game.Shared.Buff.BuffGroupOwnerType.Guild, 1);
        var troop = new Game.Shared.Buff.StaticBuffGroup(Game.Shared.Buff.BuffGroupOwnerType.Troop, 1);
        var hero = new Game.Shared.Buff.StaticBuffGroup(Game.Shared.Buff.BuffGroupOwnerType.Hero, 1);
        guild.AttachContainer(container);
        troop.AddObserveGroup(guild);
        var shown = new List<uint>();
        hero.RegisterNonStaticBuffCallback(1, buff => shown.Add(buff.BuffId), ids => shown.RemoveAll(ids.Contains));
        hero.AddObserveGroup(guild);
        hero.AddObserveGroup(troop);
        hero.RemoveObserveGroup(troop);
        Assert.Equal(new uint[] { 9001 }, hero.GetAllGroupNonStaticBuffs().Select(buff => buff.BuffId));
        Assert.Contains(9001u, shown);
    }

    static TroopDataToClient HeroTroop(ulong serial, uint player, int x, int y)
    {
        var troop = Troop(serial, player, x, y);
        troop.Heros.Add(new HeroData { HeroId = 71 });
        return troop;
    }

    static NpcDataToClient Npc(ulong serial, int x, int y) => new NpcDataToClient
    {
        Serial = serial, ArmyId = 900, Position = new MapPosition { X = x, Y = y }, Heros = { new HeroData { HeroId = 71 } },
        Soldier = new SoldierData { SoldierId = 11, SoldierMax = 300 }, UnderAttackData = new UnderAttackData(), BuffState = new AllBuffStateData(),
    };

    // The signed-in player 42 as the script side's module query answers the battle scenes.
    public class Commander : SignedInPlayer
    {
        public static List<LocationMarkerPos> GetLocationMarkers() => new List<LocationMarkerPos>();
        public static int ReplayEnds;
        public static void OnPVPBattleReplayEnd() => ReplayEnds++;
    }

    // The client systems with the rows the battle units read, the scene's network module held and
    // attached as ModuleManager does, and a battle scene entered with the parts of its
    // LoadEntryElement the battle rests on (the asset loader is not run).
    static void InScene<TEntry, TModule>(ModuleType type, System.Func<ModuleManager, NetSystem, TModule> newModule, LoadSceneType scene, ScenTransitOperation transit, System.Action<TEntry, TModule> body) where TEntry : GameBaseEntry where TModule : NetworkModule.NetworkModuleBase
    {
        StandInEngine.Init();
        var net = WorldMap.StartMapSystems(("ILModuleQuery", typeof(Commander)));
        Commander.ReplayEnds = 0;
        FormSystem.Table.HeroTable.Rows.Add(new Hero { Id = 71, Energy = 100 });
        FormSystem.Table.HeroTable.InitMap();
        FormSystem.Table.ArmyTable.Rows.Add(new Army { Id = 900 });
        FormSystem.Table.ArmyTable.InitMap();
        FormSystem.Table.BattlefieldCityTable.Rows.Add(new BattlefieldCityRow { Id = 1 });
        FormSystem.Table.BattlefieldCityTable.InitMap();
        FormSystem.Table.BattlefieldHQTable.Rows.Add(new BattlefieldHQRow { Id = 1 });
        FormSystem.Table.BattlefieldHQTable.InitMap();
        FormSystem.Table.CommonSettingsTable.Rows.Add(new CommonSettings { Id = 104, Value = 8f });
        FormSystem.Table.CommonSettingsTable.InitMap();
        TModule module = null;
        if (newModule != null)
            new ModuleQueryAdapter(ChatTests.ManagerOf(type, m => newModule(m, net), out module));
        module?.Attach();
        var entry = new GameObject(typeof(TEntry).Name).AddComponent<TEntry>();
        entry.UpdateTransitDataList(new List<SceneTransitData> { SceneTransitDataGenerator.GenerateSceneTransitDataWithOperation(transit) });
        try
        {
            var entering = entry.EnterScene(LoadSceneType.GameMap, scene);
            Assert.True(StandInEngine.RunUntil(() => entering.IsCompleted, 10));
            body(entry, module);
        }
        finally
        {
            var exiting = entry.ExitScene(scene, LoadSceneType.GameMap);
            Assert.True(StandInEngine.RunUntil(() => exiting.IsCompleted, 10));
            module?.Detach();
            Object.DestroyImmediate(entry.gameObject);
            WorldMap.StopMapSystems();
        }
    }

    // A quest stage of a campaign chapter, as ClientSystemBase enters it from the world map.
    static void InZone(System.Action<Zone, BattleZoneModule> body) =>
        InScene(ModuleType.BattleZoneModule, (m, net) => new BattleZoneModule(m, net), LoadSceneType.GameZone, ScenTransitOperation.ToZoneCloseUIAndQuestStage, body);

    // The arena: its messages come from the script side's windows, no network module of its own.
    static void InArena(System.Action<Arena> body) =>
        InScene<Arena, NetworkModule.NetworkModuleBase>(default, null, LoadSceneType.GamePVP, ScenTransitOperation.ToPVPCloseUIAndInit, (arena, _) => body(arena));

    // The unit pool, the unit root seen by a camera far from the units (none is in view, so no
    // model or HUD is loaded) and the unit selection.
    static UnitRoot LoadUnits(GameBaseEntry entry, List<IGameEntryComponent> components, out UnitPool pool)
    {
        pool = Hold(entry, components, NewUnitPool());
        var camera = new GameObject("SceneCamera").AddComponent<UnityEngine.Camera>();
        camera.transform.SetParent(entry.transform);
        camera.transform.SetPositionAndRotation(new Vector3(3000f, 100f, 3000f), Quaternion.Euler(90f, 0f, 0f));
        var root = Hold(entry, components, new GameObject("UnitRoot").AddComponent<UnitRoot>());
        root.ResetCameraData(camera, 100, 100, 10, 10);
        Hold(entry, components, new GameObject("WorldUnitSelectionController").AddComponent<WorldUnitSelectionController>());
        return root;
    }

    // The zone keeps the selection and the location markers it loads in fields of its own; its UI
    // controller reads the scene camera from the camera controller.
    internal sealed class Zone : ZoneEntry
    {
        protected override void LoadEntryElement()
        {
            _unitRoot = LoadUnits(this, entryComponentList, out _unitPool);
            _cameraController = GetComponentInChildren<UnityEngine.Camera>().gameObject.AddComponent<BRASANO.Game.Camera.ZoneCameraController>();
            Hold(this, entryComponentList, new GameObject("ZoneMessageHandler").AddComponent<ZoneMessageHandler>());
            var markers = new GameObject("ZoneMarkController").AddComponent<ZoneMarkController>();
            markers.LocationMarkers = new GameObject[0];
            Keep("zoneMarkController", Hold(this, entryComponentList, markers));
            Keep("_selectionController", GetEntryComponent<WorldUnitSelectionController>());
            Hold(this, entryComponentList, new GameObject("ZoneUIController").AddComponent<ZoneUIController>());
            HandleEntryComponentLoadEnd();
        }

        void Keep(string field, object component) => typeof(ZoneEntry).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this, component);
    }

    internal sealed class Field : BattlefieldEntry
    {
        protected override void LoadEntryElement()
        {
            _unitRoot = LoadUnits(this, entryComponentList, out _unitPool);
            Hold(this, entryComponentList, new GameObject("BattlefieldMessageHandler").AddComponent<BattlefieldMessageHandler>());
            HandleEntryComponentLoadEnd();
        }
    }

    // The arena keeps its map blocks (here with no slots shown) in a field of its own.
    internal sealed class Arena : PVPEntry
    {
        protected override void LoadEntryElement()
        {
            _unitRoot = LoadUnits(this, entryComponentList, out _unitPool);
            Hold(this, entryComponentList, new GameObject("PVPMessageHandler").AddComponent<PVPMessageHandler>());
            var blocks = new GameObject("PVPMapBlockController").AddComponent<PVPMapBlockController>();
            (blocks.AllyRoot, blocks.EnemyRoot) = (new GameObject("AllyRoot"), new GameObject("EnemyRoot"));
            blocks.AllyRoot.transform.SetParent(blocks.transform);
            blocks.EnemyRoot.transform.SetParent(blocks.transform);
            (blocks.AllyBlocks, blocks.EnemyBlocks) = (new List<PVPMapBlock>(), new List<PVPMapBlock>());
            typeof(PVPEntry).GetField("_mapBlockController", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this, Hold(this, entryComponentList, blocks));
            HandleEntryComponentLoadEnd();
        }
    }
}
