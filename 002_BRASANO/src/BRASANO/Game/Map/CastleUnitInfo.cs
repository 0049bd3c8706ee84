/*
 * Builds and maintains the client-side view of a castle on the world map from server protobuf
 * messages, copying each changed value into its CastleHUDData so the HUD stays in step. The
 * constructor copies a full CastleDataToClient snapshot, and the Update overloads and Update*
 * methods apply later partial messages. Target and guild changes feed RefreshRelation, which
 * classifies the castle relative to the local player. Target changes also drive RefreshState. The
 * energy setters recompute a clamped percentage, and buff-derived flags such as protection and war
 * frenzy are read live from a UnitBuffInfo instead of being stored.
 */
using System;
using Game.Protobuf.Entity;
using static Main_TableDefine.BuffSystemDef;
using UnityEngine;
using BRASANO.Game.HUD;
using Game.Protobuf.Types;

namespace BRASANO.Game.Map
{
    public class CastleUnitInfo : UnitInfoBase, IUnitPlayerInfo, IUnitGuildInfo, IUnitHolderInfo
    {
        #region Members

        
        /// <summary>
        /// Backing field for TargetId; zero means no target, which RefreshState turns into State
        /// None.
        /// </summary>
        private ulong targetId;
        /// <summary>
        /// The unit is resolved by id each time TargetId is assigned and at no other time. It stays
        /// null if the lookup found nothing at that moment, and RefreshRelation reads it.
        /// </summary>
        private UnitInfoBase TargetInfo;
        private ulong _attackerId;
        /// <summary>
        /// Any assignment, even of the same id, re-resolves TargetInfo and recomputes Relation,
        /// which writes to HUDData, so the HUD data must exist before the first assignment.
        /// </summary>
        public ulong TargetId { get { return targetId; } set { targetId = value; OnTargetChange(targetId);  } }                                   // 攻击目标Id（城内队伍）
        public bool IsAttackingTarget { get; private set; }                                                                                       // 是否正在攻击 （城内队伍）
        public CastleUnitInfo (CastleDataToClient serverInfo)
        {
            // This comes first because the later setters in this constructor (TargetId, EnergyMax,
            // EnergyNow) and the Refresh calls all write into HUDData.
            _hudData = WorldHUDManager.CreateHUDData<CastleHUDData>(this);
            Id = serverInfo.Serial;
            Type = UnitType.Castle;
            Name = serverInfo.PlayerName;
            PlayerId = serverInfo.PlayerId;
            Position = new Vector3(serverInfo.Position.X, 0, serverInfo.Position.Y);
            // The radius comes from a common settings table entry rather than from the server
            // data, so every castle gets the same value.
            Radius = FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T102_CastleColliderRadius).Value;
            GuildId = serverInfo.GuildId;
            GuildName = serverInfo.GuildName;
            Country = serverInfo.Country;
            CountryPosition = serverInfo.CountryPosition;
            EmpirePosition = serverInfo.EmpirePosition;
            GuildFlagType = serverInfo.GuildFlagType;
            GuildFlagColor = serverInfo.GuildFlagColor;
            GuildFlagBackgroundColor = serverInfo.GuildFlagBackgroundColor;
            AvatarIconId = serverInfo.AvatarIconId;
            AvatarFrameId = serverInfo.AvatarFrameId;
            CurCharacterTitleId = serverInfo.CurCharacterTitleId;
            SkinId = serverInfo.SkinId;
            PVPKill = serverInfo.PvpKill;
            // Hero data is loaded before EnergyMax is read from Hero.MainSetting below.
            Hero.Update(serverInfo.Heros, serverInfo.Attr);
            Troop.Update(serverInfo.Soldier);
            Update(serverInfo.LevelData);
            if (serverInfo.HolderState != null)
                HolderInfo.Update(serverInfo.HolderState);
            if (Hero.MainSetting != null)
            {
                // EnergyMax is set before EnergyNow so the percentage computed next divides by the
                // hero's cap. Without a main hero, EnergyMax stays 0 and the percentage is 0.
                EnergyMax = Hero.MainSetting.Energy;
            }
            EnergyNow = serverInfo.Soldier.Energy;
            Update(serverInfo.ProtectState);
            // A missing or inactive target state gives TargetId 0, which makes RefreshState below
            // choose State None.
            if (serverInfo.TargetState != null && serverInfo.TargetState.Active)
            {
                TargetId = serverInfo.TargetState.TargetId;
                IsAttackingTarget = true;
            }
            else
            {
                TargetId = 0;
                IsAttackingTarget = false;
            }
            UpdateUnderAttackData(serverInfo.UnderAttackData);
            WallInfo.Update(serverInfo.WallData);

