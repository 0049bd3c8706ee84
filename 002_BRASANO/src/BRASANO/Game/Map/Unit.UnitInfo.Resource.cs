/*
 * Client-side state of one resource node, filled from server data: owner, guild, country, the
 * collecting troop, the remaining amount and the collect time window. The constructor also reads
 * table data and creates the HUD data. Update overwrites the server-driven fields and copies names
 * and the troop serial into the HUD. RemainingTime, CollectedAmount and RemainingAmount are not
 * stored but computed on each read from the server clock. Every owner, guild or country change
 * re-derives Relation and mirrors it into the HUD data.
 */
using System;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using GameEngine.Data.Client;
using UnityEngine;
using BRASANO.Game.HUD;

using BRASANO.Game.Map;
using CommonUtility;

namespace BRASANO.Game.Map
{
    public class ResourceNodeUnitInfo : UnitInfoBase
    {
        /// <summary>
        /// Amount left at the last server update; the share collected since then is subtracted at
        /// read time by RemainingAmount.
        /// </summary>
        private uint _remaingAmount;
        
        private DateTime _collectingStartTime;
        private DateTime _collectingEndTime;

        public ulong PlayerId { get; protected set; }
        public string PlayerName { get; protected set; }
        
        public uint GuildId { get; protected set; }
        public string GuildName { get; protected set; }

        public uint GuildFlagType { get; protected set; }

        public uint GuildFlagColor { get; protected set; }

        public uint GuildFlagBackgroundColor { get; protected set; }

        // ReSharper disable once InvalidXmlDocComment
        /// DataFromTable
        public SpawnRes ResourceSetting { get; protected set; }
        public ulong CollectingTroopSerial { get; protected set; }
        public uint CollectingTroopWeight { get; protected set; }
        public uint CountryId { get; protected set; }

        /// <summary>
        /// Whole seconds until the collect window ends by server time, 0 once it has passed;
        /// Convert.ToInt64 rounds to the nearest second.
        /// </summary>
        public long RemainingTime
        {
            get
            {
                var nowTime = TimeUtility.ServerUtcNow;
                if (_collectingEndTime < nowTime)
                {
                    return 0;
                }
                return Convert.ToInt64((_collectingEndTime - nowTime).TotalSeconds);
            }
        }

        /// <summary>
        /// Amount at the last update minus the estimated collected share, held at 0 instead of
        /// going negative.
        /// </summary>
        public uint RemainingAmount
        {
            get
            {
                var collectedAmount = CollectedAmount;
                if (CollectedAmount > _remaingAmount)
                {
                    return 0;
                }
                return _remaingAmount - CollectedAmount;
            }
        }

        /// <summary>
        /// Straight-line estimate: the elapsed fraction of the window times the smaller of the
        /// remaining amount and the troop weight. E.g. a 100 s window with 25 s left, remaining 500
        /// and weight 300 gives 0.75 × 300 = 225. A zero-length window returns 0 before any
        /// division. A negative product, such as a read before the window starts, makes
        /// Convert.ToUInt32 throw; that is logged and yields 0.
        /// </summary>
        public uint CollectedAmount
        {
            get
            {
                var totalCollectingTime = _collectingEndTime - _collectingStartTime;
                if (totalCollectingTime == TimeSpan.Zero)
                {
                    return 0;
                }
                var elapsedCollectTime = totalCollectingTime.TotalSeconds - RemainingTime;
                var currentCarryingAmount = Math.Min(_remaingAmount, CollectingTroopWeight);
                var collectProgress = elapsedCollectTime / totalCollectingTime.TotalSeconds;
                try
                {
                    var result = Convert.ToUInt32(currentCarryingAmount * collectProgress);
                    return result;
                }
                catch (Exception ex)
                {  
                    CommonUtility.Debug.LogError("Convert Int Faild:" + collectProgress + " ex:" + ex);
                    return 0;
                }
            }
        }

