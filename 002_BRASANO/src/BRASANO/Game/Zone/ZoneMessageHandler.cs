/*
 * Routes zone network and view events to a ZoneEntry: RegisterEventNote binds each event id to a
 * handler, and RemoveEventNote unbinds the same pairs when the component is released. Server
 * handlers either create or rebuild units through the world, or look up an existing unit by serial
 * in world.UnitRoot and pass the payload to it if it implements the matching receiver interface.
 * View handlers resolve a troop, NPC or own castle from a numbered slot and then select it or move
 * the camera to it. Damage and swarm events place floating text near the affected unit. The public
 * Troop methods go the other way and send player commands to the server through NetSystem.
 */
using System.Collections.Generic;
using Game.Protobuf;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using BRASANO.Game;
using BRASANO.Game.Camera;
using BRASANO.Game.Map;
using UIFramework;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

namespace BRASANO.Game.Zone
{
    /// <summary>
    /// Zone-side game entry component; its lifetime is bounded by InitByEntry, which registers all
    /// handlers, and ReleaseWithCallback, which removes them.
    /// </summary>
    public class ZoneMessageHandler : MonoBehaviour, IGameEntryComponent, ITouchToNetworkEventExtension
    {
        /// <summary>
        /// Zone world that every handler reads; it is set from the entry in InitByEntry and holds
        /// the unit root, the camera controller and the running flag.
        /// </summary>
        ZoneEntry world;

        /// <summary>
        /// Casts the entry with "as", so world ends up null if the entry is not a ZoneEntry; the
        /// handlers registered right after all dereference world.
        /// </summary>
        public void InitByEntry(GameBaseEntry entry)
        {
            this.world = entry as ZoneEntry;
            // Runs after world is assigned, so no registered handler can fire while world is still
            // unset.
            RegisterEventNote();
        }

        #region Setup/Release

