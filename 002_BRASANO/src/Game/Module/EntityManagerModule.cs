/*
 * Handles the map server's entity messages for the client and keeps a small local picture of the
 * world. RegisterNetHandler binds each opcode to a handler. That handler reads the protobuf
 * message, republishes it through EventNote and, for some messages, updates cached unit info.
 * Entities owned by the local player are kept in _idToMyEntityDic, which the per-type update
 * handlers use to refresh cached state and to send lobby UI events; the public query methods read
 * the same dictionary. A second structure, _areaEntityDict, records which serials belong to which
 * area: single adds and removes edit it, while a full area snapshot replaces whole area sets and
 * destroys serials that dropped out.
 */
using System;
using System.Collections.Generic;
using NetworkModule;
using Telveza.BaseServer.Net;
using Game.Protobuf.Types;
using Game.Protobuf.Entity;
using BRASANO.Game;
using BRASANO.Game.Map;
using CommonUtility;
using Main.Game.Shared.OpCode;
using UnityEngine;

namespace Game.Module
{
    /// <summary>
    /// Network module for map entities that also answers queries about the local player's own units
    /// through IEntityQueryOperationExtension.
    /// </summary>
    public class EntityManagerModule : NetworkModuleBase, IEntityQueryOperationExtension
    {
        /// <summary>
        /// Errors are only logged with the opcode and code; nothing is retried or rolled back.
        /// </summary>
        protected override void ProcessErrorCode(ushort opCode, int errorCode)
        {
            CommonUtility.Debug.LogError(string.Format("EntityManagerModule Error: opCode={0}, errorCode = {1}",
                opCode, errorCode));
        }

        /// <summary>
        /// Left empty: this module acts only on the opcodes registered in RegisterNetHandler.
        /// </summary>
        protected override void ReciveMoudleMainData(ushort opCode, Packet pack)
        {
        }

        /// <summary>
        /// Left empty for the same reason as the main-data hook above.
        /// </summary>
        protected override void ReciveMoudleSubData(ushort opCode, Packet pack, uint id)
        {
        }

