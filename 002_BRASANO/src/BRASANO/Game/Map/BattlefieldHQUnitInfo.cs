/*
 * Holds the client-side data of a battlefield headquarters, built from an HQDataToClient message
 * plus table rows. It mirrors that data into a BattlefieldHQHUDData created in the constructor.
 * The Update methods overwrite fields from server messages and copy them into the HUD data. Guild
 * and country updates also recompute Relation, which is written to the HUD data too.
 */
using System;
using ClientSystem;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using GameEngine.Data.Client;
using BRASANO.Game.HUD;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class BattlefieldHQUnitInfo : UnitInfoBase, IUnitGuildInfo
    {
        public CityEditorData EditorData { get; protected set; }
        public string Name { get; protected set; }
        public uint Star { get; private set; }
        public uint GuildId { get; protected set; }
        public string GuildName { get; protected set; }
        public BattlefieldHQRow TableSetting { get; protected set; }
        public uint Country { get; protected set; }
        
        /// <summary>
        /// 战盟旗帜类型
        /// </summary>
        public uint GuildFlagType { get; protected set; }
        /// <summary>
        /// 战盟旗帜颜色
        /// </summary>
        public uint GuildFlagColor { get; protected set; }
        /// <summary>
        /// 战盟旗帜背景颜色
        /// </summary>
        public uint GuildFlagBackgroundColor { get; protected set; }

        /// <summary>
        /// Casts the shared HUD data field with as, so this gives null if the field holds another
        /// type.
        /// </summary>
        public BattlefieldHQHUDData HUDData => _hudData as BattlefieldHQHUDData;

        public HeroInfo Hero { get; protected set; } = new HeroInfo();

        public uint HQId { get; private set; }

        public BattlefieldHQUnitInfo(HQDataToClient serverInfo)
        {
            // The HUD data is created first because RefreshRelation, called below, writes
            // HUDData.RelationType.
            _hudData = WorldHUDManager.CreateHUDData<BattlefieldHQHUDData>(this);
            Id = serverInfo.Serial;
            Type = UnitType.BattlefieldHQ;
            HQId = (uint) serverInfo.HqId;
            this.TableSetting = FormSystem.Table.BattlefieldHQTable.GetData(serverInfo.HqId);
            Name = FormSystem.GetString(TableSetting.Name);
            // The server's 2D position maps X to world x and Y to world z, with height 0.
            Position = new Vector3(serverInfo.Position.X, 0, serverInfo.Position.Y);
            GuildId =  serverInfo.GuildId;
            GuildName = serverInfo.GuildName;
            Country =  serverInfo.Country;
            GuildFlagType = serverInfo.GuildFlagType;
            GuildFlagColor = serverInfo.GuildFlagColor;
            GuildFlagBackgroundColor = serverInfo.GuildFlagBackgroundColor;

            // Radius is read from a shared common setting rather than the HQ row, so every HQ gets
            // the same collider size.
            Radius = FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T104_NormalCityColliderRadius).Value;

            // Relation is computed before InitByInfo, so the HUD data is initialised after
            // RelationType has been set.
            RefreshState();
            RefreshRelation();

            _hudData?.InitByInfo(this);
        }

        public void UpdateGuildInfo(M2CEntityGuildConfig guildInfo)
        {
            GuildId = guildInfo.GuildId;
            GuildName = guildInfo.GuildName;
            HUDData.GuildName = GuildName;
            RefreshRelation();
        }

        public void UpdateCountry(uint countryId)
        {
            Country = countryId;
            HUDData.Country = Country;
            // Relation here depends only on GuildId, so a country change alone leaves its value as
            // it was, though it is still rewritten to the HUD.
            RefreshRelation();
        }

        public void UpdateGuildFlag(M2CEntityGuildFlag info)
        {
            // Flag updates copy the three flag values to the HUD but do not recompute relation.
            GuildFlagType = info.GuildFlagType;
            GuildFlagColor = info.GuildFlagColor;
            GuildFlagBackgroundColor = info.GuildFlagBackgroundColor;
            HUDData.GuildFlagType = GuildFlagType;
            HUDData.GuildFlagColor = GuildFlagColor;
            HUDData.GuildFlagBackgroundColor = GuildFlagBackgroundColor;
        }

        protected override void RefreshRelation()
        {
            // For example guild 0 gives Neutral, while guild 12 gives Guild when the player is on
            // its battlefield side and Enemy otherwise.
            if(GuildId != 0)
            {
                if (ModuleQueryAdapter.IsSameSideInBattlefield((int) GuildId))
                {
                    Relation = UnitRelationType.Guild;
                }
                else
                {
                    Relation = UnitRelationType.Enemy;
                }
            }
            else
            {
                Relation = UnitRelationType.Neutral;
            }
            HUDData.RelationType = Relation;
        }
    }
}