        /// <summary>
        /// Binds each event id to a handler with a typed payload. Several handlers are bound to two
        /// ids, a zone-prefixed one and a plain one, so both messages share one code path. The
        /// matching RemoveEventNote must list the same id and method pairs.
        /// </summary>
        void RegisterEventNote()
        {
            //Load From Server
            EventNote.Add<TroopUnitInfo>((int)EventEnum.S2C_ZoneTroopInfo, CreateOrUpdateTroop);
            EventNote.Add<NpcUnitInfo>((int)EventEnum.S2C_ZoneNpcInfo, CreateOrUpdateNpc);
            EventNote.Add<CastleUnitInfo>((int)EventEnum.S2C_ZoneCastleInfo, CreateOrUpdateCastle);

            //Entity State Update Event
            EventNote.Add<MovingStateData>((int)EventEnum.S2C_ZoneMovingStateNotify, UpdateMovingState);
            EventNote.Add<MovingProgressData>((int)EventEnum.S2C_ZoneMovingProgressNotify, UpdateMovingProgress);
            EventNote.Add<TargetStateData>((int)EventEnum.S2C_ZoneTargetStateNotify, UpdateTargetState);
            EventNote.Add<SoldierData>((int)EventEnum.S2C_ZoneSoldierDataNotify, UpdateSoldierData);

            //Entity Battle Notify
            EventNote.Add<M2CBattleRoundDamage>((int)EventEnum.S2C_ZoneBattleRoundDamageNotify, M2C_BattleRoundDamage);
            EventNote.Add<M2CBattleSkillDamage>((int)EventEnum.S2C_ZoneBattleSkillDamageNotify, M2C_BattleSkillDamage);
            EventNote.Add<M2CEntityCastSkill>((int)EventEnum.S2C_ZoneEntityCastSkillNotify, EntityCastSkill);

            // These ids carry view-side requests (run flag, stage end, select or look requests)
            // rather than server unit data, but they go through the same EventNote channel.
            EventNote.Add<bool>((int)EventEnum.ZoneRunNotify, RunZone);
            EventNote.Add<ZoneStageEndData>((int)EventEnum.ZoneStageEndNotify, ZoneStageEnd);
            EventNote.Add<uint>((int)EventEnum.ZoneSelectUnit, SelectNpc);
            EventNote.Add<ZoneLookUnitData>((int)EventEnum.ZoneLookUnit, LookEntity);
            // Two-argument payload: a unit type code and a one-based slot number, as read by
            // GetUnitInfo.
            EventNote.Add<int, int>((int)EventEnum.ZoneSelectEntity, SelectEntity);
            // Non-zone damage ids reuse the zone damage handlers, so both show the same floating
            // text.
            EventNote.Add<M2CBattleRoundDamage>((int)EventEnum.S2C_BattleRoundDamageNotify, M2C_BattleRoundDamage);
            EventNote.Add<M2CBattleSkillDamage>((int)EventEnum.S2C_BattleSkillDamageNotify, M2C_BattleSkillDamage);

            //Entity State Update Event
            EventNote.Add<M2CEntityChangeName>((int)EventEnum.S2C_EntityChangeName, M2C_EntityChangeName);
            EventNote.Add<CityUnitInfo>((int)EventEnum.S2C_CityReborn, M2C_CityReborn);

            //Entity Delete Event
            EventNote.Add<ulong, EntityRemoveReason>((int)EventEnum.C2S_DestroyEntity, M2C_EntityDestroy);

            //Create New Unit Event
            EventNote.Add<CastleUnitInfo>((int)EventEnum.S2C_CastleInfoCreate, CreateCastle);
            EventNote.Add<TroopUnitInfo>((int)EventEnum.S2C_TroopInfoCreate, CreateTroop);
            EventNote.Add<CityUnitInfo>((int)EventEnum.S2C_CityInfoCreate, CreateCity);
            EventNote.Add<ResourceNodeUnitInfo>((int)EventEnum.S2C_ResourceNodeInfoCreate, CreateResource);
            EventNote.Add<ResourceUpdateData>((int)EventEnum.S2C_ResourceUpdateData, UpdataResource);
            EventNote.Add<RallyUnitInfo>((int)EventEnum.S2C_RallyInfoCreate, CreateRally);
            EventNote.Add<EntitySoldierUpdate>((int)EventEnum.S2C_EntitySoldierUpdate, UpdateRally);

            // Entering one's own castle is handled as a teleport: the existing castle unit moves,
            // or a new one is created with an arrival effect.
            EventNote.Add<CastleUnitInfo>((int)EventEnum.S2C_MyCastleEnter, M2C_CastleTeleport);

            //Entity Other Update
            EventNote.Add<M2CEntityLevelData>((int)EventEnum.S2C_EntityLevel, M2C_EntiyLevelData);
            // Same handler as the zone-prefixed moving state event above; a change to
            // UpdateMovingState affects both ids.
            EventNote.Add<MovingStateData>((int)EventEnum.S2C_MovingStateNotify, UpdateMovingState);
            EventNote.Add<MovingProgressData>((int)EventEnum.S2C_MovingProgressNotify, UpdateMovingProgress);
            EventNote.Add<HelderStateData>((int)EventEnum.S2C_TroopHelderStateNotify, UpdateHelderState);

            EventNote.Add<TargetStateData>((int)EventEnum.S2C_TargetStateNotify, UpdateTargetState);
            EventNote.Add<SoldierData>((int)EventEnum.S2C_SoldierDataNotify, UpdateSoldierData);
            EventNote.Add<M2CEntityCastSkill>((int)EventEnum.S2C_EntityCastSkillNotify, EntityCastSkill);

            EventNote.Add<NpcUnitInfo>((int)EventEnum.S2C_NpcInfoCreate, CreateNpc);

            // These two events carry no payload; the handlers read the current guild and country
            // ids from ModuleQueryAdapter instead.
            EventNote.Add((int)EventEnum.S2C_RefreshGuildSelfRankInfo, UpdateGuildInfo);
            EventNote.Add((int)EventEnum.S2C_GetUserCountryRankInfoRes, UpdateCountryInfo);

            EventNote.Add<HolderStateData>((int)EventEnum.S2C_CityHolderNotify, UpdateHolderState);
            EventNote.Add<RallyStatusData>((int)EventEnum.S2C_RallyStatus, UpdateRallyStatus);
            EventNote.Add<M2CEntityGuildConfig>((int)EventEnum.S2C_EntityGuildDetailConfigUpdate, UpdateGuildConfig);
            EventNote.Add<TowerHpData>((int)EventEnum.S2C_TowerHpNotify, UpdateTowerHp);

            EventNote.Add<DefendTroopHeroData>((int)EventEnum.S2C_DefendTroopHeroUpdateNotify, UpdateDefendTroopHero);
            EventNote.Add<SiegeTimeData>((int)EventEnum.S2C_CitySiegeDataUpdateNotify, UpdateSiegeTime);
            EventNote.Add<AllBuffStateData>((int)EventEnum.S2C_EntityBuffUpdate, UpdateBuffStateData);
            EventNote.Add<M2CEntityChangeCountry>((int)EventEnum.S2C_EntityCountryIdUpdate, ChangeCountry);

            EventNote.Add<M2CEntityGuildFlag>((int)EventEnum.S2C_EntityGuildFlagUpdate, UpdateGuildFlag);
            EventNote.Add<M2CEntityChangeAvatar>((int)EventEnum.S2C_EntityChangeAvatar, ChangeAvatar);
            // Swarm events drive floating status text, not a unit receiver call.
            EventNote.Add<M2CEntitySwarm>((int)EventEnum.S2C_EntitySwarm, EntitySwarm);
            // 處理被攻擊目標的實體
            EventNote.Add<UnderAttackData>((int)EventEnum.S2C_UnderAttackDataNotify, UpdateUnderAttackData);
        }

        /// <summary>
        /// Unregisters every handler first, then reports completion by passing this component to
        /// the optional callback.
        /// </summary>
        public void ReleaseWithCallback(System.Action<IGameEntryComponent> callback = null)
        {
            RemoveEventNote();

            // The callback is optional; with null the release simply finishes after removing the
            // handlers.
            if (callback != null)
            {
                callback(this);
            }
        }

