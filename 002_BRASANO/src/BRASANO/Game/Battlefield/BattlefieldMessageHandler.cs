using Game;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using BRASANO.Game.Map;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BRASANO.Game.Battlefield
{
    public class BattlefieldMessageHandler : MonoBehaviour, IGameEntryComponent, ITouchToNetworkEventExtension
    {
        BattlefieldEntry world;
        /// <summary>
        /// Every handler dereferences world with no null check. If entry is not a BattlefieldEntry,
        /// the cast leaves world null and the first message throws.
        /// </summary>
        public void InitByEntry(GameBaseEntry entry)
        {
            world = entry as BattlefieldEntry;
            RegisterEventNote();
        }

        void RegisterEventNote()
        {
            // Each handler here must have a matching Remove with the same id, payload type and
            // method in RemoveEventNote. A registration without one stays attached after release
            // and keeps calling into this component.
            EventNote.Add<TroopUnitInfo>(13001, CreateOrUpdateTroop);
            EventNote.Add<CastleUnitInfo>(13002, CreateOrUpdateCastle);
            EventNote.Add<MovingStateData>(13003, UpdateMovingState);
            EventNote.Add<MovingProgressData>(13004, UpdateMovingProgress);
            EventNote.Add<TargetStateData>(13005, UpdateTargetState);
            EventNote.Add<SoldierData>(13006, UpdateSoldierData);
            EventNote.Add<M2CBattleRoundDamage>(13007, M2C_BattleRoundDamage);
            EventNote.Add<M2CBattleSkillDamage>(13008, M2C_BattleSkillDamage);
            EventNote.Add<M2CEntityCastSkill>(13009, EntityCastSkill);
            EventNote.Add<bool>(13011, UpdateZoneRunning);
            #region 旧
            EventNote.Add<M2CBattleRoundDamage>(4151, M2C_BattleRoundDamage);
            EventNote.Add<M2CBattleSkillDamage>(4174, M2C_BattleSkillDamage);
            EventNote.Add<M2CEntityChangeName>(4152, M2C_EntityChangeName);
            EventNote.Add<BattlefieldCityUnitInfo>(4203, M2C_CityReborn);
            // This destroy message uses a 13xxx id but sits in the older region. It carries two
            // values, the serial and the reason, so its Add and Remove must both use the two-type
            // form.
            EventNote.Add<ulong, EntityRemoveReason>(13010, M2C_EntityDestroy);
            EventNote.Add<CastleUnitInfo>(4159, CreateCastle);
            EventNote.Add<TroopUnitInfo>(4160, CreateTroop);
            EventNote.Add<BattlefieldCityUnitInfo>(4204, CreateCity);
            EventNote.Add<BattlefieldHQUnitInfo>(4205, CreateHQ);
            EventNote.Add<ResourceNodeUnitInfo>(4162, CreateResource);
            EventNote.Add<RallyUnitInfo>(4167, CreateRally);
            EventNote.Add<ResourceUpdateData>(4166, UpdataResource);
            EventNote.Add<EntitySoldierUpdate>(4168, UpdateRally);
            EventNote.Add<CastleUnitInfo>(4401, M2C_CastleTeleport);
            EventNote.Add<M2CEntityLevelData>(4179, M2C_EntiyLevelData);
            EventNote.Add<MovingStateData>(4169, UpdateMovingState);
            EventNote.Add<MovingProgressData>(4170, UpdateMovingProgress);
            EventNote.Add<HelderStateData>(4158, UpdateHelderState);
            EventNote.Add<TargetStateData>(4171, UpdateTargetState);
            EventNote.Add<SoldierData>(4172, UpdateSoldierData);
            EventNote.Add<M2CEntityCastSkill>(4173, EntityCastSkill);
            EventNote.Add<NpcUnitInfo>(4175, CreateNpc);
            // These two ids carry no payload. The handlers read guild and country from
            // ModuleQueryAdapter, not from the message.
            EventNote.Add(1951, UpdateGuildInfo);
            EventNote.Add(4650, UpdateCountryInfo);
            EventNote.Add<HolderStateData>(4176, UpdateHolderState);
            EventNote.Add<RallyStatusData>(4177, UpdateRallyStatus);
            EventNote.Add<SyncGuildData>(13012, SyncGuildData);
            EventNote.Add<TowerHpData>(4180, UpdateTowerHp);
            EventNote.Add<DefendTroopHeroData>(4181, UpdateDefendTroopHero);
            EventNote.Add<SyncBattlefieldCityProtectTime>(13014, UpdateSiegeTime);
            EventNote.Add<AllBuffStateData>(4190, UpdateBuffStateData);
            EventNote.Add<M2CEntityChangeCountry>(4191, ChangeCountry);
            EventNote.Add<M2CEntityGuildFlag>(4192, UpdateGuildFlag);
            EventNote.Add<M2CEntityChangeAvatar>(4193, ChangeAvatar);
            EventNote.Add<M2CEntitySwarm>(4140, EntitySwarm);
            EventNote.Add<UnderAttackData>(4200, UpdateUnderAttackData);
            EventNote.Add<M2CEntityCityFirstOccupied>(4195, UpdateFirstOccupied);
            EventNote.Add<SyncCityScoreSended>(13013, UpdateSyncScoreSent);
            #endregion
        }

        /// <summary>
        /// The callback runs only after every message id has been unbound, so the caller can
        /// dispose this component without any further handler calls.
        /// </summary>
        public void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
        {
            RemoveEventNote();
            callback?.Invoke(this);
        }

        void RemoveEventNote()
        {
            EventNote.Remove<TroopUnitInfo>(13001, CreateOrUpdateTroop);
            EventNote.Remove<CastleUnitInfo>(13002, CreateOrUpdateCastle);
            EventNote.Remove<MovingStateData>(13003, UpdateMovingState);
            EventNote.Remove<MovingProgressData>(13004, UpdateMovingProgress);
            EventNote.Remove<TargetStateData>(13005, UpdateTargetState);
            EventNote.Remove<SoldierData>(13006, UpdateSoldierData);
            EventNote.Remove<M2CBattleRoundDamage>(13007, M2C_BattleRoundDamage);
            EventNote.Remove<M2CBattleSkillDamage>(13008, M2C_BattleSkillDamage);
            EventNote.Remove<M2CEntityCastSkill>(13009, EntityCastSkill);
            EventNote.Remove<bool>(13011, UpdateZoneRunning);        
            #region 旧
            EventNote.Remove<M2CBattleRoundDamage>(4151, M2C_BattleRoundDamage);
            EventNote.Remove<M2CBattleSkillDamage>(4174, M2C_BattleSkillDamage);
            EventNote.Remove<M2CEntityChangeName>(4152, M2C_EntityChangeName);
            EventNote.Remove<BattlefieldCityUnitInfo>(4203, M2C_CityReborn);
            EventNote.Remove<ulong, EntityRemoveReason>(13010, M2C_EntityDestroy);
            EventNote.Remove<CastleUnitInfo>(4159, CreateCastle);
            EventNote.Remove<TroopUnitInfo>(4160, CreateTroop);
            EventNote.Remove<BattlefieldCityUnitInfo>(4204, CreateCity);
            EventNote.Remove<BattlefieldHQUnitInfo>(4205, CreateHQ);
            EventNote.Remove<ResourceNodeUnitInfo>(4162, CreateResource);
            EventNote.Remove<ResourceUpdateData>(4166, UpdataResource);
            EventNote.Remove<RallyUnitInfo>(4167, CreateRally);
            EventNote.Remove<EntitySoldierUpdate>(4168, UpdateRally);
            EventNote.Remove<CastleUnitInfo>(4401, M2C_CastleTeleport);
            EventNote.Remove<M2CEntityLevelData>(4179, M2C_EntiyLevelData);
            EventNote.Remove<MovingStateData>(4169, UpdateMovingState);
            EventNote.Remove<MovingProgressData>(4170, UpdateMovingProgress);
            EventNote.Remove<HelderStateData>(4158, UpdateHelderState);
            EventNote.Remove<TargetStateData>(4171, UpdateTargetState);
            EventNote.Remove<SoldierData>(4172, UpdateSoldierData);
            EventNote.Remove<M2CEntityCastSkill>(4173, EntityCastSkill);
            EventNote.Remove<NpcUnitInfo>(4175, CreateNpc);
            EventNote.Remove(1951, UpdateGuildInfo);
            EventNote.Remove(4650, UpdateCountryInfo);
            EventNote.Remove<HolderStateData>(4176, UpdateHolderState);
            EventNote.Remove<RallyStatusData>(4177, UpdateRallyStatus);
            EventNote.Remove<SyncGuildData>(13012, SyncGuildData);
            EventNote.Remove<TowerHpData>(4180, UpdateTowerHp);
            EventNote.Remove<DefendTroopHeroData>(4181, UpdateDefendTroopHero);
            EventNote.Remove<SyncBattlefieldCityProtectTime>(13014, UpdateSiegeTime);
            EventNote.Remove<AllBuffStateData>(4190, UpdateBuffStateData);
            EventNote.Remove<M2CEntityChangeCountry>(4191, ChangeCountry);
            EventNote.Remove<M2CEntityGuildFlag>(4192, UpdateGuildFlag);
            EventNote.Remove<M2CEntityChangeAvatar>(4193, ChangeAvatar);
            EventNote.Remove<M2CEntitySwarm>(4140, EntitySwarm);
            EventNote.Remove<UnderAttackData>(4200, UpdateUnderAttackData);
            EventNote.Remove<M2CEntityCityFirstOccupied>(4195, UpdateFirstOccupied);
            EventNote.Remove<SyncCityScoreSended>(13013, UpdateSyncScoreSent);
            #endregion
        }

        void CreateOrUpdateTroop(TroopUnitInfo info)
        {
            world.CreateOrUpdateTroop(info);
        }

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
            var targetUnit = world.UnitRoot.GetUnit(battleRoundDamage.Serial);
            // A damage message for a serial that is not on the map, for example one already
            // destroyed, is dropped without showing any text.
            if (targetUnit != null)
            {
                // Structures draw their damage text at y = 11, which is 10 plus Vector3.up. Every
                // other unit draws at y = 1. The unit's own y is dropped and only x and z are
                // kept.
                var offsetY = 0.0f;
                if (targetUnit.Type == UnitType.Castle
                    || targetUnit.Type == UnitType.City
                    || targetUnit.Type == UnitType.Fortress
                    || targetUnit.Type == UnitType.Resource
                    || targetUnit.Type == UnitType.Bunker)
                    offsetY = 10.0f;

                var hitPos = new Vector3(targetUnit.Transform.position.x, offsetY, targetUnit.Transform.position.z) + Vector3.up;
                WorldTextManager.Instance.ShowCommonDamageText(hitPos, battleRoundDamage.DamageValue);
            }
        }

        /// <summary>战斗技能伤害</summary>
        void M2C_BattleSkillDamage(M2CBattleSkillDamage skillDamage)
        {
            // Skill damage is looked up by ToSerial, the receiving unit, not by the caster.
            var targetUnit = world.UnitRoot.GetUnit(skillDamage.ToSerial);
            if (targetUnit != null)
            {
                var offsetY = 0.0f;
                if (targetUnit.Type == UnitType.Castle
                    || targetUnit.Type == UnitType.City
                    || targetUnit.Type == UnitType.Fortress
                    || targetUnit.Type == UnitType.Resource
                    || targetUnit.Type == UnitType.Bunker)
                    offsetY = 10.0f;

                var hitPos = new Vector3(targetUnit.Transform.position.x, offsetY, targetUnit.Transform.position.z) + Vector3.up;
                WorldTextManager.Instance.ShowSkillDamageText(hitPos, skillDamage.DamageValue);
            }

            // When targetUnit is null, this cast is also null and nothing runs. Only negative
            // DamageValue reaches OnTakingSkillDamage. Zero and positive values still show text
            // above but are not passed on.
            var unit = targetUnit as IBattleInfoReceiver;
            if (unit != null)
            {
                if (skillDamage.DamageValue < 0)
                    unit.OnTakingSkillDamage(skillDamage);
            }
        }

        /// <summary>更新实体名称</summary>
        void M2C_EntityChangeName(M2CEntityChangeName changeName)
        {
            var unit = world.UnitRoot.GetUnit(changeName.Serial) as IUnitInfoReceiver;
            if (unit != null)
                unit.OnNameChange(changeName.Name);
        }

        /// <summary>城市复活</summary>
        void M2C_CityReborn(BattlefieldCityUnitInfo cityUnitInfo)
        {
            world.CreateOrUpdateCity(cityUnitInfo);
        }

        /// <summary>M2CCastleTeleport</summary>
        void M2C_CastleTeleport(CastleUnitInfo castle)
        {
            // A castle already on the map is moved in place. If none is found, including one that
            // exists but does not implement ICastleInfoReceiver, it is created from the message
            // and plays only the end-of-teleport effect.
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
            var unit = world.UnitRoot.GetUnit(levelData.Serial) as ILevelInfoReceiver;
            if (unit != null)
                unit.OnLevelChange(levelData);
        }

        /// <summary>战场创建城堡</summary>
        void CreateCastle(CastleUnitInfo castleUnitInfo)
        {
            // The existing unit with this id is detached first, so CreateOrUpdateCastle builds a
            // fresh one rather than updating it. CreateOrUpdateCastle (13002) has no detach and
            // updates in place.
            world.UnitRoot.Detach(castleUnitInfo.Id);
            world.CreateOrUpdateCastle(castleUnitInfo);
        }
        /// <summary>战场创建部队</summary>
        void CreateTroop(TroopUnitInfo troopUnitInfo)
        {
            // Same detach-then-create rule as castles. The 13001 path updates an existing troop
            // instead.
            world.UnitRoot.Detach(troopUnitInfo.Id);
            world.CreateOrUpdateTroop(troopUnitInfo);
        }

        void CreateCity(BattlefieldCityUnitInfo cityUnitInfo)
        {
            world.CreateOrUpdateCity(cityUnitInfo);
        }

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
            // Resource updates for units not on the map, or units that are not resource receivers,
            // are discarded.
            var resource = world.UnitRoot.GetUnit(data.Serial) as IResInfoReceiver;
            if (resource == null)
                return;
            resource.OnResourceUpdate(data);
          
        }
        /// <summary>战场创建集结</summary>
        void CreateRally(RallyUnitInfo rallyUnitInfo)
        {
            // Detaching first means a repeated rally message replaces the old unit instead of
            // stacking a second one with the same id.
            world.UnitRoot.Detach(rallyUnitInfo.Id);
            world.CreateRally(rallyUnitInfo);
        }

        void CreateNpc(NpcUnitInfo npcInfo)
        {
            world.UnitRoot.Detach(npcInfo.Id);
            world.CreateNpc(npcInfo);
        }

        void UpdateRally(EntitySoldierUpdate data)
        {
            // Soldier updates for the 4168 id are routed only to rally receivers. Other unit types
            // with that serial ignore them.
            var model = world.UnitRoot.GetUnit(data.Serial) as IRallyInfoReceiver;
            if (model != null)
                model.OnRallyInfoUpdate(data);
        }

        void M2C_EntityDestroy(ulong entitySerial, EntityRemoveReason reason)
        {
            // The local player's castle is never removed through this message, whatever the
            // reason. Every other serial is passed to the world.
            if(entitySerial != world.UnitRoot.PlayerCastleId)
            {
                world.M2C_EntityDestroy(entitySerial, reason);
            }
        }

        void UpdateHelderState(HelderStateData info)
        {
            var unit = world.UnitRoot.GetUnit(info.Serial) as IHelderInfoReceiver;
            if (unit != null)
                unit.OnHelderInfoChange(info);
        }

        void UpdateHolderState(HolderStateData info)
        {
            var unit = world.UnitRoot.GetUnit(info.Serial) as IHolderInfoReceiver;
            if (unit != null)
                unit.OnHolderInfoChange(info);
        }

        void UpdateMovingState(MovingStateData info)
        {
            var unit = world.UnitRoot.GetUnit(info.Serial) as IMovingInfoReceiver;
            if (unit != null)
                unit.OnMovingInfoChange(info);
        }

        void UpdateMovingProgress(MovingProgressData info)
        {
            var unit = world.UnitRoot.GetUnit(info.Serial) as IMovingInfoReceiver;
            if (unit != null)
                unit.OnMovingProgressChange(info);
        }

        void UpdateTargetState(TargetStateData info)
        {
            var unit = world.UnitRoot.GetUnit(info.Serial) as ITargetInfoReceiver;
            if (unit != null)
                unit.OnTargetInfoChange(info);
        }

        void UpdateRallyStatus(RallyStatusData info)
        {
            var unit = world.UnitRoot.GetUnit(info.Serial) as IRallyInfoReceiver;
            if (unit != null)
                unit.OnRallyStatusChange(info);
        }

        void SyncGuildData(SyncGuildData syncGuildData)
        {
            var unit = world.UnitRoot.GetUnit(syncGuildData.Serial) as IBattlefieldCityInfoReceiver;
            if (unit != null)
                unit.OnSyncGuildData(syncGuildData);
        }

        /// <summary>
        /// 更新城市首占数据
        /// </summary>
        public void UpdateFirstOccupied(M2CEntityCityFirstOccupied firstOccupiedData)
        {
            // Null-conditional calls here have the same effect as the if-checks in other handlers:
            // unknown or non-city serials are dropped.
            var unit = world.UnitRoot.GetUnit(firstOccupiedData.Serial) as IBattlefieldCityInfoReceiver;
            unit?.OnCityFirstOccupy(firstOccupiedData.HasFirstOccupied);
        }
        public void UpdateSyncScoreSent(SyncCityScoreSended syncCityScoreSent)
        {
            var unit = world.UnitRoot.GetUnit(syncCityScoreSent.Serial) as IBattlefieldCityInfoReceiver;
            unit?.OnCityScoreSent(syncCityScoreSent);
        }

        void UpdateTowerHp(TowerHpData towerHpData)
        {
            var unit = world.UnitRoot.GetUnit(towerHpData.Serial) as ITowerHpReceiver;
            if (unit != null)
                unit.OnTowerHpChange(towerHpData);
        }

        void UpdateSiegeTime(SyncBattlefieldCityProtectTime protectTime)
        {
            var unit = world.UnitRoot.GetUnit(protectTime.Serial) as IBattlefieldCityInfoReceiver;
            if (unit != null)
                unit.OnSyncProtectTime(protectTime);
        }

        void UpdateDefendTroopHero(DefendTroopHeroData defendTroopHero)
        {
            var unit = world.UnitRoot.GetUnit(defendTroopHero.Serial) as IDefendTroopHeroReceiver;
            if (unit != null)
                unit.OnDefendTroopHeroChange(defendTroopHero);
        }

        void UpdateSoldierData(SoldierData info)
        {
            var unit = world.UnitRoot.GetUnit(info.Serial) as IBattleInfoReceiver;
            if (unit != null)
                unit.OnSoldierDataUpdate(info);
        }

        void UpdateBuffStateData(AllBuffStateData allBuffStateData)
        {
            var unit = world.UnitRoot.GetUnit(allBuffStateData.Serial) as IBuffInfoReceiver;
            unit?.OnReceiveBuffStateData(allBuffStateData);
        }

        void ChangeCountry(M2CEntityChangeCountry changeCountry)
        {
            var unit = world.UnitRoot.GetUnit(changeCountry.Serial) as IUnitInfoReceiver;
            if (unit != null)
                unit.OnCountryChange(changeCountry.Country);
            // The country is always applied first. A castle also gets its country position, so a
            // castle unit receives both calls from one message.
            var castle = unit as ICastleInfoReceiver;
            if (castle != null)
                castle.OnCountryPositionChange(changeCountry.CountryPosition);
        }

        void UpdateGuildFlag(M2CEntityGuildFlag guildFlag)
        {
            var unit = world.UnitRoot.GetUnit(guildFlag.Serial) as IUnitInfoReceiver;
            if (unit != null)
                unit.OnGuildFlagChange(guildFlag);
        }

        void ChangeAvatar(M2CEntityChangeAvatar changeAvatar)
        {
            var unit = world.UnitRoot.GetUnit(changeAvatar.Serial) as IAvatarInfoRecevier;
            if (unit != null)
                unit.OnAvatarChange(changeAvatar);
        }

        void EntitySwarm(global::Game.Protobuf.Types.M2CEntitySwarm info)
        {
            // If the swarm source is no longer on the map, the text falls back to the common hurt
            // colour instead of an enemy or friendly one.
            var color = WorldTextType.CommonHurt;
            var attackUnit = world.UnitRoot.GetUnit(info.SwarmSerial);
            if (attackUnit != null)
            {
                color = attackUnit.Relation == UnitRelationType.Enemy ? WorldTextType.NegativeStateEffect : WorldTextType.PositiveStateEffect;
            }

            var unit = world.UnitRoot.GetUnit(info.Serial);
            if (unit != null)
            {
                Vector3 position = unit.Transform.position;
                // Two lines are shown: the formatted count at the unit, and the label 2 units
                // lower on z so they do not overlap.
                string missDodge = FormSystem.GetFormatString(410095, info.SwarmCount);
                WorldTextManager.Instance.ShowEffectText(missDodge,position, color);
                string sign = FormSystem.GetString(410094);
                WorldTextManager.Instance.ShowEffectText(sign, new Vector3(position.x, position.y, position.z - 2f), color);
            }

        }

        private void UpdateUnderAttackData(UnderAttackData serverData)
        {
            var unit = world.UnitRoot.GetUnit(serverData.Serial) as IUnderAttackInfoReceiver;
            if (unit != null)
                unit.OnUnderAttackInfoChange(serverData);
        }

        void EntityCastSkill(M2CEntityCastSkill info)
        {
            var unit = world.UnitRoot.GetUnit(info.Serial) as IBattleInfoReceiver;
            if (unit != null)
                unit.OnCastSkill(info);
        }

        /// <summary>初始化战斗联盟国家信息</summary>
        void UpdateGuildInfo()
        {
            // The ids come from ModuleQueryAdapter at the moment the message arrives, so they
            // reflect the local player's current guild.
            world.UnitRoot.SetGuildInfo(ModuleQueryAdapter.GuildId());
        }

        void UpdateCountryInfo()
        {
            world.UnitRoot.SetCountryInfo(ModuleQueryAdapter.CountryId());
        }

        void UpdateZoneRunning(bool isRunning)
        {
            // MoveTroopTo reads this running flag through world.IsRunning, so moves are only sent
            // while the zone is marked running.
            world.SetZoneRunning(isRunning);
        }

        /// <summary>部队停止</summary>
        public void TroopIdle(IUnit unit)
        {
            // Non-troop units, for example a castle picked by touch, are ignored so no troop
            // command is sent with their id.
            if (unit.Type != UnitType.Troop)
                return;
            NetSystem.SendTroopIdle(unit.Id);
        }
        /// <summary>移动</summary>
        public void MoveTroopTo(IUnit startUnit, Vector3 hitPos)
        {
            if (startUnit.Type != UnitType.Troop)
                return;

            // Only a move checks that the zone is running. Idle, return, attack and follow are
            // sent whatever the zone state is.
            if (!world.IsRunning)
                return;

            NetSystem.C2BF_BattlefieldTroopMove(startUnit.Id, hitPos);
        }
        /// <summary>部队召回</summary>
        public void ReturnTroop(IUnit startUnit)
        {
            if (startUnit.Type != UnitType.Troop)
                return;
            NetSystem.C2BF_BattlefieldTroopReturn(startUnit.Id);
        }

        public void TroopAttack(IUnit startUnit, IUnit targetUnit)
        {
            // The attack message takes a list of troops. A single-element list sends one troop, so
            // several troops could share one target in one call.
            List<ulong> troopIds = new List<ulong>();
            troopIds.Clear();
            troopIds.Add(startUnit.Id);
            NetSystem.C2BF_BattlefieldTroopAttack(troopIds, targetUnit.Id);
        }

        /// <summary>
        /// Defend sends the same follow request as TroopFollow, but without the troop-type check,
        /// so any unit id can be sent.
        /// </summary>
        public void TroopDefend(IUnit startUnit, IUnit targetUnit)
        {
            NetSystem.C2BF_BattlefieldTroopFollow(startUnit.Id, targetUnit.Id);
        }

        /// <summary>
        /// The target is not checked, only the starting unit must be a troop.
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
