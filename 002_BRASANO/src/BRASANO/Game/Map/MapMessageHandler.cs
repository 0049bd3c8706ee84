/*
 * Connects server map messages to the map world. InitByEntry stores the MapEntry and registers one
 * EventNote handler per server message id, and ReleaseWithCallback removes the same set. Unit-info
 * messages go to Create handlers, which call Detach on the id and then a MapEntry factory. Update
 * messages look up the unit by serial in UnitRoot and pass the payload on only if that unit
 * implements the matching receiver interface; messages for unknown units are dropped without
 * error. Damage and swarm messages also show floating text through WorldTextManager, and the
 * public methods at the end turn player commands on troops and scouts into NetSystem requests.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using Game.Protobuf.Types;
using CommonUtility;
using TeachingSystem;
using Game.Protobuf.Entity;


namespace BRASANO.Game.Map
{

    /// <summary>
    /// 处理来自服务器的地图单位通知
    /// </summary>
    public class MapMessageHandler : MonoBehaviour, IGameEntryComponent, ITouchToNetworkEventExtension
    {

        /// <summary>
        /// Assigned only in InitByEntry, and every handler below dereferences it through
        /// world.UnitRoot, so InitByEntry must run before any registered message is dispatched.
        /// </summary>
        private MapEntry world;

        public void InitByEntry(GameBaseEntry entry)
        {
            // The as-cast yields null for any entry that is not a MapEntry, and every later
            // handler would then throw on world.UnitRoot.
            world = entry as MapEntry;

            // Registration comes after world is assigned, so a handler reached through this path
            // never sees world unset.
            RegisterEventNote();
        }

        private void RegisterEventNote()
        {
            CommonUtility.Debug.Log("Init Event Note Reigster", null);
            // Each Add binds a server message id, cast to ushort, to a typed handler. Every Add
            // here has a Remove in RemoveEventNote with the same id, type arguments and method
            // group. A new message must be added to both lists, or its handler stays hooked after
            // release.
            EventNote.Add<M2CBattleRoundDamage>((ushort)(short)ServerMessageRange.M2CBattleRoundDamage, M2C_BattleRoundDamage);
            EventNote.Add<M2CBattleSkillDamage>((ushort)ServerMessageRange.M2CBattleSkillDamage, M2C_BattleSkillDamage);
            EventNote.Add<M2CEntityChangeName>((ushort)ServerMessageRange.M2CEntityChangeName, M2C_EntityChangeName);
            // MapCityReborn carries the same CityUnitInfo payload as MapInfoCity but goes to
            // M2C_CityReborn, which passes true to Detach before recreating the city.
            EventNote.Add<CityUnitInfo>((ushort)(short)ServerMessageRange.MapCityReborn, M2C_CityReborn);
            // The destroy message delivers two values, the entity serial and the removal reason,
            // so it uses the two-type-argument overload, and its Remove must use the same
            // overload.
            EventNote.Add<ulong, EntityRemoveReason>((ushort)ServerMessageRange.M2CEntityDestroy, M2C_EntityDestroy);
            EventNote.Add<CastleUnitInfo>((ushort)ServerMessageRange.MapInfoCastle, CreateCastle);
            EventNote.Add<TroopUnitInfo>((ushort)ServerMessageRange.MapInfoTroop, CreateTroop);
            EventNote.Add<CityUnitInfo>((ushort)ServerMessageRange.MapInfoCity, CreateCity);
            EventNote.Add<ResourceNodeUnitInfo>((ushort)ServerMessageRange.MapInfoResource, CreateResource);
            EventNote.Add<RallyUnitInfo>((ushort)ServerMessageRange.MapInfoRally, CreateRally);
            EventNote.Add<ScoutUnitInfo>((ushort)ServerMessageRange.MapInfoScout, CreateScout);
            EventNote.Add<CollectUnitInfo>((ushort)ServerMessageRange.MapInfoCollect, CreateCollect);
            EventNote.Add<CaveUnitInfo>((ushort)ServerMessageRange.MapCave, CreateCave);
            EventNote.Add<BunkerUnitInfo>((ushort)ServerMessageRange.MapBunker, CreateBunker);
            EventNote.Add<GuildBuildingUnitInfo>((ushort)ServerMessageRange.MapGuildBuilding, CreateGuildBuilding);
            EventNote.Add<ResourceUpdateData>((ushort)ServerMessageRange.M2CEntityResourceUpdate, UpdataResource);
            EventNote.Add<EntitySoldierUpdate>((ushort)ServerMessageRange.M2CEntitySoldierUpdate, UpdateRally);
            // Teleport and upgrade both reuse CastleUnitInfo. Their handlers first try to notify
            // an existing castle and build a new one only when none answers.
            EventNote.Add<CastleUnitInfo>((ushort)ServerMessageRange.M2cCastleTeleport, M2C_CastleTeleport);
            EventNote.Add<CastleUnitInfo>((ushort)ServerMessageRange.M2CCastleUpgrade, M2C_CastleUpgrade);
            EventNote.Add<M2CEntityLevelData>((ushort)ServerMessageRange.M2CEntityLevelData, M2C_EntiyLevelData);

            // Per-unit state updates start here. Each handler looks up the unit by the payload's
            // Serial and forwards the payload to one receiver interface.
            EventNote.Add<MovingStateData>((ushort)ServerMessageRange.MovingStateData, UpdateMovingState);
            EventNote.Add<MovingProgressData>((ushort)ServerMessageRange.MovingProgressData, UpdateMovingProgress);
            EventNote.Add<HelderStateData>((ushort)ServerMessageRange.HelderStateData, UpdateHelderState);
            EventNote.Add<TargetStateData>((ushort)ServerMessageRange.TargetStateData, UpdateTargetState);
            EventNote.Add<SoldierData>((ushort)ServerMessageRange.SoldierData, UpdateSoldierData);
            EventNote.Add<M2CEntityCastSkill>((ushort)ServerMessageRange.M2CEntityCastSkill, EntityCastSkill);
            EventNote.Add<NpcUnitInfo>((ushort)ServerMessageRange.MapNpcUnit, CreateNpc);

            // These two are keyed by MsgDefines rather than ServerMessageRange and take no
            // payload. Their handlers read the current ids from ModuleQueryAdapter when they run.
            EventNote.Add(MsgDefines.UpdateGuildInfo, UpdateGuildInfo);
            EventNote.Add(MsgDefines.UpdateCountryInfo, UpdateCountryInfo);
            EventNote.Add<HolderStateData>((ushort)ServerMessageRange.HolderStateData, UpdateHolderState);
            EventNote.Add<RallyStatusData>((ushort)ServerMessageRange.RallyStatusData, UpdateRallyStatus);

            EventNote.Add<M2CEntityGuildConfig>((ushort)ServerMessageRange.M2CEntityGuildConfig, UpdateGuildConfig);
            EventNote.Add<TowerHpData>((ushort)ServerMessageRange.TowerHpData, UpdateTowerHp);
            EventNote.Add<DefendTroopHeroData>((ushort)ServerMessageRange.DefendTroopHeroData, UpdateDefendTroopHero);
            EventNote.Add<SiegeTimeData>((ushort)ServerMessageRange.MapSiegeTimeData, UpdateSiegeTime);
            EventNote.Add<AllBuffStateData>((ushort)ServerMessageRange.MapAllBuffStateData, UpdateBuffStateData);
            EventNote.Add<M2CEntityChangeCountry>((ushort)ServerMessageRange.M2CEntityChangeCountry, ChangeCountry);

            EventNote.Add<M2CEntityGuildFlag>((ushort)ServerMessageRange.M2CEntityGuildFlag, UpdateGuildFlag);
            EventNote.Add<M2CEntityChangeAvatar>((ushort)ServerMessageRange.M2CEntityChangeAvatar, ChangeAvatar);
            EventNote.Add<M2CEntityChangeEmpire>((ushort)ServerMessageRange.M2CEntityChangeEmpire, ChangeEmpire);

            EventNote.Add<M2CEntityCityFirstOccupied>((ushort)ServerMessageRange.M2CEntityCityFirstOccupied, CityFirstOccupy);

            EventNote.Add<FortressUnitInfo>((ushort)ServerMessageRange.MapInfoFortress, CreateFortress);

            EventNote.Add<CollectUpdateData>((ushort)ServerMessageRange.M2CEntityCollectUpdate, UpdateCollect);
            EventNote.Add<CaveUpdateData>((ushort)ServerMessageRange.M2CEntityCaveUpdate, UpdateCave);
            EventNote.Add<M2CEntityCollected>((ushort)ServerMessageRange.M2CEntityCollected, EntityCollected);
            EventNote.Add<M2CEntitySwarm>((ushort)ServerMessageRange.M2CEntitySwarm, EntitySwarm);
            EventNote.Add<UnderAttackData>((ushort)ServerMessageRange.M2CEntityUndarAttack, UpdateUnderAttackData);
            EventNote.Add<WallData>((ushort)ServerMessageRange.WallData, UpdateWallData);
            EventNote.Add<M2CEntitySkinChange>((ushort)ServerMessageRange.M2CEntitySkinChange, UpdateSkinChange);
            EventNote.Add<GuildBuildingStateUpdate>((ushort)ServerMessageRange.GuildBuildingStateUpdate, UpdateGuildBuildingState);
        }

        private void RemoveEventNote()
        {
            // Mirrors RegisterEventNote entry by entry. Each id, type argument list and method
            // group must match its Add so the same delegate is unhooked.
            EventNote.Remove<M2CBattleRoundDamage>((ushort)ServerMessageRange.M2CBattleRoundDamage, M2C_BattleRoundDamage);
            EventNote.Remove<M2CBattleSkillDamage>((ushort)ServerMessageRange.M2CBattleSkillDamage, M2C_BattleSkillDamage);
            EventNote.Remove<M2CEntityChangeName>((ushort)ServerMessageRange.M2CEntityChangeName, M2C_EntityChangeName);
            EventNote.Remove<CityUnitInfo>((ushort)ServerMessageRange.MapCityReborn, M2C_CityReborn);
            EventNote.Remove<ulong, EntityRemoveReason>((ushort)ServerMessageRange.M2CEntityDestroy, M2C_EntityDestroy);
            EventNote.Remove<CastleUnitInfo>((ushort)ServerMessageRange.MapInfoCastle, CreateCastle);
            EventNote.Remove<TroopUnitInfo>((ushort)ServerMessageRange.MapInfoTroop, CreateTroop);
            EventNote.Remove<CityUnitInfo>((ushort)ServerMessageRange.MapInfoCity, CreateCity);
            EventNote.Remove<ResourceNodeUnitInfo>((ushort)ServerMessageRange.MapInfoResource, CreateResource);
            EventNote.Remove<ResourceUpdateData>((ushort)ServerMessageRange.M2CEntityResourceUpdate, UpdataResource);
            EventNote.Remove<RallyUnitInfo>((ushort)ServerMessageRange.MapInfoRally, CreateRally);
            EventNote.Remove<EntitySoldierUpdate>((ushort)ServerMessageRange.M2CEntitySoldierUpdate, UpdateRally);
            EventNote.Remove<ScoutUnitInfo>((ushort)ServerMessageRange.MapInfoScout, CreateScout);
            EventNote.Remove<CollectUnitInfo>((ushort)ServerMessageRange.MapInfoCollect, CreateCollect);
            EventNote.Remove<CaveUnitInfo>((ushort)ServerMessageRange.MapCave, CreateCave);
            EventNote.Remove<BunkerUnitInfo>((ushort)ServerMessageRange.MapBunker, CreateBunker);
            EventNote.Remove<GuildBuildingUnitInfo>((ushort)ServerMessageRange.MapGuildBuilding, CreateGuildBuilding);
            EventNote.Remove<CastleUnitInfo>((ushort)ServerMessageRange.M2cCastleTeleport, M2C_CastleTeleport);
            EventNote.Remove<CastleUnitInfo>((ushort)ServerMessageRange.M2CCastleUpgrade, M2C_CastleUpgrade);
            EventNote.Remove<M2CEntityLevelData>((ushort)ServerMessageRange.M2CEntityLevelData, M2C_EntiyLevelData);

            EventNote.Remove<MovingStateData>((ushort)ServerMessageRange.MovingStateData, UpdateMovingState);
            EventNote.Remove<MovingProgressData>((ushort)ServerMessageRange.MovingProgressData, UpdateMovingProgress);
            EventNote.Remove<HelderStateData>((ushort)ServerMessageRange.HelderStateData, UpdateHelderState);
            EventNote.Remove<TargetStateData>((ushort)ServerMessageRange.TargetStateData, UpdateTargetState);
            EventNote.Remove<SoldierData>((ushort)ServerMessageRange.SoldierData, UpdateSoldierData);
            EventNote.Remove<M2CEntityCastSkill>((ushort)ServerMessageRange.M2CEntityCastSkill, EntityCastSkill);
            EventNote.Remove<NpcUnitInfo>((ushort)ServerMessageRange.MapNpcUnit, CreateNpc);
            EventNote.Remove(MsgDefines.UpdateGuildInfo, UpdateGuildInfo);
            EventNote.Remove(MsgDefines.UpdateCountryInfo, UpdateCountryInfo);
            EventNote.Remove<HolderStateData>((ushort)ServerMessageRange.HolderStateData, UpdateHolderState);
            EventNote.Remove<RallyStatusData>((ushort)ServerMessageRange.RallyStatusData, UpdateRallyStatus);
            EventNote.Remove<M2CEntityGuildConfig>((ushort)ServerMessageRange.M2CEntityGuildConfig, UpdateGuildConfig);
            EventNote.Remove<TowerHpData>((ushort)ServerMessageRange.TowerHpData, UpdateTowerHp);
            EventNote.Remove<DefendTroopHeroData>((ushort)ServerMessageRange.DefendTroopHeroData, UpdateDefendTroopHero); 
            EventNote.Remove<SiegeTimeData>((ushort)ServerMessageRange.MapSiegeTimeData, UpdateSiegeTime); 
            EventNote.Remove<AllBuffStateData>((ushort)ServerMessageRange.MapAllBuffStateData, UpdateBuffStateData); 
            EventNote.Remove<M2CEntityChangeCountry>((ushort)ServerMessageRange.M2CEntityChangeCountry, ChangeCountry);
            EventNote.Remove<M2CEntityGuildFlag>((ushort)ServerMessageRange.M2CEntityGuildFlag, UpdateGuildFlag);
            EventNote.Remove<M2CEntityChangeAvatar>((ushort)ServerMessageRange.M2CEntityChangeAvatar, ChangeAvatar);
            EventNote.Remove<M2CEntityChangeEmpire>((ushort)ServerMessageRange.M2CEntityChangeEmpire, ChangeEmpire);
            EventNote.Remove<M2CEntityCityFirstOccupied>((ushort)ServerMessageRange.M2CEntityCityFirstOccupied, CityFirstOccupy);
            EventNote.Remove<FortressUnitInfo>((ushort)ServerMessageRange.MapInfoFortress, CreateFortress);
            EventNote.Remove<CollectUpdateData>((ushort)ServerMessageRange.M2CEntityCollectUpdate, UpdateCollect);
            EventNote.Remove<CaveUpdateData>((ushort)ServerMessageRange.M2CEntityCaveUpdate, UpdateCave);
            EventNote.Remove<M2CEntityCollected>((ushort)ServerMessageRange.M2CEntityCollected, EntityCollected);
            EventNote.Remove<M2CEntitySwarm>((ushort)ServerMessageRange.M2CEntitySwarm, EntitySwarm);
            EventNote.Remove<UnderAttackData>((ushort)ServerMessageRange.M2CEntityUndarAttack, UpdateUnderAttackData);
            EventNote.Remove<WallData>((ushort)ServerMessageRange.WallData, UpdateWallData);
            EventNote.Remove<M2CEntitySkinChange>((ushort)ServerMessageRange.M2CEntitySkinChange, UpdateSkinChange);
            EventNote.Remove<GuildBuildingStateUpdate>((ushort)ServerMessageRange.GuildBuildingStateUpdate, UpdateGuildBuildingState);
        }
        
        public void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
        {
            // Handlers are removed before the callback runs, so by the time the caller is told
            // this component is released, the registered messages no longer reach its handlers.
            RemoveEventNote();
            callback?.Invoke(this);
        }

        private void M2C_BattleRoundDamage(M2CBattleRoundDamage battleRoundDamage)
        {
            // Serial identifies the unit that took the round damage. An unknown serial skips the
            // text, and because null fails the is-check below, it also skips the receiver call.
            IUnit unit = world.UnitRoot.GetUnit(battleRoundDamage.Serial);
            if (unit != null)
            {
                float height = 0;
                // Structures, resource nodes and troops held by a resource node get the text
                // placed at a fixed height of 9. All other units keep y at 0.
                if (GetNeedFixDamagePostion(unit))
                {
                    height = 9f;
                }
                // The unit's own y is discarded. A unit at (12, 3, 40) gets text at (12, 10, 40)
                // when the height is fixed, and at (12, 1, 40) otherwise, because Vector3.up adds
                // 1.
                var conditionPosition = new Vector3(unit.Transform.position.x, height, unit.Transform.position.z) + Vector3.up;
                // Text is shown whatever the sign of DamageValue; only the receiver call below is
                // filtered.
                WorldTextManager.Instance.ShowCommonDamageText(conditionPosition, battleRoundDamage.DamageValue);
            }

            if (unit is IBattleInfoReceiver receiver)
            {
                // Only negative values reach the receiver. Zero or positive values produce
                // floating text alone.
                if (battleRoundDamage.DamageValue < 0)
                {
                    receiver.OnTakingRoundDamage(battleRoundDamage);
                }
            }
        }

        private void M2C_BattleSkillDamage(M2CBattleSkillDamage skillDamage)
        {
            // ToSerial is the damaged unit, and both the text and the receiver call target it.
            IUnit unit = world.UnitRoot.GetUnit(skillDamage.ToSerial);
            if (unit != null)
            {
                float height = 0;
                if (GetNeedFixDamagePostion(unit))
                {
                    // Skill text uses 10 where round damage uses 9, so a fixed unit's skill number
                    // appears at y 11 and its round damage number at y 10.
                    height = 10f;
                }
                Vector3 conditionPosition = new Vector3(unit.Transform.position.x, height, unit.Transform.position.z) + Vector3.up;
                WorldTextManager.Instance.ShowSkillDamageText(conditionPosition, skillDamage.DamageValue);
            }

            if (unit is IBattleInfoReceiver battleInfoReceiver)
            {
                // DamageValue < 0 （减生命）
                if (skillDamage.DamageValue < 0)
                {
                    battleInfoReceiver.OnTakingSkillDamage(skillDamage);
                }
            }
        }

        private void M2C_EntityChangeName(M2CEntityChangeName changeName)
        {
            // A missing unit, or one without IUnitInfoReceiver, drops the rename without any
            // effect.
            if (world.UnitRoot.GetUnit(changeName.Serial) is IUnitInfoReceiver receiver)
            {
                receiver.OnNameChange(changeName.Name);
            }
        }
        
        private void M2C_CityReborn(CityUnitInfo cityUnitInfo)
        {
            // Passes true to Detach, whereas the plain CreateCity handler passes only the id, then
            // builds the city again from the full info.
            world.UnitRoot.Detach(cityUnitInfo.Id, true);
            world.CreateCity(cityUnitInfo);
        }

        private void M2C_CastleReborn(CastleUnitInfo castleUnitInfo)
        {
            // Same sequence as M2C_CityReborn: Detach with true, then a fresh castle from the
            // message.
            world.UnitRoot.Detach(castleUnitInfo.Id, true);
            world.CreateCastle(castleUnitInfo);
        }

        private void M2C_CastleTeleport(CastleUnitInfo castle)
        {
            // An existing castle that implements ICastleInfoReceiver is told to move to
            // castle.Position itself. Otherwise the castle is built from the message, and only the
            // arrival effect plays.
            if(world.UnitRoot.GetUnit(castle.Id) is ICastleInfoReceiver receiver)
            {
                receiver.OnTeleport(castle.Position);
            }
            else
            {
                CastleUnit newcastle = world.CreateCastle(castle);
                // Works on the CastleUnit returned by CreateCastle, so the effect plays on the
                // newly built unit and not on any earlier one.
                newcastle.PlayTeleportEndEffect();
            }
        }
        private void M2C_CastleUpgrade(CastleUnitInfo castle)
        {
            if(world.UnitRoot.GetUnit(castle.Id) is ICastleInfoReceiver receiver)
            {
                // An existing castle plays its own upgrade handling. Otherwise a castle is built
                // from the message, and the same upgrade call is made on it at once.
                receiver.OnPlayerCastleUpgrade();
            }
            else
            {
                CastleUnit newcastle = world.CreateCastle(castle);
                newcastle.OnPlayerCastleUpgrade();
            }
        }

        private void M2C_EntiyLevelData(M2CEntityLevelData levelData)
        {
            if(world.UnitRoot.GetUnit(levelData.Serial) is ILevelInfoReceiver receiver)
            {
                // The whole M2CEntityLevelData is passed on, not just a level number.
                receiver.OnLevelChange(levelData);
            }
        }

        private void CreateCastle(CastleUnitInfo castleUnitInfo)
        {
            // Every info message for a unit kind follows this pattern: Detach on the id, then the
            // matching MapEntry factory. A repeated info message for an id already on the map
            // therefore goes through Detach before the new unit is built.
            world.UnitRoot.Detach(castleUnitInfo.Id);
            world.CreateCastle(castleUnitInfo);
        }

        private void CreateTroop(TroopUnitInfo troopUnitInfo)
        {
            world.UnitRoot.Detach(troopUnitInfo.Id);
            world.CreateTroop(troopUnitInfo);
        }

        private void CreateScout(ScoutUnitInfo scoutUnitInfo)
        {
            world.UnitRoot.Detach(scoutUnitInfo.Id);
            world.CreateScout(scoutUnitInfo);
        }

        private void CreateCity(CityUnitInfo cityUnitInfo)
        {
            world.UnitRoot.Detach(cityUnitInfo.Id);
            world.CreateCity(cityUnitInfo);
        }

        private void CreateResource(ResourceNodeUnitInfo resourceUnitInfo)
        {
            world.UnitRoot.Detach(resourceUnitInfo.Id);
            world.CreateResourceNode(resourceUnitInfo);
        }

        private void UpdataResource(ResourceUpdateData data)
        {
            // The negated pattern returns early when the unit is missing or is not an
            // IResInfoReceiver. The language treats receiver as assigned after the guard because
            // the failing branch returns.
            if (!(world.UnitRoot.GetUnit(data.Serial) is IResInfoReceiver receiver)) return;
            receiver.OnResourceUpdate(data);
        }

        private void CreateCollect(CollectUnitInfo wineUnitInfo)
        {
            world.UnitRoot.Detach(wineUnitInfo.Id);
            // Collect-point info is built by MapEntry.CreateWine, and later updates for it arrive
            // through UpdateCollect and EntityCollected.
            world.CreateWine(wineUnitInfo);
        }

        private void UpdateCollect(CollectUpdateData data)
        {
            // Uses the same early-return guard as UpdataResource, with ICollectInfoReceiver.
            if (!(world.UnitRoot.GetUnit(data.Serial) is ICollectInfoReceiver receiver)) return;
            receiver.OnCollectUpdate(data);
        }
        private void CreateCave(CaveUnitInfo caveInfo)
        {
            world.UnitRoot.Detach(caveInfo.Id);
            world.CreateCave(caveInfo);
        }

        private void UpdateCave(CaveUpdateData data)
        {
            // Cave updates follow the same guard, with ICaveInfoReceiver, so a cave not yet
            // created ignores them.
            if (!(world.UnitRoot.GetUnit(data.Serial) is ICaveInfoReceiver receiver)) return;
            receiver.OnCaveUpdate(data);
        }

        private void CreateRally(RallyUnitInfo rallyUnitInfo)
        {
            world.UnitRoot.Detach(rallyUnitInfo.Id);
            world.CreateRally(rallyUnitInfo);
        }

        private void CreateNpc(NpcUnitInfo npcInfo)
        {
            world.UnitRoot.Detach(npcInfo.Id);
            world.CreateNpc(npcInfo);
        }

        private void CreateFortress(FortressUnitInfo fortInfo)
        {
            world.UnitRoot.Detach(fortInfo.Id);
            // Fortress info takes the same Detach-then-create path. GetNeedFixDamagePostion lists
            // Fortress, so damage text over it is lifted.
            world.CreateFortress(fortInfo);
        }

        private void UpdateRally(EntitySoldierUpdate data)
        {
            // Soldier updates go to IRallyInfoReceiver.OnRallyInfoUpdate, the same interface
            // UpdateRallyStatus uses for status changes.
            if (!(world.UnitRoot.GetUnit(data.Serial) is IRallyInfoReceiver receiver)) return;
            receiver.OnRallyInfoUpdate(data);
        }

        private void CreateBunker(BunkerUnitInfo bunkerUnitInfo)
        {
            world.UnitRoot.Detach(bunkerUnitInfo.Id);
            world.CreateBunker(bunkerUnitInfo);
        }

        private void CreateGuildBuilding(GuildBuildingUnitInfo unitInfo)
        {
            world.UnitRoot.Detach(unitInfo.Id);
            world.CreateGuildBuilding(unitInfo);
        }

        private void M2C_EntityDestroy(ulong entitySerial, EntityRemoveReason reason)
        {
            // The player's own castle is never removed by this message, whatever reason the server
            // gives.
            if(entitySerial == world.UnitRoot.PlayerCastleId)
            {
                return;
            }
            // Only EntityRemoveReason.Dead counts as destruction. Any other reason detaches with
            // destroy set to false.
            bool destroy = reason == EntityRemoveReason.Dead;
            // Looked up before Detach, so the NPC check sees the unit while it is still registered
            // in UnitRoot.
            IUnit killed = world.UnitRoot.GetUnit(entitySerial);
            if (destroy && killed is NpcUnit)
            {
                // The teaching event fires only for an NPC that died, not for one removed for
                // another reason.
                TeachSystem.TriggerLockActionEndEvent(TeachLockActionEndEvent.DefeatAnyNpc);
            }
            // This is the only Detach call that passes a third argument, false, after the destroy
            // flag.
            world.UnitRoot.Detach(entitySerial, destroy, false);
            // The cached info for the serial is removed after the detach, even when no unit with
            // that serial was on the map.
            UnitInfoSystem.RemoveUnitInfo(entitySerial);
        }
        
        private void UpdateHelderState(HelderStateData info)
        {
            // HelderStateData and HolderStateData go to separate receiver interfaces through
            // separate handlers. Both use the same lookup-and-forward pattern.
            if( world.UnitRoot.GetUnit(info.Serial) is IHelderInfoReceiver receiver)
            {
                receiver.OnHelderInfoChange(info);
            }
        }

        private void UpdateHolderState(HolderStateData info)
        {
            if(world.UnitRoot.GetUnit(info.Serial) is IHolderInfoReceiver receiver)
            {
                receiver.OnHolderInfoChange(info);
            }
        }

        private void UpdateMovingState(MovingStateData info)
        {
            // Moving state and moving progress share IMovingInfoReceiver but call different
            // methods, so one receiver gets both streams for the same unit.
            if (world.UnitRoot.GetUnit(info.Serial) is IMovingInfoReceiver receiver)
            {
                receiver.OnMovingInfoChange(info);
            }
        }
        
        private void UpdateMovingProgress(MovingProgressData info)
        {
            if (world.UnitRoot.GetUnit(info.Serial) is IMovingInfoReceiver receiver)
            {
                receiver.OnMovingProgressChange(info);
            }
        }

        private void UpdateTargetState(TargetStateData info)
        {
            // A unit without ITargetInfoReceiver ignores target changes, even when it handles
            // other updates.
            if (world.UnitRoot.GetUnit(info.Serial) is ITargetInfoReceiver receiver)
            {
                receiver.OnTargetInfoChange(info);
            }
        }

        private void UpdateRallyStatus(RallyStatusData info)
        {
            if (world.UnitRoot.GetUnit(info.Serial) is IRallyInfoReceiver receiver)
            {
                receiver.OnRallyStatusChange(info);
            }
        }

        private void UpdateGuildConfig(M2CEntityGuildConfig guildConfig)
        {
            if (world.UnitRoot.GetUnit(guildConfig.Serial) is IUnitInfoReceiver receiver)
            {
                // Guild config, guild flag, name and country all go to IUnitInfoReceiver, each
                // through its own method.
                receiver.OnGuildInfoChange(guildConfig);
            }
        }

        private void UpdateTowerHp(TowerHpData towerHpData)
        {
            if (world.UnitRoot.GetUnit(towerHpData.Serial) is ITowerHpReceiver receiver)
            {
                // Tower hp has its own interface, separate from IBattleInfoReceiver, which
                // receives damage.
                receiver.OnTowerHpChange(towerHpData);
            }
        }

        private void UpdateSiegeTime(SiegeTimeData siegeTimeData)
        {
            // Siege time and first-occupy both go to ICityInfoReceiver.
            if (world.UnitRoot.GetUnit(siegeTimeData.Serial) is ICityInfoReceiver receiver)
            {
                receiver.OnSiegeTimeChange(siegeTimeData);
            }
        }
        
        private void UpdateDefendTroopHero(DefendTroopHeroData defendTroopHero)
        {
            if (world.UnitRoot.GetUnit(defendTroopHero.Serial) is IDefendTroopHeroReceiver receiver)
            {
                receiver.OnDefendTroopHeroChange(defendTroopHero);
            }
        }

        private void UpdateSoldierData(SoldierData info)
        {
            // Soldier data, cast skill and both damage kinds all go to IBattleInfoReceiver.
            if (world.UnitRoot.GetUnit(info.Serial) is IBattleInfoReceiver receiver)
            {
                receiver.OnSoldierDataUpdate(info);
            }
        }

        private void UpdateBuffStateData(AllBuffStateData allBuffStateData)
        {
            if(world.UnitRoot.GetUnit(allBuffStateData.Serial) is IBuffInfoReceiver buffInfoReceiver)
            {
                // The full buff state for the unit arrives in one AllBuffStateData message and is
                // passed on whole.
                buffInfoReceiver.OnReceiveBuffStateData(allBuffStateData);
            }
        }

        private void ChangeCountry(M2CEntityChangeCountry changeCountry)
        {
            // GetUnit runs twice, once per interface. A unit that implements both gets the country
            // first and the country position second; a unit that implements only one still gets
            // its part.
            if (world.UnitRoot.GetUnit(changeCountry.Serial) is IUnitInfoReceiver receiver)
            {
                receiver.OnCountryChange(changeCountry.Country);
            }
            
            if (world.UnitRoot.GetUnit(changeCountry.Serial) is ICastleInfoReceiver castleReceiver)
            {
                castleReceiver.OnCountryPositionChange(changeCountry.CountryPosition);
            }
        }

        private void ChangeEmpire(M2CEntityChangeEmpire changeEmpire)
        {
            // Only castles take empire position; other units with that serial ignore the message.
            if (world.UnitRoot.GetUnit(changeEmpire.Serial) is ICastleInfoReceiver receiver)
            {
                receiver.OnEmpirePositionChange(changeEmpire.EmpirePosition);
            }
        }
        
        private void UpdateGuildFlag(M2CEntityGuildFlag guildFlag)
        {
            if (world.UnitRoot.GetUnit(guildFlag.Serial) is IUnitInfoReceiver receiver)
            {
                receiver.OnGuildFlagChange(guildFlag);
            }
        }

        private void ChangeAvatar(M2CEntityChangeAvatar changeAvatar)
        {
            // The full M2CEntityChangeAvatar is forwarded, not just an avatar id.
            if (world.UnitRoot.GetUnit(changeAvatar.Serial) is IAvatarInfoRecevier receiver)
            {
                receiver.OnAvatarChange(changeAvatar);
            }
        }
        
        private void EntityCastSkill(M2CEntityCastSkill info)
        {
            if (world.UnitRoot.GetUnit(info.Serial) is IBattleInfoReceiver receiver)
            {
                receiver.OnCastSkill(info);
            }
        }
        
        private void UpdateGuildInfo()
        {
            // No payload: the current guild id is read from ModuleQueryAdapter when the message is
            // dispatched and is applied to UnitRoot as a whole rather than to one unit.
            world.UnitRoot.SetGuildInfo(ModuleQueryAdapter.GuildId());
        }
        
        private void UpdateCountryInfo()
        {
            // Country works the same way as guild info: the id comes from ModuleQueryAdapter, and
            // UnitRoot receives it, not a single unit.
            world.UnitRoot.SetCountryInfo(ModuleQueryAdapter.CountryId());
        }

        private void CityFirstOccupy(M2CEntityCityFirstOccupied cityFirstOccupy)
        {
            if (world.UnitRoot.GetUnit(cityFirstOccupy.Serial) is ICityInfoReceiver receiver)
            {
                // Only the HasFirstOccupied flag is passed on, not the whole message.
                receiver.OnCityFirstOccupy(cityFirstOccupy.HasFirstOccupied);
            }
        }

        private void EntityCollected(M2CEntityCollected collected)
        {
            if(world.UnitRoot.GetUnit(collected.Serial) is ICollectInfoReceiver receiver)
            {
                // No data is forwarded; the receiver is only told that the entity was collected.
                receiver.OnCollected();
            }
        }

        private void EntitySwarm(M2CEntitySwarm info)
        {
            // CommonHurt is the fallback style when the swarm source is not on the map.
            WorldTextType type = WorldTextType.CommonHurt;
            IUnit swarmUnit = world.UnitRoot.GetUnit(info.SwarmSerial);
            if (swarmUnit != null)
            {
                // An Enemy source gives the negative-effect style. Any other relation, Self
                // included, gives the positive style.
                type = swarmUnit.Relation == UnitRelationType.Enemy? WorldTextType.NegativeStateEffect : WorldTextType.PositiveStateEffect;
            }
            // Serial is the affected unit. If it is not on the map, nothing is shown, even when
            // the source was found.
            IUnit hitUnit = world.UnitRoot.GetUnit(info.Serial);
            if(hitUnit != null)
            {
                Vector3 pos = hitUnit.Transform.position;
                // The first text shows the swarm count through a formatted table string at the
                // unit's position.
                string formatString = FormSystem.GetFormatString(UIStringTable.T410095_Swarm, info.SwarmCount);
                WorldTextManager.Instance.ShowEffectText(formatString, pos, type);
                string effectString = FormSystem.GetString(UIStringTable.T410094_OnDamageUp);
                // The second, fixed text sits 2 units lower on z at the same x and y, so the two
                // lines stack. For a unit at (5, 0, 20), the lines appear at z 20 and z 18.
                WorldTextManager.Instance.ShowEffectText(effectString, new Vector3(pos.x, pos.y, pos.z - 2), type);
            }
        }

        private void UpdateUnderAttackData(UnderAttackData serverData)
        {
            if (world.UnitRoot.GetUnit(serverData.Serial) is IUnderAttackInfoReceiver receiver)
            {
                // Under-attack data goes only to units that implement IUnderAttackInfoReceiver.
                receiver.OnUnderAttackInfoChange(serverData);
            }
        }

        private void UpdateWallData(WallData wallData)
        {
            if (world.UnitRoot.GetUnit(wallData.Serial) is IWallInfoRecevier receiver)
            {
                receiver.OnWallInfoChange(wallData);
            }
        }

        private void UpdateSkinChange(M2CEntitySkinChange skinData)
        {
            // Uses a cast to the concrete CastleUnit rather than a receiver interface, so a unit
            // of any other class with that serial is ignored.
            CastleUnit castleUnit = world.UnitRoot.GetUnit(skinData.Serial) as CastleUnit;
            if (castleUnit != null)
            {
                castleUnit.OnSkinChange(skinData);
            }
        }
        private void UpdateGuildBuildingState(GuildBuildingStateUpdate nessage)
        {
            // Same concrete-class check as UpdateSkinChange, with GuildBuildingUnit.
            GuildBuildingUnit GBUnit = world.UnitRoot.GetUnit(nessage.Serial) as GuildBuildingUnit;
            if (GBUnit != null)
            {
                GBUnit.OnBuildStateUpdate(nessage);
            }
        }

        /// <summary>
        /// 伤害飘字单位非资源节点特殊处理的节点
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        private bool GetNeedFixDamagePostion(IUnit unit)
        {
            // A null unit returns false, so callers can pass a failed lookup safely.
            if (unit == null)
            {
                return false;
            }

            // These five unit types always return true, whatever their state.
            if (unit.Type == UnitType.Castle || unit.Type == UnitType.City || unit.Type == UnitType.Fortress || unit.Type == UnitType.Resource || unit.Type == UnitType.Bunker)
            {
                return true;
            }
            else if (unit.Type == UnitType.Troop)
            {
                // A troop whose IInfo is not a TroopUnitInfo, whose HolderId is 0, or whose holder
                // is not on the map keeps the default height.
                TroopUnitInfo troopUnitInfo = unit.IInfo as TroopUnitInfo;
                if (troopUnitInfo == null)
                {
                    return false;
                }

                if (troopUnitInfo.HolderId == 0)
                {
                    return false;
                }

                IUnit holderUnit = world.UnitRoot.GetUnit(troopUnitInfo.HolderId);
                if (holderUnit == null)
                {
                    return false;
                }

                // Example: a troop with HolderId 57 returns true if unit 57 is a Resource. It
                // returns false if unit 57 is a City, even though a City hit directly would return
                // true.
                return holderUnit.Type == UnitType.Resource;
            }

            // Any other type, Scout included, returns false and keeps the default height.
            return false;
        }

        public void TroopIdle(IUnit unit)
        {
            // Outgoing commands start here. They change no local state; each one checks the unit
            // and sends a request by id. Non-troop units are ignored without sending anything.
            if (unit.Type != UnitType.Troop)
            {
                return;
            }
            NetSystem.SendTroopIdle(unit.Id);
        }

        public void MoveTroopTo(IUnit startUnit, Vector3 hitPos)
        {
            if (startUnit.Type != UnitType.Troop)
            {
                return;
            }
            // hitPos is sent as given, with no range or reachability check here.
            NetSystem.C2M_TroopMove(startUnit.Id, hitPos);
        }

        public void ReturnTroop(IUnit startUnit)
        {
            if (startUnit.Type != UnitType.Troop)
            {
                return;
            }
            NetSystem.SendTroopReturn(startUnit.Id);
        }

        public void TroopAttack(IUnit startUnit, IUnit targetUnit)
        {
            List<ulong> troopIds = new List<ulong>();
            troopIds.Clear();
            troopIds.Add(startUnit.Id);
            // The attack request takes a list of troop ids, and this sends a list holding only the
            // starting unit. Neither unit's type is checked.
            NetSystem.C2M_TroopAttack(troopIds, targetUnit.Id);
        }

        public void TroopDefend(IUnit startUnit, IUnit targetUnit)
        {
            // Sends the same C2M_TroopFollow request that TroopFollow uses, with no type check on
            // startUnit.
            NetSystem.C2M_TroopFollow(startUnit.Id, targetUnit.Id);
        }

        public void TroopFollow(IUnit startUnit, IUnit targetUnit)
        {
            if (startUnit.Type != UnitType.Troop)
            {
                return;
            }
            NetSystem.C2M_TroopFollow(startUnit.Id, targetUnit.Id);
        }

        public void ScoutBack(IUnit unit)
        {
            // Only the player's own scouts can be recalled. Scouts with any other relation, and
            // non-scout units, return without sending.
            if (unit.Type != UnitType.Scout || unit.Relation != UnitRelationType.Self)
            {
                return;
            }
            NetSystem.C2M_ScoutBack(unit.Id);
        }
    }
}