        /// <summary>
        /// Must mirror RegisterEventNote entry for entry. Method-group delegates compare equal when
        /// they have the same target and method, so each Remove matches its Add only if the id and
        /// handler are the same; a pair left out here stays bound after release.
        /// </summary>
        void RemoveEventNote()
        {
            //Load From Server
            EventNote.Remove<TroopUnitInfo>((int)EventEnum.S2C_ZoneTroopInfo, CreateOrUpdateTroop);
            EventNote.Remove<NpcUnitInfo>((int)EventEnum.S2C_ZoneNpcInfo, CreateOrUpdateNpc);
            EventNote.Remove<CastleUnitInfo>((int)EventEnum.S2C_ZoneCastleInfo, CreateOrUpdateCastle);

            //Entity State Update Event
            EventNote.Remove<MovingStateData>((int)EventEnum.S2C_ZoneMovingStateNotify, UpdateMovingState);
            EventNote.Remove<MovingProgressData>((int)EventEnum.S2C_ZoneMovingProgressNotify, UpdateMovingProgress);
            EventNote.Remove<TargetStateData>((int)EventEnum.S2C_ZoneTargetStateNotify, UpdateTargetState);
            EventNote.Remove<SoldierData>((int)EventEnum.S2C_ZoneSoldierDataNotify, UpdateSoldierData);

            EventNote.Remove<M2CBattleRoundDamage>((int)EventEnum.S2C_ZoneBattleRoundDamageNotify, M2C_BattleRoundDamage);
            EventNote.Remove<M2CBattleSkillDamage>((int)EventEnum.S2C_ZoneBattleSkillDamageNotify, M2C_BattleSkillDamage);
            EventNote.Remove<M2CEntityCastSkill>((int)EventEnum.S2C_ZoneEntityCastSkillNotify, EntityCastSkill);

            EventNote.Remove<bool>((int)EventEnum.ZoneRunNotify, RunZone);
            EventNote.Remove<ZoneStageEndData>((int)EventEnum.ZoneStageEndNotify, ZoneStageEnd);
            EventNote.Remove<uint>((int)EventEnum.ZoneSelectUnit, SelectNpc);
            EventNote.Remove<ZoneLookUnitData>((int)EventEnum.ZoneLookUnit, LookEntity);
            EventNote.Remove<int, int>((int)EventEnum.ZoneSelectEntity, SelectEntity);
            EventNote.Remove<M2CBattleRoundDamage>((int)EventEnum.S2C_BattleRoundDamageNotify, M2C_BattleRoundDamage);
            EventNote.Remove<M2CBattleSkillDamage>((int)EventEnum.S2C_BattleSkillDamageNotify, M2C_BattleSkillDamage);

            //Entity State Update Event
            EventNote.Remove<M2CEntityChangeName>((int)EventEnum.S2C_EntityChangeName, M2C_EntityChangeName);
            EventNote.Remove<CityUnitInfo>((int)EventEnum.S2C_CityReborn, M2C_CityReborn);

            //Entity Delete Event
            EventNote.Remove<ulong, EntityRemoveReason>((int)EventEnum.C2S_DestroyEntity, M2C_EntityDestroy);

            //Create New Unit Event
            EventNote.Remove<CastleUnitInfo>((int)EventEnum.S2C_CastleInfoCreate, CreateCastle);
            EventNote.Remove<TroopUnitInfo>((int)EventEnum.S2C_TroopInfoCreate, CreateTroop);
            EventNote.Remove<CityUnitInfo>((int)EventEnum.S2C_CityInfoCreate, CreateCity);
            EventNote.Remove<ResourceNodeUnitInfo>((int)EventEnum.S2C_ResourceNodeInfoCreate, CreateResource);
            EventNote.Remove<ResourceUpdateData>((int)EventEnum.S2C_ResourceUpdateData, UpdataResource);
            EventNote.Remove<RallyUnitInfo>((int)EventEnum.S2C_RallyInfoCreate, CreateRally);
            EventNote.Remove<EntitySoldierUpdate>((int)EventEnum.S2C_EntitySoldierUpdate, UpdateRally);

            EventNote.Remove<CastleUnitInfo>((int)EventEnum.S2C_MyCastleEnter, M2C_CastleTeleport);

            //Entity Other Update
            EventNote.Remove<M2CEntityLevelData>((int)EventEnum.S2C_EntityLevel, M2C_EntiyLevelData);
            EventNote.Remove<MovingStateData>((int)EventEnum.S2C_MovingStateNotify, UpdateMovingState);
            EventNote.Remove<MovingProgressData>((int)EventEnum.S2C_MovingProgressNotify, UpdateMovingProgress);
            EventNote.Remove<HelderStateData>((int)EventEnum.S2C_TroopHelderStateNotify, UpdateHelderState);

            EventNote.Remove<TargetStateData>((int)EventEnum.S2C_TargetStateNotify, UpdateTargetState);
            EventNote.Remove<SoldierData>((int)EventEnum.S2C_SoldierDataNotify, UpdateSoldierData);
            EventNote.Remove<M2CEntityCastSkill>((int)EventEnum.S2C_EntityCastSkillNotify, EntityCastSkill);

            EventNote.Remove<NpcUnitInfo>((int)EventEnum.S2C_NpcInfoCreate, CreateNpc);

            EventNote.Remove((int)EventEnum.S2C_RefreshGuildSelfRankInfo, UpdateGuildInfo);
            EventNote.Remove((int)EventEnum.S2C_GetUserCountryRankInfoRes, UpdateCountryInfo);

            EventNote.Remove<HolderStateData>((int)EventEnum.S2C_CityHolderNotify, UpdateHolderState);
            EventNote.Remove<RallyStatusData>((int)EventEnum.S2C_RallyStatus, UpdateRallyStatus);
            EventNote.Remove<M2CEntityGuildConfig>((int)EventEnum.S2C_EntityGuildDetailConfigUpdate, UpdateGuildConfig);
            EventNote.Remove<TowerHpData>((int)EventEnum.S2C_TowerHpNotify, UpdateTowerHp);

            EventNote.Remove<DefendTroopHeroData>((int)EventEnum.S2C_DefendTroopHeroUpdateNotify, UpdateDefendTroopHero);
            EventNote.Remove<SiegeTimeData>((int)EventEnum.S2C_CitySiegeDataUpdateNotify, UpdateSiegeTime);
            EventNote.Remove<AllBuffStateData>((int)EventEnum.S2C_EntityBuffUpdate, UpdateBuffStateData);
            EventNote.Remove<M2CEntityChangeCountry>((int)EventEnum.S2C_EntityCountryIdUpdate, ChangeCountry);

            EventNote.Remove<M2CEntityGuildFlag>((int)EventEnum.S2C_EntityGuildFlagUpdate, UpdateGuildFlag);
            EventNote.Remove<M2CEntityChangeAvatar>((int)EventEnum.S2C_EntityChangeAvatar, ChangeAvatar);
            EventNote.Remove<M2CEntitySwarm>((int)EventEnum.S2C_EntitySwarm, EntitySwarm);

            // 處理被攻擊目標的實體
            EventNote.Remove<UnderAttackData>((int)EventEnum.S2C_UnderAttackDataNotify, UpdateUnderAttackData);
        }