            Power = serverInfo.Power;
            IsGuildLeader = ModuleQueryAdapter.IsGuildLeader(PlayerId);
            // The buff groups are subscribed before the first buff state is applied on the next
            // line. IsProtected, IsWarFrenzy and the protection end time and effect all read from
            // this buff info.
            InitBuff();
            Update(serverInfo.BuffState);//根据buff状态初始化各属性
            // RefreshState and RefreshRelation run only after every field they read has been set.
            // InitByInfo comes last, so the HUD is seeded from the finished object.
            RefreshState();
            RefreshRelation();
            _hudData.InitByInfo(this);
        }
        
        public ulong AttackerId { get { return _attackerId; } set { _attackerId = value; } }    // 主动攻击者ID
        public bool IsUnderAttack { get; private set; }                                         // 正在被攻击（看主动攻击者Id是否为0）
        /// <summary>
        /// True while this castle has an active target or while the last under-attack data was
        /// active. Update(TargetStateData) and the under-attack setters both push it to the HUD.
        /// </summary>
        public bool IsInBattle => IsAttackingTarget || IsUnderAttack;
        public ulong PlayerId { get; protected set; }
        public string Name { get; protected set; }
        public uint GuildId { get; protected set; }
        public string GuildName { get; protected set; }
        public uint Country { get; protected set; } 
        public uint GuildFlagType { get; protected set; }
        public uint GuildFlagColor { get; protected set; }
        public uint GuildFlagBackgroundColor { get; protected set; }
        public uint CountryPosition { get; protected set; }
        public uint EmpirePosition { get; protected set; }
        public uint AvatarIconId { get; protected set; }
        public uint AvatarFrameId { get; protected set; }
        public uint CurCharacterTitleId { get; protected set; }
        public int CastleExp { get; protected set; }
        public TroopInfo Troop { get;  protected set; } = new TroopInfo();
        public HeroInfo Hero { get;  protected set; } = new HeroInfo();
        public HolderInfo HolderInfo { get;  protected set; } = new HolderInfo();
        /// <summary>
        /// Starts at 1, and Update(M2CEntityLevelData) never lets it drop below 1.
        /// </summary>
        public uint CastleLevel { get;  protected set; } = 1;
        private int energyNow;
        public int EnergyNow { get { return energyNow; } protected set { energyNow = value; OnEnergyNowChange(energyNow); } }        // 怒气
        private int energyMax;
        public int EnergyMax { get { return energyMax; } protected set { energyMax = value; OnEnergyMaxChange(energyMax); } }       // 怒气上限（主将的怒气上限）
        public float EnergyPercentage { get; private set; }                                                                           // 怒气百分比
        public bool IsProtected => _unitBuffInfo.IsCommandValid(BuffOrderCmd.AddWarFree);                                             // 是否被保护（是否有免战buff，本地用）
        public bool IsWarFrenzy => _unitBuffInfo.IsCommandValid(BuffOrderCmd.AddWarFrenzy);                                           // 是否战争狂热
        /// <summary>
        /// The seconds are rounded to a whole number by Convert.ToInt64, with ties going to even.
        /// For example, an end time 90.6 s after server now gives 91. The result is 0 whenever no
        /// war-free buff command is valid.
        /// </summary>
        public long RemainingProtectedTime => IsProtected ? Convert.ToInt64((ProtectEndTime - TimeUtility.ServerUtcNow).TotalSeconds) : 0;  // 保护剩余时间，负数有效（本地用）
        /// <summary>
        /// Only stored by Update(ProtectShieldStateData); IsProtected and ProtectEndTime come from
        /// the buff info instead.
        /// </summary>
        public DateTime ProtectStartTime { get; protected set; }                                                                        // 保护时间开始时间
        public DateTime ProtectEndTime => _unitBuffInfo.GetCommandEndTime(BuffOrderCmd.AddWarFree);                                    // 保护时间结束时间
        public string ProtectEffect => _unitBuffInfo.GetFirstEffectName(BuffOrderCmd.AddWarFree);                                    // 免战buff的特效 
        public long Power { get; private set; }                                                                                         // 玩家战力
        /// <summary>
        /// Depends only on State, which RefreshState sets to Attack exactly when TargetId is
        /// nonzero.
        /// </summary>
        public bool IsAttacking => State == UnitStateType.Attack;                                                                       // 正在攻击（除采集之外的所有状态）
        public bool IsGuildLeader { get; set; }                                                                                         // 是否为联盟首领
        public CastleHUDData HUDData => _hudData as CastleHUDData;
        public WallInfo WallInfo { get; protected set; } = new WallInfo();
        private UnitBuffInfo _unitBuffInfo = new UnitBuffInfo();
        public uint SkinId { get;  protected set; }                                                                           // 城堡皮肤ID
        public long PVPKill { get;  protected set; }
        #endregion


