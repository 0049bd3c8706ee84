/*
 * Holds a player's ID, guild ID and country ID, and compares them with another value to tell self,
 * same guild and same country.
 */
using Main.Game.Common;

namespace BRASANO.Game.Map
{
    public struct UserInfo
    {
        public ulong PlayerId { get; set; }
        /// <summary>
        /// 联盟id
        /// </summary>
        public uint GuildId { get; set; }
        
        /// <summary>
        /// 国家id
        /// </summary>
        public uint CountyId { get; set; }

        public bool IsSelf(ulong playerId)
        {
            return PlayerId == playerId;
        }

        public bool IsInSelfGuild(uint guildId)
        {
            // A GuildId of 0 never matches, so two players who both have 0 are not counted as in
            // the same guild.
            return GuildId != 0 && GuildId == guildId;
        }

        public bool IsInSelfCountry(uint countryId)
        {
            // Country IDs rejected by CommonDefine.IsThreeKingdoms never match even when equal,
            // and a CountyId of 0 never matches either.
            if (!CommonDefine.IsThreeKingdoms(countryId))
                return false;
            return CountyId != 0 && CountyId == countryId;
        }
    }
}