        /// <summary>
        /// An "as" cast, so it is null unless _hudData is a ResourceHUDData.
        /// </summary>
        public ResourceHUDData HUDData => _hudData as ResourceHUDData;

        public ResourceNodeUnitInfo(ResourceDataToClient serverInfo)
        {
            // Created first because RefreshRelation, called at the end of the constructor, writes
            // HUDData.RelationType.
            _hudData = WorldHUDManager.CreateHUDData<ResourceHUDData>(this);

            Id = serverInfo.Serial;
            
            Type = UnitType.Resource;

            // The server's 2D X and Y become world X and Z at height 0.
            Position = new Vector3(serverInfo.Position.X, 0.0f, serverInfo.Position.Y);
            // Every node gets the same collider radius from common settings.
            Radius = FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T108_ResourceColliderRadius).Value;
            ResourceSetting = FormSystem.Table.SpawnResTable.GetData(serverInfo.ResId);

            PlayerId = serverInfo.PlayerId;
            PlayerName = serverInfo.PlayerName;
            GuildId = serverInfo.GuildId;
            GuildName = serverInfo.GuildName;
            CollectingTroopSerial = serverInfo.CollectingTroopSerial;
            CollectingTroopWeight = serverInfo.CollectingTroopWeight;

            _remaingAmount = serverInfo.RemainingAmount;
            _collectingStartTime = serverInfo.CollectingStartTime.ToDateTime();
            _collectingEndTime = serverInfo.CollectingEndTime.ToDateTime();
            CountryId = serverInfo.Country;
            RefreshRelation();
            
            // Runs after RefreshRelation, so Relation is already set when the HUD data is filled
            // from this info.
            _hudData?.InitByInfo(this);
        }

        /// <summary>
        /// Leaves Position, Radius, ResourceSetting and the guild flag untouched; those come only
        /// from the constructor or UpdateGuildFlag.
        /// </summary>
        public void Update(ResourceUpdateData serverInfo)
        {
            PlayerId = serverInfo.PlayerId;
            PlayerName = serverInfo.PlayerName;
            GuildId = serverInfo.GuildId;
            GuildName = serverInfo.GuildName;
            CollectingTroopSerial = serverInfo.CollectingTroopSerial;
            CollectingTroopWeight = serverInfo.CollectingTroopWeight;

            _remaingAmount = serverInfo.RemainingAmount;
            _collectingStartTime = serverInfo.CollectingStartTime.ToDateTime();
            _collectingEndTime = serverInfo.CollectingEndTime.ToDateTime();
            CountryId = serverInfo.Country;

            HUDData.Name = PlayerName;
            HUDData.GuildName = GuildName;
            HUDData.ResourceHoldId = CollectingTroopSerial;
            RefreshRelation();
        }

        public void UpdateGuildInfo(M2CEntityGuildConfig guildInfo)
        {
            GuildId = guildInfo.GuildId;
            GuildName = guildInfo.GuildName;
            HUDData.GuildName = GuildName;
            RefreshRelation();

        }

        public void UpdateCountryInfo(uint countryId)
        {
            CountryId = countryId;
            RefreshRelation();
        }

        /// <summary>
        /// Stores the flag values only; there is no relation refresh and no HUD update.
        /// </summary>
        public void UpdateGuildFlag(M2CEntityGuildFlag info)
        {
            GuildFlagType = info.GuildFlagType;
            GuildFlagColor = info.GuildFlagColor;
            GuildFlagBackgroundColor = info.GuildFlagBackgroundColor;

        }

        /// <summary>
        /// Same check order as the unit's Relation getter, but it asks UnitInfoSystem; the result
        /// is copied to the HUD data.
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
            else if (UnitInfoSystem.CheckIsInSelfCountry(CountryId))
            {
                Relation = UnitRelationType.Allies;
            }
            else
            {
                Relation = UnitRelationType.Neutral;
            }
            HUDData.RelationType = Relation;
        }
    }
}
