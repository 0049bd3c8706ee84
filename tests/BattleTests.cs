using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BRASANO.Game;
using BRASANO.Game.Map;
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
        // A quest stage of a campaign chapter, as ClientSystemBase enters it from the world map.
        var (zone, module) = Open<Zone, BattleZoneModule>((m, net) => new BattleZoneModule(m, net), LoadSceneType.GameZone, ScenTransitOperation.ToZoneCloseUIAndQuestStage);
        try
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
        }
        finally
        {
            Close(zone, module, LoadSceneType.GameZone);
        }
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
        public List<LocationMarkerPos> GetLocationMarkers() => new List<LocationMarkerPos>();
    }

    // The client systems with the rows the battle units read, a battle scene entry loaded with the
    // parts of its LoadEntryElement the battle rests on (the asset loader is not run), and the
    // scene's network module attached as ModuleManager attaches it.
    static (TEntry, TModule) Open<TEntry, TModule>(System.Func<ModuleManager, NetSystem, TModule> newModule, LoadSceneType scene, ScenTransitOperation transit) where TEntry : GameBaseEntry where TModule : NetworkModule.NetworkModuleBase
    {
        StandInEngine.Init();
        var net = StartClientSystems(new Commander());
        FormSystem.Table.HeroTable.Rows.Add(new Hero { Id = 71, Energy = 100 });
        FormSystem.Table.HeroTable.InitMap();
        FormSystem.Table.ArmyTable.Rows.Add(new Army { Id = 900 });
        FormSystem.Table.ArmyTable.InitMap();
        var module = newModule(null, net);
        module.Attach();
        var entry = new GameObject(typeof(TEntry).Name).AddComponent<TEntry>();
        entry.UpdateTransitDataList(new List<SceneTransitData> { SceneTransitDataGenerator.GenerateSceneTransitDataWithOperation(transit) });
        var entering = entry.EnterScene(LoadSceneType.GameMap, scene);
        Assert.True(StandInEngine.RunUntil(() => entering.IsCompleted, 10));
        return (entry, module);
    }

    static void Close(GameBaseEntry entry, NetworkModule.NetworkModuleBase module, LoadSceneType scene)
    {
        var exiting = entry.ExitScene(scene, LoadSceneType.GameMap);
        Assert.True(StandInEngine.RunUntil(() => exiting.IsCompleted, 10));
        module.Detach();
        Object.DestroyImmediate(entry.gameObject);
        StopClientSystems();
    }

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

    // The zone keeps the selection and the location markers it loads in fields of its own.
    sealed class Zone : ZoneEntry
    {
        protected override void LoadEntryElement()
        {
            _unitRoot = LoadUnits(this, entryComponentList, out _unitPool);
            Hold(this, entryComponentList, new GameObject("ZoneMessageHandler").AddComponent<ZoneMessageHandler>());
            var markers = new GameObject("ZoneMarkController").AddComponent<ZoneMarkController>();
            markers.LocationMarkers = new GameObject[0];
            Keep("zoneMarkController", Hold(this, entryComponentList, markers));
            Keep("_selectionController", GetEntryComponent<WorldUnitSelectionController>());
            HandleEntryComponentLoadEnd();
        }

        void Keep(string field, object component) => typeof(ZoneEntry).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this, component);
    }
}
