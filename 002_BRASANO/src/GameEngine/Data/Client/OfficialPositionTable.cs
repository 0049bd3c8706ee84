/*
 * Lets callers fetch an official position row by CountryPosition: a fixed static map turns each of
 * 13 positions into a row id, and the row is then read through the inherited id lookup.
 */
using System.Collections.Generic;
using static Main_TableDefine;

namespace GameEngine.Data.Client
{
    [FormTable("official_position")]
    public class OfficialPositionTable : TableBase<OfficialPositionSource>
    {
        /// <summary>
        /// This map is static and shared by every instance; a CountryPosition value with no entry
        /// here makes GetData return null.
        /// </summary>
        private static readonly Dictionary<CountryPosition, uint> _countryPositionMappingDict
            = new Dictionary<CountryPosition, uint>
            {
                {CountryPosition.Lord, 1},
                {CountryPosition.FrontGeneral, 2},
                {CountryPosition.LeftGeneral, 3},
                {CountryPosition.RightGeneral, 4},
                {CountryPosition.BackGeneral, 5},
                {CountryPosition.FarmLieutenant, 6},
                {CountryPosition.SaltLieutenant, 7},
                {CountryPosition.MetalLieutenant, 8},
                {CountryPosition.MoneyLieutenant, 9},
                {CountryPosition.Rebel, 10},
                {CountryPosition.RebelEunuch, 11},
                {CountryPosition.Profiteer, 12},
                {CountryPosition.Deserter, 13}
            };

        public OfficialPositionSource GetData(CountryPosition position)
        {
            // Unmapped positions return null before any table lookup.
            if (!_countryPositionMappingDict.TryGetValue(position, out var positionId)) return null;
            // positionId is a uint, so this calls the inherited lookup by id, not this overload.
            return GetData(positionId);
        }
    }
}