        #endregion

        //===== From Server Method =====
        #region About Server

        void CreateOrUpdateTroop(TroopUnitInfo info)
        {
            // Full unit data from the server is passed straight to the world, which decides
            // whether to create a troop or update an existing one.
            world.CreateOrUpdateTroop(info);
        }

        void CreateOrUpdateNpc(NpcUnitInfo info)
        {
            world.CreateOrUpdateNpc(info);
        }

        void CreateOrUpdateCastle(CastleUnitInfo info)
        {
            world.CreateOrUpdateCastle(info);
        }

        #endregion

        //===== From View Method =====
        #region About View

        void RunZone(bool isRun)
        {
            // Forwards the run flag; MoveTroopTo later checks world.IsRunning before sending a
            // move.
            world.UpdateIsRun(isRun);
        }

        void ZoneStageEnd(ZoneStageEndData data)
        {
            // Hands stage-end data to the world unchanged.
            world.StageEnd(data);
        }

        void SelectNpc(uint npcNo)
        {
            // Shortcut that treats the uint as an NPC slot number, so npcNo 2 selects the second
            // entry of the zone NPC list.
            SelectEntity((int)ZoneLookUnitData.ZoneUnitType.Npc, (int)npcNo);
        }

        /// <summary>
        /// Resolves the slot through GetUnitInfo and does nothing when it yields null, which covers
        /// out-of-range numbers, missing lists and unknown type codes.
        /// </summary>
        void SelectEntity(int type, int no)
        {
            IUnitInfo targetUnitInfo = GetUnitInfo(type, no);
            if (targetUnitInfo != null)
            {
                // Troops are followed and selected by id; every other unit type is looked at and
                // tapped at a fixed spot.
                if (targetUnitInfo is TroopUnitInfo troopInfo)
                {
                    UISystem.FollowAndSelectSelfTroopOnNowScene(targetUnitInfo.Id);
                }
                else
                {
                    // The target point keeps x and z from the unit info and sets y to 0, so the
                    // camera aims at ground level whatever height is stored.
                    UISystem.LookAtAndTapSelectUnitOnNowScene(targetUnitInfo.Id, new Vector3(targetUnitInfo.Position.x, 0, targetUnitInfo.Position.z));
                }
            }
        }

        /// <summary>
        /// Same lookup as SelectEntity, but it only moves the camera and passes the request's
        /// callback to the camera utility.
        /// </summary>
        void LookEntity(ZoneLookUnitData data)
        {
            IUnitInfo targetUnitInfo = GetUnitInfo(data.Type, data.No);
            if (targetUnitInfo != null)
            {
                // The fourth argument is the callback carried in the request, handed on as is.
                BRASANOCameraUtility.LookAtPosition(world.cameraController, targetUnitInfo.Position, false, data.Callback);
            }
            else
            {
                // A failed lookup only logs the type and number; in this branch data.Callback is
                // never passed on to anything.
                CommonUtility.Debug.LogError($"ZoneEntry LookEntity Error, 找不到觀看的目標 type : {data.Type}, no : {data.No}");
            }
        }