        #region Unit Update Events

        protected override void OnAttach()
        {
            base.OnAttach();
            // The holder HUD fields are recomputed on attach as well as on holder updates, because
            // they depend on looking up troop units by id at the time of the call.
            UpdateHelderHUDData();
        }
        
        /// <summary>
        /// Relation is decided by priority: self, then own guild, then hostility toward a target we
        /// own or whose rally is ours or our guild's, then same country, then neutral. A castle
        /// with a target that matches neither hostile case gets the same-country or neutral relation.
        /// </summary>
        protected override void RefreshRelation()
        {
            if (UnitInfoSystem.CheckIsSelf(PlayerId))
            {
                Relation = UnitRelationType.Self;
            }
            else if (UnitInfoSystem.CheckIsInSelfGuild(GuildId))
            {
                Relation = UnitRelationType.Guild;
            }
            else if (TargetInfo != null)
            {
                // Same-country or neutral is the default in this branch, and only the two hostile
                // cases below override it. For example, a same-country castle targeting our own
                // troop becomes Enemy, while one targeting another player's troop stays Allies.
                Relation = UnitInfoSystem.CheckIsInSelfCountry(Country) ? UnitRelationType.Allies : UnitRelationType.Neutral;
                if (TargetInfo.Type == UnitType.Troop && UnitInfoSystem.CheckIsSelf(((TargetInfo as TroopUnitInfo)).PlayerId))
                {
                    Relation = UnitRelationType.Enemy;
                }
                else if (TargetInfo.Type == UnitType.Rally)
                {
                    // The rally's own Relation is read as it is now. A later change to the rally's
                    // relation reaches this castle only when RefreshRelation runs again.
                    var rallyTargert = TargetInfo as RallyUnitInfo;
                    if (rallyTargert.Relation == UnitRelationType.Self || rallyTargert.Relation == UnitRelationType.Guild)
                    {
                        Relation = UnitRelationType.Enemy;
                    }
                }
            }
            else if (UnitInfoSystem.CheckIsInSelfCountry(Country))
            {
                Relation = UnitRelationType.Allies;
            }
            else
            {
                Relation = UnitRelationType.Neutral;
            }
            // Every branch ends by pushing the result to the HUD.
            HUDData.RelationType = Relation;
        }
        
        [IFix.Core.IDTag(2)]
        public void Update(TargetStateData state)
        {
            // TargetId and IsAttackingTarget both follow Active. The TargetId setter already
            // refreshes Relation, and RefreshState must run after it so State matches the new id.
            // An active state that carries id 0 leaves IsAttackingTarget true but State None.
            TargetId = state.Active ? state.TargetId : 0;
            IsAttackingTarget = state.Active;
            RefreshState();
            HUDData.IsInBattle = IsInBattle;
        }
        [IFix.Core.IDTag(7)]
        public void Update(ProtectShieldStateData info)
        {
            if (info != null)
            {
                ProtectStartTime = info.StartTime.ToDateTime();
            }
            else
            {
                // A missing shield state stores the earliest DateTime as the start time.
                ProtectStartTime = DateTime.MinValue.ToUniversalTime();
            }
        }
        
        [IFix.Core.IDTag(3)]
        public void Update(SoldierData soldierData)
        {
            Troop.Update(soldierData);
            // Setting energy here recomputes the anger percentage against the current EnergyMax.
            // The HP percentage is copied only after Troop has taken in the new data.
            EnergyNow = soldierData.Energy;
            HUDData.TroopHpPercentage = Troop.HpPercentage;
        }

