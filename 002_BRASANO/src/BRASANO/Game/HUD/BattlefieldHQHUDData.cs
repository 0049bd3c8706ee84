/*
 * Holds display values for a battlefield headquarters marker. InitByInfo copies them from a
 * BattlefieldHQUnitInfo into properties whose setters go through SetField from MapHUDDataBase.
 * InitByInfo first checks that the incoming info is that subtype; on null or any other type it
 * logs and returns, so every property keeps its earlier value. GetHUDCreateRule reports that this
 * marker is always created.
 */
using BRASANO.Game.Map;
using System;

namespace BRASANO.Game.HUD
{
    public class BattlefieldHQHUDData : MapHUDDataBase
    {
        public uint Country
        {
            get => _country;
            set => SetField(ref _country, value);
        }

        public uint GuildFlagType
        {
            get => _guildFlagType;
            set => SetField(ref _guildFlagType, value);
        }

        public uint GuildFlagColor
        {
            get => _guildFlagColor;
            set => SetField(ref _guildFlagColor, value);
        }

        public uint GuildFlagBackgroundColor
        {
            get => _guildFlagBackgroundColor;
            set => SetField(ref _guildFlagBackgroundColor, value);
        }

        public bool WarAndProtectionVisible
        {
            get => _warAndProtectionVisible;
            set => SetField(ref _warAndProtectionVisible, value);
        }

        public bool IsInBattlefield
        {
            get => _isInBattlefield;
            set => SetField(ref _isInBattlefield, value);
        }

        private uint _country;
        private uint _guildFlagType;
        private uint _guildFlagColor;
        private uint _guildFlagBackgroundColor;
        private bool _warAndProtectionVisible;
        private bool _isInBattlefield;

        /// <summary>
        /// Shared fields (Id, State, RelationType, Name, GuildName, Position) live in the base
        /// class. The HQ's country and guild flag values are copied as they stand, with no range
        /// checks.
        /// </summary>
        public override void InitByInfo(IUnitInfo Info)
        {
            BattlefieldHQUnitInfo tmpInfo = Info as BattlefieldHQUnitInfo;
            if (tmpInfo == null)
            {
                CommonUtility.Debug.LogError("Error : Convert HUD info to HQ failed");
                return;
            }

            Id = tmpInfo.Id;
            State = tmpInfo.State;
            RelationType = tmpInfo.Relation;
            Name = tmpInfo.Name;
            GuildName = tmpInfo.GuildName;
            
            Position = tmpInfo.Position;
            Country = tmpInfo.Country;
            GuildFlagType = tmpInfo.GuildFlagType;
            GuildFlagColor = tmpInfo.GuildFlagColor;
            GuildFlagBackgroundColor = tmpInfo.GuildFlagBackgroundColor;

            // These two flags are not read from the info: on every successful call, war and
            // protection display is forced off and the marker is flagged as inside a battlefield.
            WarAndProtectionVisible = false;

            IsInBattlefield = true;
        }

        public override HUDCreateRule GetHUDCreateRule()
        {
            return HUDCreateRule.AlwaysCreate;
        }
    }
}