        /// <summary>
        /// Maps a type code and a one-based slot number to unit info. User reads the zone troop
        /// list, Npc reads the zone NPC list and None returns the player's own castle, where no is
        /// ignored. Any other type code returns null.
        /// </summary>
        private IUnitInfo GetUnitInfo(int type, int no)
        {
            IUnitInfo result = null;
            // For the User type, no is a one-based troop number.
            if (type == (int)ZoneLookUnitData.ZoneUnitType.User) // 自己軍團編號
            {
                var zoneTroopInfos = ModuleQueryAdapter.GetZoneTroopInfos();
                if (zoneTroopInfos == null)
                {
                    return null;
                }

                // Valid numbers run from 1 to Count. With 3 troops, no 0 or 4 returns null and no
                // 3 reads index 2.
                if (no <= 0 || no > zoneTroopInfos.Count)
                {
                    return null;
                }
                else
                {
                    //軍團標號最小是0，故需減一
                    int index = no - 1;
                    // Reaching here means 1 <= no <= Count, so index lies between 0 and Count - 1.
                    result = zoneTroopInfos[index];
                }
            }
            else if (type == (int)ZoneLookUnitData.ZoneUnitType.Npc)
            {
                var zoneNpcInfos = ModuleQueryAdapter.GetZoneNpcInfos();
                if (zoneNpcInfos == null)
                {
                    return null;
                }

                // Same one-based range check as the troop branch: with 5 NPCs, no 1 to 5 maps to
                // index 0 to 4.
                if (no <= 0 || no > zoneNpcInfos.Count)
                {
                    return null;
                }
                else
                {
                    //NPC列表最小是0，故需減一
                    int index = no - 1;
                    result = zoneNpcInfos[index];
                }
            }
            else if (type == (int)ZoneLookUnitData.ZoneUnitType.None)
            {
                CastleUnitInfo myCastleInfo;
                // Returns null when the player's castle info cannot be found.
                if (!ModuleQueryAdapter.TryGetMyCastleUnitInfo(out myCastleInfo))
                {
                    return null;
                }
                result = myCastleInfo;
            }

            // Still null when the type code matches none of the three branches.
            return result;
        }

        /// <summary>
        /// Shows normal damage text above the unit whose serial is in the message; nothing happens
        /// if the unit is not in the unit root.
        /// </summary>
        void M2C_BattleRoundDamage(M2CBattleRoundDamage battleRoundDamage)
        {
            IUnit infoReceiver = world.UnitRoot.GetUnit(battleRoundDamage.Serial);
            if (infoReceiver != null)
            {
                float offsetY = 0;
                // Castle, City, Fortress, Resource and Bunker units get their text lifted to
                // height 10, while every other type starts at 0.
                if (infoReceiver.Type == UnitType.Castle || infoReceiver.Type == UnitType.City || infoReceiver.Type == UnitType.Fortress || infoReceiver.Type == UnitType.Resource || infoReceiver.Type == UnitType.Bunker)
                {
                    offsetY = 10;
                    //傷害飄字調整
                }
                // The unit's own y is dropped and replaced by offsetY, then Vector3.up adds 1, so
                // the text sits at y 11 over those structures and at y 1 over other units.
                var redDamageTextPos = new Vector3(infoReceiver.Transform.position.x, offsetY, infoReceiver.Transform.position.z) + Vector3.up;
                WorldTextManager.Instance.ShowCommonDamageText(redDamageTextPos, battleRoundDamage.DamageValue);
            }
        }

        /// <summary>
        /// Shows skill damage text over the target unit using the same height rule as round damage,
        /// then lets the unit react if it handles battle info.
        /// </summary>
        void M2C_BattleSkillDamage(M2CBattleSkillDamage skillDamage)
        {
            IUnit unitReceiver = world.UnitRoot.GetUnit(skillDamage.ToSerial);
            if (unitReceiver != null)
            {
                float offsetY = 0;
                if (unitReceiver.Type == UnitType.Castle || unitReceiver.Type == UnitType.City || unitReceiver.Type == UnitType.Fortress || unitReceiver.Type == UnitType.Resource || unitReceiver.Type == UnitType.Bunker)
                {
                    offsetY = 10;
                    //傷害飄字調整
                }
                var damageTextPos = new Vector3(unitReceiver.Transform.position.x, offsetY, unitReceiver.Transform.position.z) + Vector3.up;
                WorldTextManager.Instance.ShowSkillDamageText(damageTextPos, skillDamage.DamageValue);
            }

            // An "as" cast on a null unit yields null, so a missing target skips this block as
            // well.
            IBattleInfoReceiver battleInfoReceiver = unitReceiver as IBattleInfoReceiver;
            if (battleInfoReceiver != null)
            {
                // OnTakingSkillDamage is called only for negative damage values; zero and positive
                // values show text only.
                if (skillDamage.DamageValue < 0)
                {
                    battleInfoReceiver.OnTakingSkillDamage(skillDamage);
                }
            }
        }

        /// <summary>
        /// Passes the new name to the unit if it handles unit info; serials that are unknown or not
        /// IUnitInfoReceiver are ignored.
        /// </summary>
        void M2C_EntityChangeName(M2CEntityChangeName changeName)
        {
            IUnitInfoReceiver infoReceiver = world.UnitRoot.GetUnit(changeName.Serial) as IUnitInfoReceiver;
            if (infoReceiver != null)
            {
                infoReceiver.OnNameChange(changeName.Name);
            }
        }

        void M2C_CityReborn(CityUnitInfo cityUnitInfo)
        {
        }