        /// <summary>
        /// Each server opcode is bound to one private handler, and the handlers are reached only
        /// through these registrations, so a new entity message needs a line here to be processed
        /// at all.
        /// </summary>
        protected override void RegisterNetHandler()
        {
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_ENTER_AREA, OnRecvEntityArea);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_ADD, OnRecvEntityAdd);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_REMOVE, OnRecvEntityRemove);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_MOVING_STATE, OnRecvEntityMovingState);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_MOVING_PROGRESS, OnRecvEntityMovingProgress);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_HELDER_STATE, OnRecvEntityHelderState);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_TARGET_STATE, OnRecvEntityTargetState);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_RESOURCE_NODE_DATA, OnRecvEntityResData);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_COLLECT_DATA, OnRecvEntityCollectData);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_CAVE_DATA, OnRecvEntityCaveData);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_CASTLE_TELEPORT, OnRecvTeleportCastle);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_SOLDIER_DATA, OnRecvEntitySoldierData);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_BUFF_STATE_DATA, OnRecvEntityBuffStateData);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_BUFF_BATTLE_ROUND_DATA,
                OnRecvBattleRoundDamage);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_BUFF_BATTLE_SKILL_DATA, OnRecvSkillDamage);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_CAST_SKILL, OnRecvEntityCastSkill);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_HOLDER_STATE,
                OnRecvEntityHolderState);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_RALLY_STATUS,
                OnRecvEntityRallyStatus);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_GUILD_CONFIG,
                OnRecvEntityGuildConfig);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_LEVEL_DATA,
                OnRecvEntityLevelData);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_CHANGE_NAME,
                OnRecvEntityChangeName);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_TOWER_HP_CHANGE,
                OnRecvEntityTowerHpChange);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_DEFEND_TROOP_HERO_CHANGE,
                OnRecvEntityDefendTroopHeroChange);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_SIEGE_TIME_CHANGE,
                OnRecvEntitySiegeTimeChange);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_CHANGE_COUNTRY,
                OnRecvEntityChangeCountry);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_GUILD_FLAG,
                OnRecvEntityGuildFlag);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_CHANGE_AVATAR,
                OnRecvEntityChangeAvatar);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_CHANGE_EMPIRE,
                OnRecvEntityChangeEmpire);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_CITY_FIRST_OCCUPIED,
                OnRecvEntityCityFirstOccupied);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_COLLECTED,
                OnRecvEntityCollected);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_SWARM,
                OnRecvEntitySwarm);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_UNDER_ATTACK_DATA,
                OnRecvEntityUnderAttackData);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_WALL_DATA,
                OnRecvEntityWallData);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_SKIN_CHANGE,
                OnRecvEntitySyncSkin);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ENTITY_GUILD_BUILDING_STATE,
                OnRecvGuildBuildingState);
        }
        
        // 进入区域
        private void OnRecvEntityArea(Packet packet)
        {
            // Full snapshot of one or more areas: every listed entity is created first, grouped by
            // kind, and only afterwards are the area sets reconciled, so the creation events all
            // fire before any disappearance events.
            var data = packet.ReadMessage<M2CEntityArea>();
            
            // 城池
            if (data.Castles.Count > 0)
            {
                foreach (var castleData in data.Castles)
                {
                    // Besides raising the create event, this records the castle in
                    // _idToMyEntityDic when it belongs to the local player.
                    OnReceiveCastleAdd(castleData);
                }
            }
            
            // 军队
            if (data.Troops.Count > 0)
            {
                foreach (var troopData in data.Troops)
                {
                    // Own troops are also recorded and announced to the lobby inside
                    // OnReceiveTroopAdd.
                    OnReceiveTroopAdd(troopData);
                }
            }
            
            // 资源
            if (data.Resources.Count > 0)
            {
                foreach (var resData in data.Resources)
                {
                    OnReceiveResourceAdd(resData);
                }
            }
            
            // NPC
            if (data.Npcs.Count > 0)
            {
                foreach (var npcData in data.Npcs)
                {
                    OnReceiveNpcAdd(npcData);
                }
            }
            
            // 城市
            if (data.Cities.Count > 0)
            {
                foreach (var cityData in data.Cities)
                {
                    OnReceiveCityAdd(cityData);
                }
            }
            
            // 集结队伍
            if (data.Rallies.Count > 0)
            {
                foreach (var rallyData in data.Rallies)
                {
                    // Rallies may join the own-entity dictionary either by owner or because one of
                    // their helder troops is the player's own.
                    OnReceiveRallyAdd(rallyData);
                }
            }
            
            // 要塞
            if (data.Fortresses.Count > 0)
            {
                foreach (var fortressData in data.Fortresses)
                {
                    OnReceiveFortressAdd(fortressData);
                }
            }
            
            // 侦察单位
            if (data.Scout.Count > 0)
            {
                foreach (var scoutData in data.Scout)
                {
                    OnReceiveScoutAdd(scoutData);
                }
            }
            
            // 采集队伍
            if (data.Collect.Count > 0)
            {
                foreach (var collectData in data.Collect)
                {
                    OnReceiveCollectAdd(collectData);
                }
            }
            
            // 洞穴
            if (data.Cave.Count > 0)
            {
                foreach (var caveData in data.Cave)
                {
                    OnReceiveCaveAdd(caveData);
                }
            }
            
            // 堡垒信息
            if (data.Bunkers.Count > 0)
            {
                foreach (var bunkerData in data.Bunkers)
                {
                    OnReceiveBunkerAdd(bunkerData);
                }
            }
            
            //联盟建筑
            if (data.Guildbuildings.Count > 0)
            {
                foreach (var guildBuildingData in data.Guildbuildings)
                {
                    OnReceiveGuildBuildingAdd(guildBuildingData);
                }
            }
            
            // 维护AOI
            var unitIDList = MaintainAreaEntity(data.AreaEntities);
            // The returned set holds serials that were members of an area in this packet before,
            // but are now listed in no area of the packet. Own entities are skipped so they stay
            // alive; all others are destroyed with reason Disappear. Example: area 5 held
            // {10,11,12} and the packet lists {11,12,13}, so 10 is destroyed unless it is in
            // _idToMyEntityDic. The set is the reused _unmaintainedEntities field, so it must be
            // consumed here before the next snapshot arrives.
            foreach (var id in unitIDList)
            {
                if (_idToMyEntityDic.ContainsKey(id))
                {
                   continue; 
                }
                DestroyEntity(id, EntityRemoveReason.Disappear);
            }
        }
        private void OnRecvEntityAdd(Packet packet)
        {
            // Incremental add: each optional field is checked on its own, so one packet can carry
            // several kinds of entity. Each present entity is created and then added to the set
            // for data.AreaId, which keeps it in that area's membership for the next snapshot
            // comparison.
            var data = packet.ReadMessage<M2CEntityAdd>();

            // handle castle
            if (data.Castle != null)
            {
                OnReceiveCastleAdd(data.Castle);
                // Recording the serial in the area set keeps the next snapshot from treating it as
                // a new member or missing the chance to detect its removal.
                AddAreaEntity(data.AreaId, data.Castle.Serial);
            }

            // handle troop
            if (data.Troop != null)
            {
                OnReceiveTroopAdd(data.Troop);
                AddAreaEntity(data.AreaId, data.Troop.Serial);
            }

            // handle resource
            if (data.Resource != null)
            {
                OnReceiveResourceAdd(data.Resource);
                AddAreaEntity(data.AreaId, data.Resource.Serial);
            }

            // handle npc
            if (data.Npc != null)
            {
                OnReceiveNpcAdd(data.Npc);
                AddAreaEntity(data.AreaId, data.Npc.Serial);
            }

            // handle city
            if (data.City != null)
            {
                OnReceiveCityAdd(data.City);
                AddAreaEntity(data.AreaId, data.City.Serial);
            }
            
            // handle rally
            if (data.Rally != null)
            {
                OnReceiveRallyAdd(data.Rally);
                AddAreaEntity(data.AreaId, data.Rally.Serial);
            }

            // handle fortress
            if (data.Fortress != null)
            {
                OnReceiveFortressAdd(data.Fortress);
                AddAreaEntity(data.AreaId, data.Fortress.Serial);
            }

            // handle scout
            if (data.Scout != null)
            {
                OnReceiveScoutAdd(data.Scout);
                AddAreaEntity(data.AreaId, data.Scout.Serial);
            }

            // handle collect
            if (data.Collect != null)
            {
                OnReceiveCollectAdd(data.Collect);
                AddAreaEntity(data.AreaId, data.Collect.Serial);
            }

            // handle cave
            if (data.Cave != null)
            {
                OnReceiveCaveAdd(data.Cave);
                AddAreaEntity(data.AreaId, data.Cave.Serial);
            }
            
            //handle bunker
            if (data.Bunker != null)
            {
                OnReceiveBunkerAdd(data.Bunker);
                AddAreaEntity(data.AreaId, data.Bunker.Serial);
            }
            
            //handle GuildBuilding
            if (data.GuildBuilding != null)
            {
                OnReceiveGuildBuildingAdd(data.GuildBuilding);
                AddAreaEntity(data.AreaId, data.GuildBuilding.Serial);
            }
        }
        private void OnRecvEntityRemove(Packet packet)
        {
            // Removal runs in two stages: own-entity bookkeeping first, then area and view cleanup
            // that happens for every removed serial.
            var data = packet.ReadMessage<M2CEntityRemove>();
      
            //是否是自己的remove
            if(ModuleQueryAdapter.IsMine(data.PlayerId))
            {
              // Only entries already in the own-entity dictionary are touched here; a serial owned
              // by the player but never added is passed straight to the shared cleanup below.
              IUnitInfo unitInfo;
              if (_idToMyEntityDic.TryGetValue(data.Serial, out unitInfo))
              {
                // An own castle is never dropped from the dictionary; its entry stays, so
                // MyCastleSerial and TryGetMyCastleUnitInfo keep returning it, and the case is
                // only logged.
                if (unitInfo.Type == UnitType.Castle)
                {
                    CommonUtility.Debug.LogError("移除自己主城?????");
                }
                else
                {
                    // The entry is removed before notifying, so listeners that query this module
                    // during the UnitLeave or TroopRemove callbacks no longer see the unit.
                    _idToMyEntityDic.Remove(data.Serial);
                    _unitNotify.Update(data.Serial);
                    Notify((int)Main_ModuleNotifyEvent.UnitLeave, _unitNotify);
                    // Troops and scouts both count as lobby troops, so either one sends
                    // TroopRemove and the lobby removal event carrying the serial.
                    if (unitInfo.Type == UnitType.Troop || unitInfo.Type == UnitType.Scout)
                    {
                        Notify((int)Main_ModuleNotifyEvent.TroopRemove, null);
                        UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.LobbyTroopRemove, data.Serial);
                    }
                } 
              }
            }
        
            // Runs for every removal, owned or not, so an own non-castle entity receives UnitLeave
            // here a second time through DestroyEntity.
            RemoveAreaEntity(data.AreaId, data.Serial);
            DestroyEntity(data.Serial, data.Reason);
        }

        /// <summary>
        /// Public so other code can tear down an entity view. _unitNotify is one shared instance
        /// updated in place, so listeners must read its serial during the Notify call rather than
        /// keeping the object.
        /// </summary>
        public void DestroyEntity(ulong serial, EntityRemoveReason reason)
        {
            _unitNotify.Update(serial);
            Notify((int)Main_ModuleNotifyEvent.UnitLeave, _unitNotify);
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_DESTROY, serial, reason);
        }

        private void OnRecvEntityMovingState(Packet packet)
        {
            // The moving state is broadcast for every entity; only own troops, rallies and scouts
            // also get their cached info updated. Troops and scouts refresh the lobby status,
            // while rallies are updated without a UI event.
            var data = packet.ReadMessage<MovingStateData>();

            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_MOVING_STATE, data);
            if (_idToMyEntityDic.TryGetValue(data.Serial, out var unitInfo))
            {
                if (unitInfo is TroopUnitInfo)
                {
                    (unitInfo as TroopUnitInfo)?.UpdateMovingState(data);
                    UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.LobbyTroopStatusUpdate, data.Serial);
                }
                else if (unitInfo is RallyUnitInfo)
                {
                    var rallyInfo = unitInfo as RallyUnitInfo;
                    rallyInfo.Update(data);
                }
                else if (unitInfo is ScoutUnitInfo)
                {
                    (unitInfo as ScoutUnitInfo)?.UpdateMovingState(data);
                    UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.LobbyTroopStatusUpdate, data.Serial);
                }
            }
        }

        private void OnRecvEntityMovingProgress(Packet packet)
        {
            // Same split as the moving state: a global broadcast, then cached progress for own
            // troops, scouts and rallies, with lobby refreshes only for troops and scouts.
            var data = packet.ReadMessage<MovingProgressData>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_MOVING_PROGRESS, data);
            if (_idToMyEntityDic.TryGetValue(data.Serial, out var unitInfo))
            {
                if (unitInfo is TroopUnitInfo )
                {
                    (unitInfo as TroopUnitInfo)?.UpdateMovingProgress(data);
                    UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.LobbyTroopStatusUpdate, data.Serial);
                }
                else if (unitInfo is ScoutUnitInfo)
                {
                    (unitInfo as ScoutUnitInfo)?.UpdateMovingProgress(data);
                    UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.LobbyTroopStatusUpdate, data.Serial);
                }
                else if (unitInfo is RallyUnitInfo rallyInfo)
                {
                    rallyInfo.Update(data);
                }
            }
        }

        private void OnRecvEntityHelderState(Packet packet)
        {
            // Helder state is cached only for own troops; other unit kinds receive the broadcast
            // alone.
            var data = packet.ReadMessage<HelderStateData>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_HELDER_STATE, data);
            if (_idToMyEntityDic.TryGetValue(data.Serial, out var unitInfo))
            {
                if (unitInfo is TroopUnitInfo)
                {
                    (unitInfo as TroopUnitInfo)?.UpdateHelderState(data);
                    Notify((int)Main_ModuleNotifyEvent.TroopUpdateHelderState, null);
                    UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.LobbyTroopStatusUpdate, data.Serial);
                }
            }
        }

        private void OnRecvEntityTargetState(Packet packet)
        {
            // Target state is cached for own troops, scouts, castles and rallies, but only troops
            // raise TroopUpdateTargerState and only troops and scouts refresh the lobby.
            var data = packet.ReadMessage<TargetStateData>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_TRAGET_STATE, data);
            if (_idToMyEntityDic.TryGetValue(data.Serial, out var unitInfo))
            {
                if (unitInfo is TroopUnitInfo)
                {
                    (unitInfo as TroopUnitInfo)?.UpdateTargetState(data);
                    Notify((int)Main_ModuleNotifyEvent.TroopUpdateTargerState, null);
                    UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.LobbyTroopStatusUpdate, data.Serial);
                }
                else if (unitInfo is ScoutUnitInfo)
                {
                    (unitInfo as ScoutUnitInfo)?.UpdateTargetState(data);
                    UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.LobbyTroopStatusUpdate, data.Serial);
                }
                else if (unitInfo is CastleUnitInfo)
                {
                    (unitInfo as CastleUnitInfo)?.Update(data);
                }
                else if (unitInfo is RallyUnitInfo)
                {
                    (unitInfo as RallyUnitInfo)?.UpdateTargetState(data);
                }
            }

        }

        private void OnRecvEntityHolderState(Packet packet)
        {
            // Updates own castles, cities and rallies. Then, for any rally known to UnitInfoSystem
            // (whether owned or not), it checks the new helder list.
            var data = packet.ReadMessage<HolderStateData>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_HOLDER_STATE, data);
            
            if (_idToMyEntityDic.TryGetValue(data.Serial, out var unitInfo))
            {
                if (unitInfo is CastleUnitInfo)
                {
                    (unitInfo as CastleUnitInfo)?.Update(data);
                }
                else if (unitInfo is CityUnitInfo)
                {
                    (unitInfo as CityUnitInfo)?.Update(data);
                }
                else if (unitInfo is RallyUnitInfo)
                {
                    (unitInfo as RallyUnitInfo)?.Update(data);
                }
                _idToMyEntityDic[data.Serial] = unitInfo;
            }

            // If a helder troop of this rally belongs to the player, UpdateSelfRallyByHolder adds
            // the rally to the own-entity dictionary. This is how another player's rally becomes
            // visible to the own-unit queries.
            if (!(UnitInfoSystem.GetUnitInfoById(data.Serial) is RallyUnitInfo rallyUnitInfo))
            {
                return;
            }
            UpdateSelfRallyByHolder(data, rallyUnitInfo);
        }

        private void OnRecvEntityResData(Packet packet)
        {
            // Unlike the own-unit handlers, this looks the serial up in the global UnitInfoSystem,
            // updates it, and registers it again, so it applies to any resource node. Collect,
            // cave and rally-status updates follow the same pattern.
            var data = packet.ReadMessage<ResourceUpdateData>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_RESOURCE_UPDATE, data);
            var res = (UnitInfoSystem.GetUnitInfoById(data.Serial) as ResourceNodeUnitInfo);
            res.Update(data);
            UnitInfoSystem.RegisterUnitInfo(res);
        }

        private void OnRecvEntityCollectData(Packet packet)
        {
            var data = packet.ReadMessage<CollectUpdateData>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_COLLECT_UPDATE, data);
            // Same lookup, update and re-register sequence as for resource nodes, applied to
            // collect units.
            var collect = (UnitInfoSystem.GetUnitInfoById(data.Serial) as CollectUnitInfo);
            collect.Update(data);
            UnitInfoSystem.RegisterUnitInfo(collect);
        }

        private void OnRecvEntityCaveData(Packet packet)
        {
            var data = packet.ReadMessage<CaveUpdateData>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CAVE_UPDATE, data);
            // Same lookup, update and re-register sequence, applied to caves.
            var cave = (UnitInfoSystem.GetUnitInfoById(data.Serial) as CaveUnitInfo);
            cave.Update(data);
            UnitInfoSystem.RegisterUnitInfo(cave);
        }
        private void OnRecvTeleportCastle(Packet packet)
        {
            // A teleport builds a fresh castle info from the message. It announces the success and
            // sends UnitLeave for the castle's serial so views at the old spot drop it. For the
            // player's own castle it also asks for the coordinate display to refresh.
            var data = packet.ReadMessage<CastleDataToClient>();
            var castle = UnitInfoFactory.GenerateCastleInfoByData(data);
            EventNote.Invoke(EventNoteDefine.EVENT_CASTLE_TELEPORT_SUCCESS, castle);
            _unitNotify.Update(castle.Id);
            Notify((int)Main_ModuleNotifyEvent.UnitLeave, _unitNotify);
            if (ModuleQueryAdapter.IsMine(data.PlayerId))
            {
                EventNote.Invoke(EventNoteDefine.EVENT_UPDATE_COORD_AND_FIND_MY_CASTLE);
            }
        }
        private void OnRecvEntitySoldierData(Packet packet)
        {
            // Soldier data is cached for own troops, with a lobby refresh, and for own rallies
            // without one.
            var data = packet.ReadMessage<SoldierData>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_SOLDIER_DATA, data);
            if (_idToMyEntityDic.TryGetValue(data.Serial, out var unitInfo))
            {                
                if (unitInfo is TroopUnitInfo)
                {
                    (unitInfo as TroopUnitInfo)?.UpdateSoldierData(data);
                    UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.LobbyTroopStatusUpdate, data.Serial);
                }
                else if (unitInfo is RallyUnitInfo)
                {
                    (unitInfo as RallyUnitInfo)?.Update(data);
                }
            }
        }
        private void OnRecvEntityBuffStateData(Packet packet)
        {
            // Buff state is cached for own troops, rallies and castles; only troops trigger a
            // lobby refresh.
            var data = packet.ReadMessage<AllBuffStateData>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_BUFF_STATE_DATA, data);
            if (_idToMyEntityDic.TryGetValue(data.Serial, out var unitInfo))
            {           
                if (unitInfo is TroopUnitInfo)
                {
                    (unitInfo as TroopUnitInfo)?.UpdateAllBuffState(data);
                    UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.LobbyTroopStatusUpdate, data.Serial);
                }
                else if (unitInfo is RallyUnitInfo)
                {
                    (unitInfo as RallyUnitInfo)?.UpdateAllBuffState(data);
                }
                else if (unitInfo is CastleUnitInfo)
                {
                    (unitInfo as CastleUnitInfo)?.Update(data);
                }
            }
        }
        private void OnRecvBattleRoundDamage(Packet packet)
        {
            // Battle damage and skill casts are only forwarded; nothing in this module caches
            // them.
            var data = packet.ReadMessage<M2CBattleRoundDamage>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_BATTLE_ROUND_DAMAGE, data);
        }
        private void OnRecvSkillDamage(Packet packet)
        {
            var data = packet.ReadMessage<M2CBattleSkillDamage>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_BATTLE_SKILL_DAMAGE, data);
        }
        private void OnRecvEntityCastSkill(Packet packet)
        {
            var data = packet.ReadMessage<M2CEntityCastSkill>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_CAST_SKILL, data);
        }
        
        /// <summary>
        /// The factory turns the wire data into unit info. An own castle overwrites any earlier
        /// entry with the same serial, and the create event is raised for every castle.
        /// </summary>
        private void OnReceiveCastleAdd(CastleDataToClient data)
        {
            var castleData = UnitInfoFactory.GenerateCastleInfoByData(data);
            if(ModuleQueryAdapter.IsMine(data.PlayerId))
            {
                _idToMyEntityDic[data.Serial] = castleData;
            }
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_CASTLE, castleData);
        }
       
        /// <summary>
        /// Own troops are stored, and then TroopAdd and the lobby add event fire. A repeated
        /// snapshot containing the same troop replaces the entry and fires both again.
        /// </summary>
        private void OnReceiveTroopAdd(TroopDataToClient data)
        {
            var troopData = UnitInfoFactory.GenerateTroopInfoByData(data);
            if(ModuleQueryAdapter.IsMine(data.PlayerId))
            {
                _idToMyEntityDic[data.Serial] = troopData;
                Notify((int)Main_ModuleNotifyEvent.TroopAdd, null);

                UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.LobbyTroopAdd, data.Serial);
            }
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_TROOP, troopData);
        }
        private void OnReceiveCityEnter(CastleDataToClient data)
        {
            
        }
        /// <summary>
        /// Resources, NPCs, cities, fortresses, collects, caves, bunkers and guild buildings are
        /// only built and announced; none of them enter the own-entity dictionary here.
        /// </summary>
        private void OnReceiveResourceAdd(ResourceDataToClient data)
        {
            var resData = UnitInfoFactory.GenerateResourceNodeInfoByData(data);
            
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_RESOURCE, resData);
        }
        private void OnReceiveNpcAdd(NpcDataToClient data)
        {
            var npcData = UnitInfoFactory.GenerateNpcInfoByData(data);
            
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_NPC, npcData);
        }
        private void OnReceiveCityAdd(CityDataToClient data)
        {
            var cityData = UnitInfoFactory.GenerateCityInfoByData(data);
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_CITY, cityData);
        }

        /// <summary>
        /// Rallies are the one kind this module registers in UnitInfoSystem directly, which lets
        /// the rally-status and holder-state handlers look them up by serial later.
        /// </summary>
        private void OnReceiveRallyAdd(RallyDataToClient data)
        {
            var rallyUnitInfo = UnitInfoFactory.GenerateRallyInfoByData(data);
            if (ModuleQueryAdapter.IsMine(data.PlayerId))
            {
                _idToMyEntityDic[data.Serial] = rallyUnitInfo;
            }
            //自己加入到待结集
            UpdateSelfRallyByHolder(data.HolderState, rallyUnitInfo);
            UnitInfoSystem.RegisterUnitInfo(rallyUnitInfo);
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_RALLY, rallyUnitInfo);
        }

        /// <summary>
        /// Null holder data, a null rally or an empty helder list leave the dictionary unchanged.
        /// Each helder serial is looked up in UnitInfoSystem, and the rally is stored under its Id
        /// once any helder resolves to a TroopUnitInfo passing IsMine. Example: helders {7, 9}
        /// where only troop 9 is own stores the rally; later matches just rewrite the same key.
        /// This method only ever adds entries, never removes them.
        /// </summary>
        private void UpdateSelfRallyByHolder(HolderStateData data, RallyUnitInfo rallyUnitInfo)
        {
            if (data == null || rallyUnitInfo == null)
            {
                return;
            }
            
            if (data.Helders == null || data.Helders.Count == 0)
            {
                return;
            }

            foreach (var helder in data.Helders)
            {
                var troopData = UnitInfoSystem.GetUnitInfoById(helder) as TroopUnitInfo;
                if (troopData != null && ModuleQueryAdapter.IsMine(troopData.PlayerId))
                {
                    _idToMyEntityDic[rallyUnitInfo.Id] = rallyUnitInfo;
                }
            }
        }
        private void OnReceiveFortressAdd(FortressDataToClient data)
        {
            var fortressData = UnitInfoFactory.GenerateFortressInfoByData(data);
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_FORTRESS, fortressData);
        }
        private void OnReceiveScoutAdd(ScoutDataToClient data)
        {
            var scoutData = UnitInfoFactory.GenerateScoutInfoByData(data);
            if(ModuleQueryAdapter.IsMine(data.PlayerId))
            {
                _idToMyEntityDic[data.Serial] = scoutData;
                // The lobby add event is sent with a null payload here, whereas troop adds pass
                // the serial.
                UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.LobbyTroopAdd, null);
            }
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_SCOUT, scoutData);
        }
        private void OnReceiveCollectAdd(CollectDataToClient data)
        {
            var collectData = UnitInfoFactory.GenerateCollectInfoByData(data);
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_COLLECT, collectData);
        }
        private void OnReceiveCaveAdd(CaveDataToClient data)
        {
            var caveData = UnitInfoFactory.GenerateCaveInfoByData(data);
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_CAVE, caveData);
        }
        private void OnReceiveBunkerAdd(BunkerDataToClient data)
        {
            var bunkerData = UnitInfoFactory.GenerateBunkerInfoByData(data);
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_BUNKER, bunkerData);
        }
        private void OnReceiveGuildBuildingAdd(GuildBuildingDataToClient data)
        {
            var guildBuildingInfo = UnitInfoFactory.GenerateGuildBuildingByData(data);
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_GUILDBUILDING, guildBuildingInfo);
        }
        private void OnRecvEntityRallyStatus(Packet packet)
        {
            // Looks the rally up in UnitInfoSystem, not in the own-entity dictionary, so status
            // changes reach every rally registered through OnReceiveRallyAdd.
            var data = packet.ReadMessage<RallyStatusData>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_RALLY_STATUS, data);
            var rally = (UnitInfoSystem.GetUnitInfoById(data.Serial) as RallyUnitInfo);
            rally.Update(data);
            UnitInfoSystem.RegisterUnitInfo(rally);
        }
        private void OnRecvEntityGuildConfig(Packet packet)
        {
            // From here through the swarm handler, each message is only parsed and forwarded
            // through EventNote; no cached unit info changes.
            var data = packet.ReadMessage<M2CEntityGuildConfig>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_GUILD_CONFIG, data);
        }
        private void OnRecvEntityLevelData(Packet packet)
        {
            var data = packet.ReadMessage<M2CEntityLevelData>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_LEVELDATA, data);
        }
        private void OnRecvEntityChangeName(Packet packet)
        {
            var data = packet.ReadMessage<M2CEntityChangeName>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CHANGE_NAME, data);
        }
        private void OnRecvEntityTowerHpChange(Packet packet)
        {
            var data = packet.ReadMessage<TowerHpData>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_TOWER_HP, data);
        }
        private void OnRecvEntityDefendTroopHeroChange(Packet packet)
        {
            var data = packet.ReadMessage<DefendTroopHeroData>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_DEFEND_TROOP_HERO, data);
        }
        private void OnRecvEntitySiegeTimeChange(Packet packet)
        {
            var data = packet.ReadMessage<SiegeTimeData>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CHANGE_SIEGE_TIME, data);
        }
        private void OnRecvEntityChangeCountry(Packet packet)
        {
            var data = packet.ReadMessage<M2CEntityChangeCountry>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CHANGE_COUNTRY, data);
        }
        private void OnRecvEntityChangeEmpire(Packet packet)
        {
            var data = packet.ReadMessage<M2CEntityChangeEmpire>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CHANGE_EMPIRE, data);
        }
        private void OnRecvEntityGuildFlag(Packet packet)
        {
            var data = packet.ReadMessage<M2CEntityGuildFlag>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_GUILD_FLAG, data);
        }
        private void OnRecvEntityChangeAvatar(Packet packet)
        {
            var data = packet.ReadMessage<M2CEntityChangeAvatar>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CHANGE_AVATAR, data);
        }
        private void OnRecvEntityCityFirstOccupied(Packet packet)
        {
            var data = packet.ReadMessage<M2CEntityCityFirstOccupied>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CITY_FIRST_OCCUPY, data);
        }
        private void OnRecvEntityCollected(Packet packet)
        {
            var data = packet.ReadMessage<M2CEntityCollected>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_COLLECTED, data);
        }
        private void OnRecvEntitySwarm(Packet packet)
        {
            var data = packet.ReadMessage<M2CEntitySwarm>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_SWARM, data);
        }
        private void OnRecvEntityUnderAttackData(Packet packet)
        {
            // Under-attack data is cached for own troops, which also notify
            // TroopUpdateUnderAttack, and for own rallies without a notification.
            var data = packet.ReadMessage<UnderAttackData>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UNDER_ATTACK_DATA, data);       
            if (_idToMyEntityDic.TryGetValue(data.Serial, out var unitInfo))
            {                
                if (unitInfo is TroopUnitInfo)
                {
                    (unitInfo as TroopUnitInfo)?.UpdateUnderAttackData(data);
                    Notify((int)Main_ModuleNotifyEvent.TroopUpdateUnderAttack, null);
                }
                else if (unitInfo is RallyUnitInfo)
                {
                    (unitInfo as RallyUnitInfo)?.UpdateUnderAttackData(data);
                }
            }
        }
        private void OnRecvEntityWallData(Packet packet)
        {
            // Wall data is cached only on own castles; other entities get the broadcast alone.
            var data = packet.ReadMessage<WallData>();
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_WALL_DATA, data);       
            if (_idToMyEntityDic.TryGetValue(data.Serial, out var unitInfo))
            {                
                if (unitInfo is CastleUnitInfo)
                {
                    (unitInfo as CastleUnitInfo)?.UpdateWallInfo(data);
                }
            }
        }
        
        private void OnRecvEntitySyncSkin(Packet packet)
        {
            // A null message returns before anything is broadcast. Otherwise the skin change is
            // broadcast, and only an own castle's cached info is updated.
            var data = packet.ReadMessage<M2CEntitySkinChange>();
            if (data == null)
            {
                return;
            }
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_SKIN_CHANGE, data);
            
            if (_idToMyEntityDic.TryGetValue(data.Serial, out var unitInfo))
            {
                if (unitInfo is CastleUnitInfo)
                {
                    (unitInfo as CastleUnitInfo)?.Update(data);
                }
            }
        }

        private void OnRecvGuildBuildingState(Packet packet)
        {
            // A null message is ignored; otherwise the state update is only forwarded.
            var data = packet.ReadMessage<GuildBuildingStateUpdate>();
            if (data == null)
            {
                return;
            }
            EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_GUILDBUILDING_STATE_UPDATE,data);
        }
        
        /// <summary>
        /// Appends to the caller's list without clearing it, so passing a reused list accumulates
        /// serials. Filtering uses the Type field rather than the runtime class.
        /// </summary>
        public void GetMyAllTroopSerial(List<ulong> myAllTroops)
        {
            foreach (var serial in _idToMyEntityDic.Keys)
            {
                if (_idToMyEntityDic[serial].Type == UnitType.Troop)
                {
                    myAllTroops.Add(serial);
                }
            }
        }

        /// <summary>
        /// Same as for troops, but selects entries whose Type is Scout.
        /// </summary>
        public void GetMyAllScoutSerial(List<ulong> myAllScouts)
        {
            foreach (var serial in _idToMyEntityDic.Keys)
            {
                if (_idToMyEntityDic[serial].Type == UnitType.Scout)
                {
                    myAllScouts.Add(serial);
                }
            }
        }
        
        /// <summary>
        /// Returns a new list each call and filters by runtime class, unlike the serial getters
        /// above, which check Type.
        /// </summary>
        public List<TroopUnitInfo> GetMyAllTroopInfo()
        {
            var result = new List<TroopUnitInfo>();
            foreach (var unitInfo in _idToMyEntityDic.Values)
            {
                if (unitInfo is TroopUnitInfo troopInfo)
                {
                    result.Add(troopInfo);
                }
            }

            return result;
        }
        
        private List<ulong> _defaultList = new List<ulong>();
        /// <summary>
        /// Area id mapped to the serials last known in that area. Sets are created on first add and
        /// dropped when they become empty through RemoveAreaEntity.
        /// </summary>
        private Dictionary<uint, HashSet<ulong>> _areaEntityDict = new Dictionary<uint, HashSet<ulong>>();
        
        private List<ulong> _entityList = new List<ulong>();
        /// <summary>
        /// Keyed by serial. It holds the player's own castles, troops and scouts, rallies owned by
        /// the player, and rallies joined by an own troop. ClearData empties it.
        /// </summary>
        private Dictionary<ulong, IUnitInfo> _idToMyEntityDic = new Dictionary<ulong, IUnitInfo>();
        /// <summary>
        /// One notification payload reused for every UnitLeave, to avoid allocating one per event.
        /// </summary>
        private UIFramework.UnitNotifyData _unitNotify = new UIFramework.UnitNotifyData();
        
        /// <summary>
        /// Scratch sets reused by MaintainAreaEntity. The second one is returned to the caller, so
        /// its contents are valid only until the next snapshot.
        /// </summary>
        private HashSet<ulong> _updatedEntities = new HashSet<ulong>();
        private HashSet<ulong> _unmaintainedEntities = new HashSet<ulong>();
        /// <summary>
        /// Returns 0 when no own castle is recorded; IsMyCastleExist relies on that, so it treats
        /// serial 0 as no castle.
        /// </summary>
        public ulong MyCastleSerial
        {
            get
            {
                if (!TryGetMyCastleUnitInfo(out var info))
                {
                    return 0;
                }
                return info.Id;
            }
        }
        
        /// <summary>
        /// Reports false when no own castle is recorded, as well as when the castle exists but is
        /// not attacking.
        /// </summary>
        public bool IsMyCastleAttacking()
        {
            if (!TryGetMyCastleUnitInfo(out var info))
            {
                return false;
            }
            return info.IsAttacking;
        }

        /// <summary>
        /// Linear scan that returns the first entry whose Type is Castle in dictionary enumeration
        /// order. Every property that asks about the own castle goes through this scan.
        /// </summary>
        public bool TryGetMyCastleUnitInfo(out CastleUnitInfo data)
        {
            foreach (var unit in _idToMyEntityDic.Values)
            {
                if (unit.Type == UnitType.Castle)
                {
                    data = unit as CastleUnitInfo;
                    return true;   
                }
            }
            data = null;
            return false;
        }

        /// <summary>
        /// On failure the position is Vector3.zero and the result is false, so callers must check
        /// the return value rather than the position.
        /// </summary>
        public bool TryGetMyCastleUnitPosition(out Vector3 position)
        {
            if (!TryGetMyCastleUnitInfo(out var info))
            {
                position = Vector3.zero;
                return false;
            }
            position = info.Position;
            return true;
        }
        
        /// <summary>
        /// A serial that is owned but is not a troop returns false, just like an unknown serial.
        /// </summary>
        public bool TryGetMyTroopUnitInfo(ulong serial, out TroopUnitInfo data)
        {
            _idToMyEntityDic.TryGetValue(serial, out var base_data);
            data = base_data as TroopUnitInfo;
            return data != null ? true : false;
        }
        
        /// <summary>
        /// Same pattern as the troop lookup, matching only ScoutUnitInfo entries.
        /// </summary>
        public bool TryGetMyScoutUnitInfo(ulong serial, out ScoutUnitInfo data)
        {
            _idToMyEntityDic.TryGetValue(serial, out var base_data);
            data = base_data as ScoutUnitInfo;
            return data != null ? true : false;
        }

        /// <summary>
        /// Follows the troop's HolderId to an own rally entry, then requires the rally to list the
        /// troop as a helder. Example: troop 7 with HolderId 20, where entry 20 is a rally whose
        /// HelderIDs are {7, 8}, returns true; if 7 is missing from that list the result is false
        /// and data is null.
        /// </summary>
        public bool TryGetMyRallyUnitInfoByTroopID(ulong serial, out RallyUnitInfo data)
        {
            if (_idToMyEntityDic.TryGetValue(serial, out var baseData))
            {
                var troopInfo = baseData as TroopUnitInfo;
                if (troopInfo != null)
                {
                    if (_idToMyEntityDic.TryGetValue(troopInfo.HolderId, out var rallyInfoTemp))
                    {
                        if (rallyInfoTemp.Type == UnitType.Rally)
                        {
                            data = rallyInfoTemp as RallyUnitInfo;
                            if (data.HolderInfo.HelderIDs.Contains(serial))
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            data = null;
            return false;
        }
        
        /// <summary>
        /// Derived from MyCastleSerial, so it repeats the castle scan on every read.
        /// </summary>
        public bool IsMyCastleExist => MyCastleSerial != 0;

        /// <summary>
        /// Counted on every read by Type, covering only troops in the own-entity dictionary; scouts
        /// and rallies are excluded.
        /// </summary>
        public int MyTroopCount
        {
            get
            {
                int sum = 0;
                foreach (var unit in _idToMyEntityDic.Values)
                {
                    if (unit.Type == UnitType.Troop)
                    {
                        sum++;
                    }
                }

                return sum;
            }
        }

        /// <summary>
        /// Answers only for own entities. Any other serial returns false with the default UnitType.
        /// </summary>
        public bool FindEntityType(ulong serial, out UnitType type)
        {
            if (_idToMyEntityDic.TryGetValue(serial, out var unitInfo))
            {
                type = unitInfo.Type;
                return true;
            }

            type = default(UnitType);
            return false;
        }

        /// <summary>
        /// Clears only the own-entity dictionary; the area sets keep their members until later
        /// snapshots or removals change them.
        /// </summary>
        public void ClearData()
        {
            _idToMyEntityDic.Clear();
        }
        
        /// <summary>
        /// Takes no extra state; everything is forwarded to the base network module.
        /// </summary>
        public EntityManagerModule(ModuleManager module, NetSystem net) : base(module, net)
        {
        }

        public override string GetModuleType()
        {
            return "EntityManagerModule";
        }
        
        /// <summary>
        /// Creates the area set on first use. Adding a serial that is already present has no effect
        /// because the set is a HashSet.
        /// </summary>
        private void AddAreaEntity(uint areaId, ulong entity)
        {
            if (!_areaEntityDict.TryGetValue(areaId, out var entityHashSet))
            {
                entityHashSet = new HashSet<ulong>();
                _areaEntityDict.Add(areaId, entityHashSet);
            }   
            entityHashSet.Add(entity);
        }
        
        /// <summary>
        /// An unknown area is ignored, and an area whose set becomes empty is removed entirely, so
        /// the dictionary holds no empty sets.
        /// </summary>
        private void RemoveAreaEntity(uint areaId, ulong entity)
        {
            if (_areaEntityDict.TryGetValue(areaId, out var entityHashSet))
            {
                entityHashSet.Remove(entity);
                if (entityHashSet.Count == 0)
                {
                    _areaEntityDict.Remove(areaId);
                }
            }
        }

        /// <summary>
        /// Replaces the membership of each area named in the snapshot and returns the serials that
        /// left all of them. Areas not mentioned keep their sets unchanged.
        /// </summary>
        private HashSet<ulong> MaintainAreaEntity(IList<M2CIndividualAreaEntity> areaEntities)
        {
            _updatedEntities.Clear();
            _unmaintainedEntities.Clear();
            var count = areaEntities.Count;
            for (var i = 0; i < count; i++)
            {
                var data = areaEntities[i];
                var areaId = data.AreaId;
                var entities = data.Entities;
                
                // Entries with area id 0 are skipped completely: they neither replace a set nor
                // count their serials as still present.
                if (areaId == 0)
                {
                    continue;
                }
                // Every serial listed in any area is gathered first, so an entity that moved
                // between two areas in the same snapshot is not reported as gone.
                _updatedEntities.UnionWith(entities);
                if (!_areaEntityDict.TryGetValue(areaId, out var currentEntities))    
                {
                    // A new area has no previous members, so nothing from it can be lost.
                    _areaEntityDict[areaId] = new HashSet<ulong>(entities);
                }
                else
                {
                    // The old members are collected before the set is refilled in place, which
                    // keeps the same HashSet object in the dictionary.
                    _unmaintainedEntities.UnionWith(currentEntities);
                    currentEntities.Clear();
                    currentEntities.UnionWith(entities);
                }
            }
            // Example: area A held {1,2} and B held {3}; the snapshot lists A {2} and B {3,1}. The
            // old members {1,2,3} minus all listed {1,2,3} leaves nothing to destroy.
            _unmaintainedEntities.ExceptWith(_updatedEntities);
            return _unmaintainedEntities;
        }
    }
}
