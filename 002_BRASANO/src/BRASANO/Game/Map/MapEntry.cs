/*
 * Sets up the map scene and spawns world units. LoadEntryElement queues the map components under
 * one load group and starts that group; the callbacks for camera, unit pool and unit root store
 * those components. Each Create method follows the same steps: take a unit from UnitPool by
 * info.Type, cast it to the expected subclass, name its GameObject, initialize it with the info
 * and attach it to UnitRoot. These methods therefore depend on the pool and the root having loaded
 * first.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using BRASANO.Framework.Camera;
using BRASANO.Game.Camera;
using BRASANO.Game.HUD;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class MapEntry : GameBaseEntry
    {
        #region Properties
        /// <summary>
        /// Returns cameraController as it is, with no load check.
        /// </summary>
        public CameraControllerBase MainCamera 
        { 
            get { return cameraController; }
        }
        #endregion

        #region method
        /// <summary>
        /// Holds, for each army-setting id, the next suffix to use in NPC names; the code here only
        /// adds entries and increments them.
        /// </summary>
        private Dictionary<int, int> npcIdToCount = new Dictionary<int, int>();
        private const string ENTRY_LOAD_GROUP = "MapEntry";
        protected override void LoadEntryElement()
        {
            // Only the camera, pool and root get callbacks, because code in this class reads them;
            // the other components load with a null callback.
            ScheduleLoadEntryComponentAsync<MapCameraController>(ENTRY_LOAD_GROUP, GameEntryComponentType.MapCameraController, (obj) =>
            {
                _cameraController = obj;
            });

            ScheduleLoadEntryComponentAsync<UnitPool>(ENTRY_LOAD_GROUP, GameEntryComponentType.UnitPool, (obj) =>
            {
                _unitPool = obj;
            });

            ScheduleLoadEntryComponentAsync<UnitRoot>(ENTRY_LOAD_GROUP, GameEntryComponentType.UnitRoot, (obj) =>
            {
                ResetUnitRootData(obj);
            });

            ScheduleLoadEntryComponentAsync<MapMessageHandler>(ENTRY_LOAD_GROUP, GameEntryComponentType.MapMessageHandler, null);
            ScheduleLoadEntryComponentAsync<MapUIController>(ENTRY_LOAD_GROUP, GameEntryComponentType.MapUIController, null);
            ScheduleLoadEntryComponentAsync<WorldDecorationController>(ENTRY_LOAD_GROUP, GameEntryComponentType.WorldDecorationController, null);
            ScheduleLoadEntryComponentAsync<MapMarkController>(ENTRY_LOAD_GROUP, GameEntryComponentType.MapMarkController, null);
            ScheduleLoadEntryComponentAsync<MapCityRealmController>(ENTRY_LOAD_GROUP, GameEntryComponentType.MapCityRealmController, null);
            ScheduleLoadEntryComponentAsync<MapResourceFertileController>(ENTRY_LOAD_GROUP, GameEntryComponentType.MapResourceFertileController, null);
            ScheduleLoadEntryComponentAsync<MapGuildBuildingAffectAreaController>(ENTRY_LOAD_GROUP, GameEntryComponentType.MapGuildBuildingAffectAreaController, null);
            ScheduleLoadEntryComponentAsync<TroopTrailLineController>(ENTRY_LOAD_GROUP, GameEntryComponentType.TroopTrailLineController, null);
            ScheduleLoadEntryComponentAsync<CastleTeleportController>(ENTRY_LOAD_GROUP, GameEntryComponentType.CastleTeleportController, null);
            ScheduleLoadEntryComponentAsync<WorldTouchUnitHintController>(ENTRY_LOAD_GROUP, GameEntryComponentType.WorldTouchUnitHintController, null);
            ScheduleLoadEntryComponentAsync<WorldTouchController>(ENTRY_LOAD_GROUP, GameEntryComponentType.WorldTouchController, null);
            ScheduleLoadEntryComponentAsync<WorldUnitSelectionController>(ENTRY_LOAD_GROUP, GameEntryComponentType.WorldUnitSelectionController, null);
            // Starts loading the group that every call above was queued into.
            StartLoadByGroup(ENTRY_LOAD_GROUP);
        }

        private void ResetUnitRootData(UnitRoot unitRoot)
        {
            _unitRoot = unitRoot;
            // Reads the camera through cameraController, so the camera component must already be
            // set when the unit root's callback runs.
            unitRoot.ResetCameraData(cameraController.mainCamera,
                120,
                120,
                40,
                40);
        }

        protected override void HandleEntryComponentLoadEnd()
        {
            CommonUtility.Debug.Log("Handle Map Entry Load End");
            // Logs first, then lets the base class finish the load-end handling.
            base.HandleEntryComponentLoadEnd();
        }

        public TroopUnit CreateTroop(TroopUnitInfo info)
        {
            // The as cast yields null if info.Type produces a different unit class, and the next
            // line would then throw, so info.Type must match the requested subclass.
            TroopUnit unit = UnitPool.CreateUnit(info.Type) as TroopUnit;
            unit.Transform.gameObject.name = info.Name;
            // Init runs before Attach, so the unit is set up from its info before it joins
            // UnitRoot.
            unit.Init(info);
            UnitRoot.Attach(unit);
            return unit;
        }

        public ScoutUnit CreateScout(ScoutUnitInfo info)
        {
            ScoutUnit unit = UnitPool.CreateUnit(info.Type) as ScoutUnit;
            unit.Transform.gameObject.name = info.Name;
            unit.Init(info);
            UnitRoot.Attach(unit);
            return unit;
        }

        public CastleUnit CreateCastle(CastleUnitInfo info)
        {
            CastleUnit unit = UnitPool.CreateUnit(info.Type) as CastleUnit;
            unit.Transform.gameObject.name = info.Name;
            unit.Init(info);
            UnitRoot.Attach(unit);
            return unit;
        }

        public CityUnit CreateCity(CityUnitInfo info)
        {
            CityUnit unit = UnitPool.CreateUnit(info.Type) as CityUnit;
            unit.Transform.gameObject.name = info.Name;
            unit.Init(info);
            UnitRoot.Attach(unit);
            return unit;
        }

        public ResourceNodeUnit CreateResourceNode(ResourceNodeUnitInfo info)
        {
            ResourceNodeUnit unit = UnitPool.CreateUnit(info.Type) as ResourceNodeUnit;
            // The name is built from the resource level and its localized name, not from
            // info.Name.
            unit.Transform.gameObject.name = $"等級{info.ResourceSetting.Level}{FormSystem.GetString(info.ResourceSetting.Name)}";
            unit.Init(info);
            UnitRoot.Attach(unit);
            return unit;
        }

        public NpcUnit CreateNpc(NpcUnitInfo info)
        {
            NpcUnit unit = UnitPool.CreateUnit(info.Type) as NpcUnit;
            // The first NPC of an army id starts with a counter entry of 0.
            if (!npcIdToCount.ContainsKey(info.ArmySetting.Id))
            {
                npcIdToCount.Add(info.ArmySetting.Id, 0);
            }
            // The counter is padded to four digits: the first two NPCs with id 1005 are named
            // Npc10050000 and Npc10050001.
            unit.Transform.gameObject.name = $"Npc{info.ArmySetting.Id}{npcIdToCount[info.ArmySetting.Id]:D4}";
            // The counter is incremented after naming, so each number is used once per id.
            npcIdToCount[info.ArmySetting.Id]++;
            unit.Init(info);
            UnitRoot.Attach(unit);
            return unit;
        }

        public FortressUnit CreateFortress(FortressUnitInfo info)
        {
            FortressUnit unit = UnitPool.CreateUnit(info.Type) as FortressUnit;
            // Fortresses are named from their army-setting id rather than info.Name, e.g.
            // "Fortress 7".
            unit.Transform.gameObject.name = $"Fortress {info.ArmySetting.Id}";
            unit.Init(info);
            UnitRoot.Attach(unit);
            return unit;
        }

        public RallyUnit CreateRally(RallyUnitInfo info)
        {
            RallyUnit unit = UnitPool.CreateUnit(info.Type) as RallyUnit;
            unit.Transform.gameObject.name = info.Name;
            unit.Init(info);
            UnitRoot.Attach(unit);
            return unit;
        }

        public CollectUnit CreateWine(CollectUnitInfo info)
        {
            var unit = UnitPool.CreateUnit(info.Type) as CollectUnit;
            unit.Transform.gameObject.name = info.Name;
            unit.Init(info);
            UnitRoot.Attach(unit);
            return unit;
        } 

        public CaveUnit CreateCave(CaveUnitInfo info)
        {
            var unit = UnitPool.CreateUnit(info.Type) as CaveUnit;
            unit.Transform.gameObject.name = info.Name;
            unit.Init(info);
            UnitRoot.Attach(unit);
            return unit;
        }

        public BunkerUnit CreateBunker(BunkerUnitInfo info)
        {
            var unit = UnitPool.CreateUnit(info.Type) as BunkerUnit;
            unit.Transform.gameObject.name = info.Name;
            unit.Init(info);
            UnitRoot.Attach(unit);
            return unit;
        }

        /// <summary>
        /// Guild buildings go through the same pool, init and attach steps; their affect circle is
        /// shown separately by MapGuildBuildingAffectAreaController on tap.
        /// </summary>
        public GuildBuildingUnit CreateGuildBuilding(GuildBuildingUnitInfo info)
        {
            var unit = UnitPool.CreateUnit(info.Type) as GuildBuildingUnit;
            unit.Transform.gameObject.name = info.Name;
            unit.Init(info);
            UnitRoot.Attach(unit);
            return unit;
        }
        #endregion
    }
}
