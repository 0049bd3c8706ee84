/*
 * Routes battlefield server messages, delivered through EventNote, to units held in the
 * BattlefieldEntry's UnitRoot, and sends troop commands back to the server through NetSystem.
 * InitByEntry must run first: it stores the entry and subscribes every handler, and
 * ReleaseWithCallback unsubscribes them. Most inbound handlers look up a unit by serial, cast it
 * to a receiver interface and forward the payload only if the cast succeeds, so messages for
 * unknown units, or for units lacking that interface, are dropped silently. Creation messages go
 * to the entry's create methods, and some of them first detach any unit with the same id. Most
 * outbound commands send only when the given unit is a troop.
 */
using Game;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using BRASANO.Game.Map;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BRASANO.Game.Battlefield
{
    /// <summary>
    /// A MonoBehaviour whose only state is the entry reference; it is inert until InitByEntry has
    /// been called.
    /// </summary>
    public class BattlefieldMessageHandler : MonoBehaviour, IGameEntryComponent, ITouchToNetworkEventExtension
    {
        /// <summary>
        /// Set through an "as" cast, so it is null when the entry is not a BattlefieldEntry. Every
        /// handler dereferences it without a check, so the entry passed in must be a
        /// BattlefieldEntry.
        /// </summary>
        BattlefieldEntry world;
        public void InitByEntry(GameBaseEntry entry)
        {
            // Assigned before subscribing, because every handler registered next reads world.
            world = entry as BattlefieldEntry;
            RegisterEventNote();
        }

        /// <summary>
        /// The first block subscribes the BF2C events and the region block a second set of events.
        /// Several handlers are bound in both blocks (moving state, moving progress, target state,
        /// soldier data, round damage, skill damage and cast skill), so they run for either event
        /// id with the same payload type.
        /// </summary>
        void RegisterEventNote()
        {
            EventNote.Add<TroopUnitInfo>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_ADD_OR_UPDATE_TROOP, CreateOrUpdateTroop);
            EventNote.Add<CastleUnitInfo>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_ADD_OR_UPDATE_CASTLE, CreateOrUpdateCastle);
            EventNote.Add<MovingStateData>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_UPDTATE_MOVING_STATE, UpdateMovingState);
            EventNote.Add<MovingProgressData>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_UPDTATE_MOVING_PROGRESS, UpdateMovingProgress);
            EventNote.Add<TargetStateData>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_UPDTATE_TARGET_STATE, UpdateTargetState);
            EventNote.Add<SoldierData>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_UPDTATE_SOLDIER_DATA, UpdateSoldierData);
            EventNote.Add<M2CBattleRoundDamage>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_BATTLE_ROUND_DAMAGE, M2C_BattleRoundDamage);
            EventNote.Add<M2CBattleSkillDamage>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_BATTLE_SKILL_DAMAGE, M2C_BattleSkillDamage);
            EventNote.Add<M2CEntityCastSkill>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_ENTITY_CAST_SKILL, EntityCastSkill);
            // The zone-running flag arrives as a bare bool rather than a message type.
            EventNote.Add<bool>(EventNoteDefine.EVENT_BATTLEFIELD_ZONE_RUNNING, UpdateZoneRunning);
            #region 旧
            EventNote.Add<M2CBattleRoundDamage>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_BATTLE_ROUND_DAMAGE, M2C_BattleRoundDamage);
            EventNote.Add<M2CBattleSkillDamage>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_BATTLE_SKILL_DAMAGE, M2C_BattleSkillDamage);
            EventNote.Add<M2CEntityChangeName>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CHANGE_NAME, M2C_EntityChangeName);
            EventNote.Add<BattlefieldCityUnitInfo>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_BATTLEFIELDCITY_REBORN, M2C_CityReborn);
            // A two-argument subscription: the handler receives the entity serial and the removal
            // reason as separate values.
            EventNote.Add<ulong, EntityRemoveReason>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_ENTITY_DESTROY, M2C_EntityDestroy);
            EventNote.Add<CastleUnitInfo>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_CASTLE, CreateCastle);
            EventNote.Add<TroopUnitInfo>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_TROOP, CreateTroop);
            EventNote.Add<BattlefieldCityUnitInfo>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_BATTLEFIELDCITY_CREATE, CreateCity);
            EventNote.Add<BattlefieldHQUnitInfo>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_BATTLEFIELDHQ_CREATE, CreateHQ);
            EventNote.Add<ResourceNodeUnitInfo>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_RESOURCE, CreateResource);
            EventNote.Add<RallyUnitInfo>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_RALLY, CreateRally);
            EventNote.Add<ResourceUpdateData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_RESOURCE_UPDATE, UpdataResource);
            EventNote.Add<EntitySoldierUpdate>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_SOLIDERUPDATE, UpdateRally);
            EventNote.Add<CastleUnitInfo>(EventNoteDefine.EVENT_CASTLE_TELEPORT_SUCCESS, M2C_CastleTeleport);
            EventNote.Add<M2CEntityLevelData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_LEVELDATA, M2C_EntiyLevelData);
            EventNote.Add<MovingStateData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_MOVING_STATE, UpdateMovingState);
            EventNote.Add<MovingProgressData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_MOVING_PROGRESS, UpdateMovingProgress);
            EventNote.Add<HelderStateData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_HELDER_STATE, UpdateHelderState);
            EventNote.Add<TargetStateData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_TRAGET_STATE, UpdateTargetState);
            EventNote.Add<SoldierData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_SOLDIER_DATA, UpdateSoldierData);
            EventNote.Add<M2CEntityCastSkill>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_CAST_SKILL, EntityCastSkill);
            EventNote.Add<NpcUnitInfo>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_NPC, CreateNpc);
            // Guild and country change events carry no payload; the handlers read the current
            // values themselves.
            EventNote.Add(EventNoteDefine.EVENT_GUILD_CHANGE, UpdateGuildInfo);
            EventNote.Add(EventNoteDefine.EVENT_COUNTRY_CHANGE, UpdateCountryInfo);
            EventNote.Add<HolderStateData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_HOLDER_STATE, UpdateHolderState);
            EventNote.Add<RallyStatusData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_RALLY_STATUS, UpdateRallyStatus);
            EventNote.Add<SyncGuildData>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_SYNC_CITY_GUILD, SyncGuildData);
            EventNote.Add<TowerHpData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_TOWER_HP, UpdateTowerHp);
            EventNote.Add<DefendTroopHeroData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_DEFEND_TROOP_HERO, UpdateDefendTroopHero);
            EventNote.Add<SyncBattlefieldCityProtectTime>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_PROTECT_TIME, UpdateSiegeTime);
            EventNote.Add<AllBuffStateData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_BUFF_STATE_DATA, UpdateBuffStateData);
            EventNote.Add<M2CEntityChangeCountry>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CHANGE_COUNTRY, ChangeCountry);
            EventNote.Add<M2CEntityGuildFlag>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_GUILD_FLAG, UpdateGuildFlag);
            EventNote.Add<M2CEntityChangeAvatar>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CHANGE_AVATAR, ChangeAvatar);
            EventNote.Add<M2CEntitySwarm>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_SWARM, EntitySwarm);
            EventNote.Add<UnderAttackData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UNDER_ATTACK_DATA, UpdateUnderAttackData);
            EventNote.Add<M2CEntityCityFirstOccupied>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CITY_FIRST_OCCUPY, UpdateFirstOccupied);
            EventNote.Add<SyncCityScoreSended>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_SYNC_SCORE_SENT, UpdateSyncScoreSent);
            #endregion
        }

        /// <summary>
        /// The callback is optional and runs after unsubscribing, receiving this component.
        /// </summary>
        public void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
        {
            RemoveEventNote();
            callback?.Invoke(this);
        }

        /// <summary>
        /// Must mirror RegisterEventNote: each subscription is removed with the same event id, type
        /// arguments and handler. When a subscription is added above, add its removal here.
        /// </summary>
        void RemoveEventNote()
        {
            EventNote.Remove<TroopUnitInfo>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_ADD_OR_UPDATE_TROOP, CreateOrUpdateTroop);
            EventNote.Remove<CastleUnitInfo>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_ADD_OR_UPDATE_CASTLE, CreateOrUpdateCastle);
            EventNote.Remove<MovingStateData>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_UPDTATE_MOVING_STATE, UpdateMovingState);
            EventNote.Remove<MovingProgressData>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_UPDTATE_MOVING_PROGRESS, UpdateMovingProgress);
            EventNote.Remove<TargetStateData>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_UPDTATE_TARGET_STATE, UpdateTargetState);
            EventNote.Remove<SoldierData>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_UPDTATE_SOLDIER_DATA, UpdateSoldierData);
            EventNote.Remove<M2CBattleRoundDamage>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_BATTLE_ROUND_DAMAGE, M2C_BattleRoundDamage);
            EventNote.Remove<M2CBattleSkillDamage>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_BATTLE_SKILL_DAMAGE, M2C_BattleSkillDamage);
            EventNote.Remove<M2CEntityCastSkill>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_ENTITY_CAST_SKILL, EntityCastSkill);
            EventNote.Remove<bool>(EventNoteDefine.EVENT_BATTLEFIELD_ZONE_RUNNING, UpdateZoneRunning);        
            #region 旧
            EventNote.Remove<M2CBattleRoundDamage>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_BATTLE_ROUND_DAMAGE, M2C_BattleRoundDamage);
            EventNote.Remove<M2CBattleSkillDamage>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_BATTLE_SKILL_DAMAGE, M2C_BattleSkillDamage);
            EventNote.Remove<M2CEntityChangeName>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CHANGE_NAME, M2C_EntityChangeName);
            EventNote.Remove<BattlefieldCityUnitInfo>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_BATTLEFIELDCITY_REBORN, M2C_CityReborn);
            EventNote.Remove<ulong, EntityRemoveReason>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_ENTITY_DESTROY, M2C_EntityDestroy);
            EventNote.Remove<CastleUnitInfo>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_CASTLE, CreateCastle);
            EventNote.Remove<TroopUnitInfo>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_TROOP, CreateTroop);
            EventNote.Remove<BattlefieldCityUnitInfo>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_BATTLEFIELDCITY_CREATE, CreateCity);
            EventNote.Remove<BattlefieldHQUnitInfo>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_BATTLEFIELDHQ_CREATE, CreateHQ);
            EventNote.Remove<ResourceNodeUnitInfo>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_RESOURCE, CreateResource);
            EventNote.Remove<ResourceUpdateData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_RESOURCE_UPDATE, UpdataResource);
            EventNote.Remove<RallyUnitInfo>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_RALLY, CreateRally);
            EventNote.Remove<EntitySoldierUpdate>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_SOLIDERUPDATE, UpdateRally);
            EventNote.Remove<CastleUnitInfo>(EventNoteDefine.EVENT_CASTLE_TELEPORT_SUCCESS, M2C_CastleTeleport);
            EventNote.Remove<M2CEntityLevelData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_LEVELDATA, M2C_EntiyLevelData);
            EventNote.Remove<MovingStateData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_MOVING_STATE, UpdateMovingState);
            EventNote.Remove<MovingProgressData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_MOVING_PROGRESS, UpdateMovingProgress);
            EventNote.Remove<HelderStateData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_HELDER_STATE, UpdateHelderState);
            EventNote.Remove<TargetStateData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_TRAGET_STATE, UpdateTargetState);
            EventNote.Remove<SoldierData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_SOLDIER_DATA, UpdateSoldierData);
            EventNote.Remove<M2CEntityCastSkill>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_CAST_SKILL, EntityCastSkill);
            EventNote.Remove<NpcUnitInfo>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_NPC, CreateNpc);
            EventNote.Remove(EventNoteDefine.EVENT_GUILD_CHANGE, UpdateGuildInfo);
            EventNote.Remove(EventNoteDefine.EVENT_COUNTRY_CHANGE, UpdateCountryInfo);
            EventNote.Remove<HolderStateData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_HOLDER_STATE, UpdateHolderState);
            EventNote.Remove<RallyStatusData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_RALLY_STATUS, UpdateRallyStatus);
            EventNote.Remove<SyncGuildData>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_SYNC_CITY_GUILD, SyncGuildData);
            EventNote.Remove<TowerHpData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_TOWER_HP, UpdateTowerHp);
            EventNote.Remove<DefendTroopHeroData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_DEFEND_TROOP_HERO, UpdateDefendTroopHero);
            EventNote.Remove<SyncBattlefieldCityProtectTime>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_PROTECT_TIME, UpdateSiegeTime);
            EventNote.Remove<AllBuffStateData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_BUFF_STATE_DATA, UpdateBuffStateData);
            EventNote.Remove<M2CEntityChangeCountry>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CHANGE_COUNTRY, ChangeCountry);
            EventNote.Remove<M2CEntityGuildFlag>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_GUILD_FLAG, UpdateGuildFlag);
            EventNote.Remove<M2CEntityChangeAvatar>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CHANGE_AVATAR, ChangeAvatar);
            EventNote.Remove<M2CEntitySwarm>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_SWARM, EntitySwarm);
            EventNote.Remove<UnderAttackData>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UNDER_ATTACK_DATA, UpdateUnderAttackData);
            EventNote.Remove<M2CEntityCityFirstOccupied>(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CITY_FIRST_OCCUPY, UpdateFirstOccupied);
            EventNote.Remove<SyncCityScoreSended>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_SYNC_SCORE_SENT, UpdateSyncScoreSent);
            #endregion
        }

        /// <summary>
        /// Forwards straight to the entry with no lookup or detach, unlike the old-style
        /// CreateTroop.
        /// </summary>
        void CreateOrUpdateTroop(TroopUnitInfo info)
        {
            world.CreateOrUpdateTroop(info);
        }

        /// <summary>
        /// The BF2C counterpart of CreateCastle, which calls the same entry method without
        /// detaching first.
        /// </summary>
        void CreateOrUpdateCastle(CastleUnitInfo info)
        {
            world.CreateOrUpdateCastle(info);
        }

        void InitZone()
        {
        }

        /// <summary>战斗每轮伤害</summary>
        void M2C_BattleRoundDamage(M2CBattleRoundDamage battleRoundDamage)
        {
            // A null result means the serial is not in UnitRoot, and no damage text is shown.
            var targetUnit = world.UnitRoot.GetUnit(battleRoundDamage.Serial);
            if (targetUnit != null)
            {
                var offsetY = 0.0f;
                // Structures (castle, city, fortress, resource, bunker) get their text at height
                // 10 and everything else at height 0. The unit's own y is ignored.
                if (targetUnit.Type == UnitType.Castle
                    || targetUnit.Type == UnitType.City
                    || targetUnit.Type == UnitType.Fortress
                    || targetUnit.Type == UnitType.Resource
                    || targetUnit.Type == UnitType.Bunker)
                    offsetY = 10.0f;

                // Vector3.up adds 1 to y. Example: a castle at (5, 0, 8) shows text at (5, 11, 8),
                // and a troop at the same spot at (5, 1, 8).
                var hitPos = new Vector3(targetUnit.Transform.position.x, offsetY, targetUnit.Transform.position.z) + Vector3.up;
                WorldTextManager.Instance.ShowCommonDamageText(hitPos, battleRoundDamage.DamageValue);
            }
        }

        /// <summary>战斗技能伤害</summary>
        void M2C_BattleSkillDamage(M2CBattleSkillDamage skillDamage)
        {
            // Skill damage is keyed by ToSerial, the receiving unit, not by Serial as round damage
            // is.
            var targetUnit = world.UnitRoot.GetUnit(skillDamage.ToSerial);
            if (targetUnit != null)
            {
                var offsetY = 0.0f;
                // Same height rule as round damage: 10 for structures, 0 otherwise, plus 1 from
                // Vector3.up.
                if (targetUnit.Type == UnitType.Castle
                    || targetUnit.Type == UnitType.City
                    || targetUnit.Type == UnitType.Fortress
                    || targetUnit.Type == UnitType.Resource
                    || targetUnit.Type == UnitType.Bunker)
                    offsetY = 10.0f;

                var hitPos = new Vector3(targetUnit.Transform.position.x, offsetY, targetUnit.Transform.position.z) + Vector3.up;
                WorldTextManager.Instance.ShowSkillDamageText(hitPos, skillDamage.DamageValue);
            }

            // If the lookup returned null, this cast also yields null and nothing more happens.
            var unit = targetUnit as IBattleInfoReceiver;
            if (unit != null)
            {
                // The text is shown for any value, but only a negative DamageValue reaches
                // OnTakingSkillDamage. Example: -300 shows text and notifies the unit, while 300
                // only shows text.
                if (skillDamage.DamageValue < 0)
                    unit.OnTakingSkillDamage(skillDamage);
            }
        }

        /// <summary>更新实体名称</summary>
        void M2C_EntityChangeName(M2CEntityChangeName changeName)
        {
            // Only units implementing IUnitInfoReceiver take the new name.
            var unit = world.UnitRoot.GetUnit(changeName.Serial) as IUnitInfoReceiver;
            if (unit != null)
                unit.OnNameChange(changeName.Name);
        }

        /// <summary>城市复活</summary>
        void M2C_CityReborn(BattlefieldCityUnitInfo cityUnitInfo)
        {
            // A reborn city goes through the same create-or-update path as a newly created city.
            world.CreateOrUpdateCity(cityUnitInfo);
        }

        /// <summary>M2CCastleTeleport</summary>
        void M2C_CastleTeleport(CastleUnitInfo castle)
        {
            // If the castle exists and implements ICastleInfoReceiver, it moves itself to the new
            // position. Otherwise it is created or updated from the message, and the teleport end
            // effect plays on the returned object.
            var unit = world.UnitRoot.GetUnit(castle.Id) as ICastleInfoReceiver;
            if (unit != null)
            {
                unit.OnTeleport(castle.Position);
            }
            else
            {
                var data = world.CreateOrUpdateCastle(castle);
                data.PlayTeleportEndEffect();
            }
        }

        /// <summary>M2C_EntiyLevelData</summary>
        void M2C_EntiyLevelData(M2CEntityLevelData levelData)
        {
            // Receives the whole level message, not only a number.
            var unit = world.UnitRoot.GetUnit(levelData.Serial) as ILevelInfoReceiver;
            if (unit != null)
                unit.OnLevelChange(levelData);
        }

        /// <summary>战场创建城堡</summary>
        void CreateCastle(CastleUnitInfo castleUnitInfo)
        {
            // The old-style create detaches any unit with this id from UnitRoot before calling
            // CreateOrUpdateCastle, which the BF2C event calls directly without detaching.
            world.UnitRoot.Detach(castleUnitInfo.Id);
            world.CreateOrUpdateCastle(castleUnitInfo);
        }
        /// <summary>战场创建部队</summary>
        void CreateTroop(TroopUnitInfo troopUnitInfo)
        {
            // Same detach-then-create order as CreateCastle, applied to troops.
            world.UnitRoot.Detach(troopUnitInfo.Id);
            world.CreateOrUpdateTroop(troopUnitInfo);
        }

        /// <summary>
        /// No detach here, unlike the castle, troop, rally and NPC creates.
        /// </summary>
        void CreateCity(BattlefieldCityUnitInfo cityUnitInfo)
        {
            world.CreateOrUpdateCity(cityUnitInfo);
        }

        /// <summary>
        /// Like cities, HQs go to the entry without a prior detach.
        /// </summary>
        void CreateHQ(BattlefieldHQUnitInfo hqUnitInfo)
        {
            world.CreateOrUpdateHQ(hqUnitInfo);
        }

        void CreateResource(ResourceNodeUnitInfo resourceUnitInfo)
        {
        }
        /// <summary>战场更新资源</summary>
        void UpdataResource(ResourceUpdateData data)
        { 
            // Returns early when the serial is unknown or the unit is not a resource receiver.
            var resource = world.UnitRoot.GetUnit(data.Serial) as IResInfoReceiver;
            if (resource == null)
                return;
            resource.OnResourceUpdate(data);
          
        }
        /// <summary>战场创建集结</summary>
        void CreateRally(RallyUnitInfo rallyUnitInfo)
        {
            // Detaches any unit with this rally id first, then hands creation to the entry's
            // CreateRally.
            world.UnitRoot.Detach(rallyUnitInfo.Id);
            world.CreateRally(rallyUnitInfo);
        }

        void CreateNpc(NpcUnitInfo npcInfo)
        {
            // Detaches any unit with this NPC id first, then hands creation to the entry's
            // CreateNpc.
            world.UnitRoot.Detach(npcInfo.Id);
            world.CreateNpc(npcInfo);
        }

        void UpdateRally(EntitySoldierUpdate data)
        {
            // Bound to the soldier-update event, but only units implementing IRallyInfoReceiver
            // take the update.
            var model = world.UnitRoot.GetUnit(data.Serial) as IRallyInfoReceiver;
            if (model != null)
                model.OnRallyInfoUpdate(data);
        }

        void M2C_EntityDestroy(ulong entitySerial, EntityRemoveReason reason)
        {
            // Destruction of the player's own castle is ignored here; every other serial is
            // forwarded with its reason. Example: if PlayerCastleId is 42, a destroy for 42 does
            // nothing.
            if(entitySerial != world.UnitRoot.PlayerCastleId)
            {
                world.M2C_EntityDestroy(entitySerial, reason);
            }
        }

        void UpdateHelderState(HelderStateData info)
        {
            // HelderStateData and HolderStateData are separate types with separate receiver
            // interfaces and events.
            var unit = world.UnitRoot.GetUnit(info.Serial) as IHelderInfoReceiver;
            if (unit != null)
                unit.OnHelderInfoChange(info);
        }

        void UpdateHolderState(HolderStateData info)
        {
            // The holder counterpart of UpdateHelderState, dispatched through IHolderInfoReceiver.
            var unit = world.UnitRoot.GetUnit(info.Serial) as IHolderInfoReceiver;
            if (unit != null)
                unit.OnHolderInfoChange(info);
        }

        void UpdateMovingState(MovingStateData info)
        {
            // State and progress updates share IMovingInfoReceiver but call different methods on
            // it.
            var unit = world.UnitRoot.GetUnit(info.Serial) as IMovingInfoReceiver;
            if (unit != null)
                unit.OnMovingInfoChange(info);
        }

        void UpdateMovingProgress(MovingProgressData info)
        {
            // Subscribed under both the BF2C and the old moving-progress event ids.
            var unit = world.UnitRoot.GetUnit(info.Serial) as IMovingInfoReceiver;
            if (unit != null)
                unit.OnMovingProgressChange(info);
        }

        void UpdateTargetState(TargetStateData info)
        {
            // Subscribed under both the BF2C and the old target-state event ids.
            var unit = world.UnitRoot.GetUnit(info.Serial) as ITargetInfoReceiver;
            if (unit != null)
                unit.OnTargetInfoChange(info);
        }

        void UpdateRallyStatus(RallyStatusData info)
        {
            // Rally status goes to the same IRallyInfoReceiver used by UpdateRally, through a
            // different method.
            var unit = world.UnitRoot.GetUnit(info.Serial) as IRallyInfoReceiver;
            if (unit != null)
                unit.OnRallyStatusChange(info);
        }

        void SyncGuildData(SyncGuildData syncGuildData)
        {
            // Only battlefield city receivers take guild sync data.
            var unit = world.UnitRoot.GetUnit(syncGuildData.Serial) as IBattlefieldCityInfoReceiver;
            if (unit != null)
                unit.OnSyncGuildData(syncGuildData);
        }

        /// <summary>
        /// 更新城市首占数据
        /// </summary>
        public void UpdateFirstOccupied(M2CEntityCityFirstOccupied firstOccupiedData)
        {
            // Passes only the HasFirstOccupied flag. The null-conditional call skips unknown or
            // non-city units.
            var unit = world.UnitRoot.GetUnit(firstOccupiedData.Serial) as IBattlefieldCityInfoReceiver;
            unit?.OnCityFirstOccupy(firstOccupiedData.HasFirstOccupied);
        }
        public void UpdateSyncScoreSent(SyncCityScoreSended syncCityScoreSent)
        {
            // Passes the whole score-sent message to the city receiver.
            var unit = world.UnitRoot.GetUnit(syncCityScoreSent.Serial) as IBattlefieldCityInfoReceiver;
            unit?.OnCityScoreSent(syncCityScoreSent);
        }

        void UpdateTowerHp(TowerHpData towerHpData)
        {
            // Only units implementing ITowerHpReceiver take tower HP changes.
            var unit = world.UnitRoot.GetUnit(towerHpData.Serial) as ITowerHpReceiver;
            if (unit != null)
                unit.OnTowerHpChange(towerHpData);
        }

        void UpdateSiegeTime(SyncBattlefieldCityProtectTime protectTime)
        {
            // Handles the protect-time sync event and forwards it to the city receiver.
            var unit = world.UnitRoot.GetUnit(protectTime.Serial) as IBattlefieldCityInfoReceiver;
            if (unit != null)
                unit.OnSyncProtectTime(protectTime);
        }

        void UpdateDefendTroopHero(DefendTroopHeroData defendTroopHero)
        {
            // Only units implementing IDefendTroopHeroReceiver take this data.
            var unit = world.UnitRoot.GetUnit(defendTroopHero.Serial) as IDefendTroopHeroReceiver;
            if (unit != null)
                unit.OnDefendTroopHeroChange(defendTroopHero);
        }

        void UpdateSoldierData(SoldierData info)
        {
            // Soldier data goes through IBattleInfoReceiver, the same interface used for skill
            // damage and skill casts.
            var unit = world.UnitRoot.GetUnit(info.Serial) as IBattleInfoReceiver;
            if (unit != null)
                unit.OnSoldierDataUpdate(info);
        }

        void UpdateBuffStateData(AllBuffStateData allBuffStateData)
        {
            // The full buff state is passed on whole. The null-conditional call skips unknown or
            // non-buff units.
            var unit = world.UnitRoot.GetUnit(allBuffStateData.Serial) as IBuffInfoReceiver;
            unit?.OnReceiveBuffStateData(allBuffStateData);
        }

        void ChangeCountry(M2CEntityChangeCountry changeCountry)
        {
            // The country is set only on units implementing IUnitInfoReceiver.
            var unit = world.UnitRoot.GetUnit(changeCountry.Serial) as IUnitInfoReceiver;
            if (unit != null)
                unit.OnCountryChange(changeCountry.Country);
            // This cast starts from the IUnitInfoReceiver result, so a castle receiver that is not
            // also an IUnitInfoReceiver gets neither call.
            var castle = unit as ICastleInfoReceiver;
            if (castle != null)
                castle.OnCountryPositionChange(changeCountry.CountryPosition);
        }

        void UpdateGuildFlag(M2CEntityGuildFlag guildFlag)
        {
            // The whole guild flag message goes to the unit.
            var unit = world.UnitRoot.GetUnit(guildFlag.Serial) as IUnitInfoReceiver;
            if (unit != null)
                unit.OnGuildFlagChange(guildFlag);
        }

        void ChangeAvatar(M2CEntityChangeAvatar changeAvatar)
        {
            // The whole avatar message goes to the unit.
            var unit = world.UnitRoot.GetUnit(changeAvatar.Serial) as IAvatarInfoRecevier;
            if (unit != null)
                unit.OnAvatarChange(changeAvatar);
        }

        void EntitySwarm(global::Game.Protobuf.Types.M2CEntitySwarm info)
        {
            // CommonHurt is kept when the swarm source is not in UnitRoot. Otherwise an enemy
            // source picks NegativeStateEffect and any other relation picks PositiveStateEffect.
            var color = WorldTextType.CommonHurt;
            var attackUnit = world.UnitRoot.GetUnit(info.SwarmSerial);
            if (attackUnit != null)
            {
                color = attackUnit.Relation == UnitRelationType.Enemy ? WorldTextType.NegativeStateEffect : WorldTextType.PositiveStateEffect;
            }

            // The text appears over the affected unit (Serial), not over the swarm source.
            var unit = world.UnitRoot.GetUnit(info.Serial);
            if (unit != null)
            {
                Vector3 position = unit.Transform.position;
                // The first line formats the swarm count into a localized string and is drawn at
                // the unit's position.
                string missDodge = FormSystem.GetFormatString(UIStringTable.T410095_Swarm, info.SwarmCount);
                WorldTextManager.Instance.ShowEffectText(missDodge,position, color);
                string sign = FormSystem.GetString(UIStringTable.T410094_OnDamageUp);
                // The second line is shifted 2 units along z so the two texts do not overlap.
                // Example: a unit at (10, 0, 20) gets its second line at (10, 0, 18).
                WorldTextManager.Instance.ShowEffectText(sign, new Vector3(position.x, position.y, position.z - 2f), color);
            }

        }

        private void UpdateUnderAttackData(UnderAttackData serverData)
        {
            // Only units implementing IUnderAttackInfoReceiver take the data.
            var unit = world.UnitRoot.GetUnit(serverData.Serial) as IUnderAttackInfoReceiver;
            if (unit != null)
                unit.OnUnderAttackInfoChange(serverData);
        }

        void EntityCastSkill(M2CEntityCastSkill info)
        {
            // Subscribed under both the BF2C and the old cast-skill event ids.
            var unit = world.UnitRoot.GetUnit(info.Serial) as IBattleInfoReceiver;
            if (unit != null)
                unit.OnCastSkill(info);
        }

        /// <summary>初始化战斗联盟国家信息</summary>
        void UpdateGuildInfo()
        {
            // The event carries no data, so the current guild id is read from ModuleQueryAdapter
            // and pushed to every unit through UnitRoot.
            world.UnitRoot.SetGuildInfo(ModuleQueryAdapter.GuildId());
        }

        void UpdateCountryInfo()
        {
            // Same pattern as guild changes: the current country id is read and applied through
            // UnitRoot.
            world.UnitRoot.SetCountryInfo(ModuleQueryAdapter.CountryId());
        }

        void UpdateZoneRunning(bool isRunning)
        {
            // The server's running flag is stored on the entry; MoveTroopTo checks world.IsRunning
            // before sending.
            world.SetZoneRunning(isRunning);
        }

        /// <summary>部队停止</summary>
        public void TroopIdle(IUnit unit)
        {
            // Non-troop units are ignored, so nothing is sent for them.
            if (unit.Type != UnitType.Troop)
                return;
            NetSystem.SendTroopIdle(unit.Id);
        }
        /// <summary>移动</summary>
        public void MoveTroopTo(IUnit startUnit, Vector3 hitPos)
        {
            // Non-troop units cannot be moved.
            if (startUnit.Type != UnitType.Troop)
                return;

            // Move requests are dropped while world.IsRunning is false.
            if (!world.IsRunning)
                return;

            // The raw hit position is sent as the destination.
            NetSystem.C2BF_BattlefieldTroopMove(startUnit.Id, hitPos);
        }
        /// <summary>部队召回</summary>
        public void ReturnTroop(IUnit startUnit)
        {
            // Only troops can be recalled.
            if (startUnit.Type != UnitType.Troop)
                return;
            // Sends the troop id alone; the server decides where it returns to.
            NetSystem.C2BF_BattlefieldTroopReturn(startUnit.Id);
        }

        /// <summary>
        /// The attack request takes a list of troop ids, so the single attacker is wrapped in a
        /// one-element list. There is no troop-type check here.
        /// </summary>
        public void TroopAttack(IUnit startUnit, IUnit targetUnit)
        {
            List<ulong> troopIds = new List<ulong>();
            troopIds.Clear();
            troopIds.Add(startUnit.Id);
            NetSystem.C2BF_BattlefieldTroopAttack(troopIds, targetUnit.Id);
        }

        /// <summary>
        /// Sends the same follow request as TroopFollow, but without the troop-type check.
        /// </summary>
        public void TroopDefend(IUnit startUnit, IUnit targetUnit)
        {
            NetSystem.C2BF_BattlefieldTroopFollow(startUnit.Id, targetUnit.Id);
        }

        /// <summary>
        /// Only troops can follow. The target can be any unit, and its id is sent as the follow
        /// target.
        /// </summary>
        public void TroopFollow(IUnit startUnit, IUnit targetUnit)
        {
            if (startUnit.Type != UnitType.Troop)
                return;

            NetSystem.C2BF_BattlefieldTroopFollow(startUnit.Id, targetUnit.Id);
        }
        public void ScoutBack(IUnit unit)
        {

        }
    }
}