        void M2C_CastleReborn(CastleUnitInfo castleUnitInfo)
        {
            world.UnitRoot.Detach(castleUnitInfo.Id, true, true);
            world.CreateOrUpdateCastle(castleUnitInfo);
        }

        /// <summary>
        /// An existing castle that handles castle info is moved to the new position. Otherwise a
        /// castle is created or updated from the message and plays its teleport end effect.
        /// </summary>
        void M2C_CastleTeleport(CastleUnitInfo castle)
        {
            // The variable holds an ICastleInfoReceiver despite its name; a unit that exists but
            // does not implement that interface goes to the create branch.
            ICastleInfoReceiver cityInfoReceiver = world.UnitRoot.GetUnit(castle.Id) as ICastleInfoReceiver;
            if (cityInfoReceiver != null)
            {
                cityInfoReceiver.OnTeleport(castle.Position);
            }
            else
            {
                // CreateOrUpdateCastle returns the CastleUnit, so the arrival effect plays on the
                // unit it just produced.
                CastleUnit castleUnit = world.CreateOrUpdateCastle(castle);
                castleUnit.PlayTeleportEndEffect();
            }
        }

        /// <summary>
        /// Passes the whole level payload to units that handle level changes; other serials are
        /// ignored.
        /// </summary>
        void M2C_EntiyLevelData(M2CEntityLevelData levelData)
        {
            ILevelInfoReceiver levelInfoReceiver = world.UnitRoot.GetUnit(levelData.Serial) as ILevelInfoReceiver;
            if (levelInfoReceiver != null)
            {
                levelInfoReceiver.OnLevelChange(levelData);
            }
        }
        #endregion

        //===== Message Method =====
        #region About Message

        void CreateCastle(CastleUnitInfo castleUnitInfo)
        {
            // Detaches any unit with this id before building it again, so a repeated create
            // message rebuilds the castle from the new info.
            world.UnitRoot.Detach(castleUnitInfo.Id, false, true);
            world.CreateOrUpdateCastle(castleUnitInfo);
        }

        void CreateTroop(TroopUnitInfo troopUnitInfo)
        {
            // Same detach-then-create order as for castles, applied to troops.
            world.UnitRoot.Detach(troopUnitInfo.Id, false, true);
            world.CreateOrUpdateTroop(troopUnitInfo);
        }


        void CreateCity(CityUnitInfo cityUnitInfo)
        {
        }

        void CreateResource(ResourceNodeUnitInfo resourceUnitInfo)
        {
        }

        /// <summary>
        /// Resource updates go only to units that implement IResInfoReceiver; any other serial
        /// returns early.
        /// </summary>
        void UpdataResource(ResourceUpdateData data)
        {
            IResInfoReceiver resInfoReceiver = world.UnitRoot.GetUnit(data.Serial) as IResInfoReceiver;
            if (resInfoReceiver == null) { return; }
            resInfoReceiver.OnResourceUpdate(data);
        }

        void CreateRally(RallyUnitInfo rallyUnitInfo)
        {
        }

        void CreateNpc(NpcUnitInfo npcInfo)
        {
            // Same detach-then-create order as for castles and troops.
            world.UnitRoot.Detach(npcInfo.Id, false, true);
            world.CreateOrUpdateNpc(npcInfo);
        }

        /// <summary>
        /// Soldier-count updates for an entity are passed to the rally receiver interface; units
        /// that lack it ignore the message.
        /// </summary>
        void UpdateRally(EntitySoldierUpdate data)
        {
            IRallyInfoReceiver infoReceiver = world.UnitRoot.GetUnit(data.Serial) as IRallyInfoReceiver;
            if (infoReceiver != null)
            {
                infoReceiver.OnRallyInfoUpdate(data);
            }
        }

        /// <summary>
        /// Passes destroy requests to the world except for the player's own castle.
        /// </summary>
        void M2C_EntityDestroy(ulong entitySerial, EntityRemoveReason reason)
        {
            // A serial equal to PlayerCastleId is dropped here, so that castle is never removed by
            // this message.
            if (entitySerial != world.UnitRoot.PlayerCastleId)
            {
                world.M2C_EntityDestroy(entitySerial, reason);
            }
        }
        #endregion

        //===== Entity State Update Method =====
        #region About Entity Update

        #region Helder

        void UpdateHelderState(HelderStateData info)
        {
            // Typical receiver dispatch: look up the serial, cast to the interface and call it
            // only if both succeed.
            IHelderInfoReceiver infoReceiver = world.UnitRoot.GetUnit(info.Serial) as IHelderInfoReceiver;
            if (infoReceiver != null)
            {
                infoReceiver.OnHelderInfoChange(info);
            }
        }

        void UpdateHolderState(HolderStateData info)
        {
            // Holder state goes through a separate interface from the troop helder state above.
            IHolderInfoReceiver infoReceiver = world.UnitRoot.GetUnit(info.Serial) as IHolderInfoReceiver;
            if (infoReceiver != null)
            {
                infoReceiver.OnHolderInfoChange(info);
            }
        }
        #endregion