        [IFix.Core.IDTag(6)]
        public void Update(AllBuffStateData buffStateData)
        {
            // Only the buff info changes here and nothing is written to the HUD; the derived
            // properties such as IsProtected reflect it at their next read.
            _unitBuffInfo.Update(buffStateData);
        }
        
        public void UpdateBattleRoundInfo(M2CBattleRoundInfo info)
        {

        }

        public void UpdateGuildInfo(M2CEntityGuildConfig info)
        {
            GuildId = info.GuildId;
            GuildName = info.GuildName;
            HUDData.GuildName = GuildName;
            // A new guild id can move the castle into or out of the Guild relation, so the
            // relation is recomputed.
            RefreshRelation();
        }

        public void UpdateGuildFlag(M2CEntityGuildFlag info)
        {
            GuildFlagType = info.GuildFlagType;
            GuildFlagColor = info.GuildFlagColor;
            GuildFlagBackgroundColor = info.GuildFlagBackgroundColor;
            HUDData.GuildFlagType = GuildFlagType;
            HUDData.GuildFlagColor = GuildFlagColor;
            HUDData.GuildFlagBackgroundColor = GuildFlagBackgroundColor;
        }

        public void UpdateAvatar(M2CEntityChangeAvatar info)
        {
            AvatarIconId = info.AvatarIconId;
            AvatarFrameId = info.AvatarFrameId;
            CurCharacterTitleId = info.CurCharacterTitleId;
            HUDData.AvatarIconId = AvatarIconId;
            HUDData.AvatarFrameId = AvatarFrameId;
            HUDData.CurCharacterTitleId = CurCharacterTitleId;
        }

        public void UpdateName(string name)
        {
            Name = name;
            HUDData.Name = Name;
        }

        public void UpdatePosition(Vector3 newPos)
        {
            Position = newPos;
            HUDData.Position = Position;
        }

        /// <summary>
        /// State follows TargetId alone: nonzero gives Attack and zero gives None.
        /// IsAttackingTarget and IsUnderAttack are not consulted.
        /// </summary>
        protected override void RefreshState()
        {
            State = TargetId != 0 ? UnitStateType.Attack : UnitStateType.None;
            HUDData.State = State;
        }

        
        [IFix.Core.IDTag(4)]
        public void Update(HolderStateData holderStateData)
        {
            HolderInfo.Update(holderStateData);
            UpdateHelderHUDData();
        }
        
        /// <summary>
        /// Finds the first holder id that resolves to a troop unit with Self relation. If one is
        /// found, the player is marked as a holder and that troop's main hero setting id is
        /// exposed; otherwise both fields are cleared. Ids that resolve to nothing or to other unit
        /// types are skipped, and a null id list clears both fields.
        /// </summary>
        private void UpdateHelderHUDData()
        {
            //!host玩家可能会去查看占领者的队伍信息
            TroopUnitInfo curPlayerHeldTroopInfo = null;
            if (HolderInfo.HelderIDs != null)
            {
                for (var i = 0; i < HolderInfo.HelderIDs.Count; i++)
                {
                    if (UnitInfoSystem.GetUnitInfoById(HolderInfo.HelderIDs[i]) is TroopUnitInfo troopUnitInfo && troopUnitInfo.Relation == UnitRelationType.Self)
                    {
                        curPlayerHeldTroopInfo = troopUnitInfo;
                        break;
                    }
                }
                HUDData.IsSelfInHelder = curPlayerHeldTroopInfo != null;
                HUDData.HelderMainHeroId = curPlayerHeldTroopInfo != null ? curPlayerHeldTroopInfo.Hero.MainSetting.Id : 0;
            }
            else
            {
                HUDData.IsSelfInHelder = false;
                HUDData.HelderMainHeroId = 0;
            }
        }
        
        [IFix.Core.IDTag(1)]
        public void Update(M2CEntityLevelData levelData)
        {
            // A level of 0 from the server is shown as 1.
            CastleLevel = Math.Max(1, levelData.Level);
            HUDData.CastleLevel = CastleLevel;
        }