        #region Moving
        void UpdateMovingState(MovingStateData info)
        {
            // Both the zone and plain moving state ids arrive here and go to the same receiver
            // method.
            IMovingInfoReceiver infoReceiver = world.UnitRoot.GetUnit(info.Serial) as IMovingInfoReceiver;
            if (infoReceiver != null)
            {
                infoReceiver.OnMovingInfoChange(info);
            }
        }

        void UpdateMovingProgress(MovingProgressData info)
        {
            // Progress updates use the same receiver as state changes but call a separate method.
            IMovingInfoReceiver infoReceiver = world.UnitRoot.GetUnit(info.Serial) as IMovingInfoReceiver;
            if (infoReceiver != null)
            {
                infoReceiver.OnMovingProgressChange(info);
            }
        }
        #endregion

        #region Target
        void UpdateTargetState(TargetStateData info)
        {
            // Target changes go to units that implement ITargetInfoReceiver.
            ITargetInfoReceiver infoReceiver = world.UnitRoot.GetUnit(info.Serial) as ITargetInfoReceiver;
            if (infoReceiver != null)
            {
                infoReceiver.OnTargetInfoChange(info);
            }
        }

        #endregion

        #region Rally

        void UpdateRallyStatus(RallyStatusData info)
        {
            // Same rally receiver as UpdateRally, but calls the status-change method.
            IRallyInfoReceiver infoReceiver = world.UnitRoot.GetUnit(info.Serial) as IRallyInfoReceiver;
            if (infoReceiver != null)
            {
                infoReceiver.OnRallyStatusChange(info);
            }
        }

        #endregion

        #region GuildConfig

        void UpdateGuildConfig(M2CEntityGuildConfig guildConfig)
        {
            // Guild configuration is handled through the general unit info receiver.
            IUnitInfoReceiver infoReceiver = world.UnitRoot.GetUnit(guildConfig.Serial) as IUnitInfoReceiver;
            if (infoReceiver != null)
            {
                infoReceiver.OnGuildInfoChange(guildConfig);
            }
        }

        #endregion

        #region TowerHp

        void UpdateTowerHp(TowerHpData towerHpData)
        {
            // Only units that implement ITowerHpReceiver get tower HP changes.
            ITowerHpReceiver towerHpReceiver = world.UnitRoot.GetUnit(towerHpData.Serial) as ITowerHpReceiver;
            if (towerHpReceiver != null)
            {
                towerHpReceiver.OnTowerHpChange(towerHpData);
            }
        }
        #endregion

        #region DefendTroop
        void UpdateSiegeTime(SiegeTimeData siegeTimeData)
        {
            // Siege timing goes to city receivers; other unit types ignore it.
            ICityInfoReceiver cityInfoReceiver = world.UnitRoot.GetUnit(siegeTimeData.Serial) as ICityInfoReceiver;
            if (cityInfoReceiver != null)
            {
                cityInfoReceiver.OnSiegeTimeChange(siegeTimeData);
            }
        }

        void UpdateDefendTroopHero(DefendTroopHeroData defendTroopHero)
        {
            // Defending troop hero data goes to units that implement IDefendTroopHeroReceiver.
            IDefendTroopHeroReceiver defendTroopHeroReceiver = world.UnitRoot.GetUnit(defendTroopHero.Serial) as IDefendTroopHeroReceiver;
            if (defendTroopHeroReceiver != null)
            {
                defendTroopHeroReceiver.OnDefendTroopHeroChange(defendTroopHero);
            }
        }
        #endregion

        #region Soldier

        void UpdateSoldierData(SoldierData info)
        {
            // Soldier data uses the same battle receiver that handles skill casts and skill
            // damage.
            IBattleInfoReceiver infoReceiver = world.UnitRoot.GetUnit(info.Serial) as IBattleInfoReceiver;
            if (infoReceiver != null)
            {
                infoReceiver.OnSoldierDataUpdate(info);
            }
        }
        #endregion

        void UpdateBuffStateData(AllBuffStateData allBuffStateData)
        {
            // The full buff state payload is passed through for the unit to apply itself.
            IBuffInfoReceiver buffInfoReceiver = world.UnitRoot.GetUnit(allBuffStateData.Serial) as IBuffInfoReceiver;
            if (buffInfoReceiver != null)
            {
                buffInfoReceiver.OnReceiveBuffStateData(allBuffStateData);
            }
        }

        /// <summary>
        /// Country changes go to any unit info receiver; castle receivers also get the country
        /// position.
        /// </summary>
        void ChangeCountry(M2CEntityChangeCountry changeCountry)
        {
            IUnitInfoReceiver infoReceiver = world.UnitRoot.GetUnit(changeCountry.Serial) as IUnitInfoReceiver;
            if (infoReceiver != null)
            {
                infoReceiver.OnCountryChange(changeCountry.Country);
            }
            // Derived from infoReceiver, so the castle call happens only for units that implement
            // both interfaces.
            ICastleInfoReceiver castleInfoReceiver = infoReceiver as ICastleInfoReceiver;
            if (castleInfoReceiver != null)
            {
                castleInfoReceiver.OnCountryPositionChange(changeCountry.CountryPosition);
            }
        }

        void UpdateGuildFlag(M2CEntityGuildFlag guildFlag)
        {
            // Guild flag updates go through the general unit info receiver.
            IUnitInfoReceiver infoReceiver = world.UnitRoot.GetUnit(guildFlag.Serial) as IUnitInfoReceiver;
            if (infoReceiver != null)
            {
                infoReceiver.OnGuildFlagChange(guildFlag);
            }
        }