        [IFix.Core.IDTag(5)]
        public void Update(DefendTroopHeroData defendTroopHeroData)
        {
            Hero.Update(defendTroopHeroData);
            // MainSetting.Id is read only after the null check below.
            if (Hero.MainSetting != null)
            {
                HUDData.MainHeroSettingId = Hero.MainSetting.Id;
                // Assigning the new cap recomputes the anger percentage against the current
                // energy.
                EnergyMax = Hero.MainSetting.Energy;
            }
        }
        
        public void UpdateCountry(uint countryId)
        {
            Country = countryId;
            HUDData.Country = Country;
        }
        
        public void UpdateCountryPosition(uint countryPosition)
        {
            CountryPosition = countryPosition;
            HUDData.CountryPosition = CountryPosition;
        }
        
        public void UpdateEmpirePosition(uint empirePosition)
        {
            EmpirePosition = empirePosition;
            HUDData.EmpirePosition = EmpirePosition;
        }

        private void InitBuff()
        {
            var buffGroup = new int[]
            {
                10033,
                10036
            };
            //开始为buff建立委托订阅
            _unitBuffInfo.SubscribeBuff(buffGroup);
        }

        public void UpdateCastSkill(uint castSkillHeroId)
        {
            // Writing 0 first means each call moves the HUD value from 0 to the id, even when the
            // same hero id arrives twice in a row. Passing 0 leaves the value at 0.
            HUDData.CastSkillHeroId = 0;
            HUDData.CastSkillHeroId = castSkillHeroId;
        }

        public void UpdateTakingSkillDamage()
        {
            // The same reset-then-set order makes each call take the flag from false to true, even
            // if it was already true.
            HUDData.IsActiveTakingSkill = false;
            HUDData.IsActiveTakingSkill = true;
        }

        [IFix.Core.IDTag(0)]
        public void Update(M2CEntitySkinChange skinData)
        {
            // Only the stored skin id changes; no HUD field is written here.
            SkinId = skinData.SkinId;
        }

        /// <summary>
        /// Absent or inactive data clears the attacker id and the under-attack flag. Both branches
        /// push the combined IsInBattle value to the HUD.
        /// </summary>
        public void UpdateUnderAttackData(UnderAttackData data)
        {
            if(data != null && data.Active)
            {
                SetUnderAttackData(data);
            }
            else
            {
                ClearUnderAttackData();
            }
        }

        private void SetUnderAttackData(UnderAttackData data)
        {
            AttackerId = data.AttackerId;
            IsUnderAttack = true;
            HUDData.IsInBattle = IsInBattle;
        }

        private void ClearUnderAttackData()
        {
            AttackerId = 0;
            IsUnderAttack = false;
            HUDData.IsInBattle = IsInBattle;
        }

        public void UpdateWallInfo( WallData wallData)
        {
            WallInfo.Update(wallData);
        }

        #endregion


        #region Local Methods

        /// <summary>
        /// The lookup may return null when no unit with that id is known, and RefreshRelation then
        /// falls back to the country checks.
        /// </summary>
        private void OnTargetChange(ulong targetId)
        {
            TargetInfo = UnitInfoSystem.GetUnitInfoById(targetId);
            RefreshRelation();
        }

        /// <summary>
        /// Uses float division clamped to 0..1. For example, energy 30 against a max of 120 gives
        /// 0.25, and 150 against 120 gives 1. A zero max gives 0 instead of dividing.
        /// </summary>
        private void OnEnergyNowChange(float energyNow)
        {
            if (EnergyMax == 0)
            {
                EnergyPercentage = 0;
            }
            else
            {
                EnergyPercentage = Mathf.Clamp01((energyNow) / EnergyMax);
            }
            HUDData.AngerPercentage = EnergyPercentage;
        }

        /// <summary>
        /// Does the same calculation as OnEnergyNowChange but keyed on the new maximum, so changing
        /// either value keeps the HUD percentage current.
        /// </summary>
        private void OnEnergyMaxChange(float energyMax)
        {
            if (energyMax == 0)
            {
                EnergyPercentage = 0;
            }
            else
            {
                EnergyPercentage = Mathf.Clamp01((EnergyNow) / energyMax);
            }
            HUDData.AngerPercentage = EnergyPercentage;
        }

        #endregion

        #region 判断是否可容纳

        /// <summary>
        /// Reports every soldier count, including 0, as holdable.
        /// </summary>
        public bool CanHold(uint soldierCount)
        {
            return true;
        }

        #endregion
    }
}