        void ChangeAvatar(M2CEntityChangeAvatar changeAvatar)
        {
            // Avatar changes go to units that implement IAvatarInfoRecevier.
            IAvatarInfoRecevier infoRecevier = world.UnitRoot.GetUnit(changeAvatar.Serial) as IAvatarInfoRecevier;
            if (infoRecevier != null)
            {
                infoRecevier.OnAvatarChange(changeAvatar);
            }
        }

        /// <summary>
        /// Shows two floating texts on the unit that received a swarm effect, coloured by how the
        /// swarm source relates to the player.
        /// </summary>
        void EntitySwarm(M2CEntitySwarm info)
        {
            // Stays CommonHurt when the swarm source serial is not in the unit root.
            WorldTextType textType = WorldTextType.CommonHurt;
            IUnit unit = world.UnitRoot.GetUnit(info.SwarmSerial);
            if (unit != null)
            {
                // An enemy source gives negative-effect styling; any other relation gives
                // positive-effect styling.
                if (unit.Relation == UnitRelationType.Enemy)
                {
                    textType = WorldTextType.NegativeStateEffect;
                }
                else
                {
                    textType = WorldTextType.PositiveStateEffect;
                }
            }
            IUnit receviedUnit = world.UnitRoot.GetUnit(info.Serial);
            if (receviedUnit != null)
            {
                Vector3 worldPosition = receviedUnit.Transform.position;
                // First line is the swarm text formatted with the swarm count, placed at the
                // unit's position.
                string content = FormSystem.GetFormatString(UIStringTable.T410095_Swarm, info.SwarmCount);
                WorldTextManager.Instance.ShowEffectText(content, worldPosition, textType);
                string statusNameText = FormSystem.GetString(UIStringTable.T410094_OnDamageUp);
                // Second line is the status name, shifted 2 units down on z so it does not overlap
                // the first.
                WorldTextManager.Instance.ShowEffectText(statusNameText, new Vector3(worldPosition.x, worldPosition.y, worldPosition.z - 2), textType);
            }
        }

        void UpdateUnderAttackData(UnderAttackData serverData)
        {
            // Under-attack data goes only to units that implement IUnderAttackInfoReceiver.
            IUnderAttackInfoReceiver underAttackInfoReceiver = world.UnitRoot.GetUnit(serverData.Serial) as IUnderAttackInfoReceiver;
            if (underAttackInfoReceiver != null)
            {
                underAttackInfoReceiver.OnUnderAttackInfoChange(serverData);
            }
        }

        void EntityCastSkill(M2CEntityCastSkill info)
        {
            // The serial names the caster, so the cast is reported on the attacker's side.
            IBattleInfoReceiver attackerReceiver = world.UnitRoot.GetUnit(info.Serial) as IBattleInfoReceiver;
            if (attackerReceiver != null)
            {
                attackerReceiver.OnCastSkill(info);
            }
        }

        void UpdateGuildInfo()
        {
            // No payload: reads the current guild id at the time the event fires and applies it
            // across the unit root.
            world.UnitRoot.SetGuildInfo(ModuleQueryAdapter.GuildId());
        }

        void UpdateCountryInfo()
        {
            // Same pattern as UpdateGuildInfo, using the current country id.
            world.UnitRoot.SetCountryInfo(ModuleQueryAdapter.CountryId());
        }
        #endregion

        //===== Simulate Client Player Ordering Command and Send to Server ===
        #region Simulate Client input

        public void TroopIdle(IUnit unit)
        {
            // Only troop units can be sent idle; other types return without sending anything.
            if (unit.Type != UnitType.Troop) { return; }

            //Send Troop Idle
            NetSystem.SendTroopIdle(unit.Id);
        }

        public void MoveTroopTo(IUnit startUnit, Vector3 hitPos)
        {
            // Moves are sent only for troops and only while the world reports it is running.
            if (startUnit.Type != UnitType.Troop) { return; }

            if (world.IsRunning == false)
            {
                return;
            }
            NetSystem.ZoneC2BZ_TroopMove(startUnit.Id, hitPos);
        }

        public void ReturnTroop(IUnit startUnit)
        {
            // Returns are sent only for troop units.
            if (startUnit.Type != UnitType.Troop) { return; }

            NetSystem.ZoneC2BZ_TroopReturn(startUnit.Id);
        }

        public void TroopAttack(IUnit startUnit, IUnit targetUnit)
        {
            // The attack request takes a list of attackers, so the single unit id is wrapped in a
            // list with one element; no unit type check happens here.
            List<ulong> oneSerialCollection = new List<ulong> { startUnit.Id };
            NetSystem.C2BZ_ZoneTroopAttack(oneSerialCollection, targetUnit.Id);
        }

        public void TroopDefend(IUnit startUnit, IUnit targetUnit)
        {
        }

        public void TroopFollow(IUnit startUnit, IUnit targetUnit)
        {
            switch (startUnit.Type)
            {
            }
        }

        public void ScoutBack(IUnit unit)
        {
        }

        #endregion
    }
}
