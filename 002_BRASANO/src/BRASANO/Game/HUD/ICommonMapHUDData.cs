/*
 * Base HUD data shared by map units: id, relation, state, names, world position, and the selection
 * and battle flags. Other HUD data interfaces build on it.
 */
using BRASANO.Game.Map;
using UnityEngine;

namespace BRASANO.Game.HUD
{
    public interface ICommonMapHUDData
    {
        // Ids of the properties under the names the HUDs switch on (HUDDataTypeMapping).
        public const int Id_PropertyID = (int)HUDDataPropertyType.Id;
        /// <summary>
        /// Evaluates to 6, counting Id 1, State 2, RelationType 3, Name 4 and GuildName 5 in
        /// HUDDataPropertyType.
        /// </summary>
        public const int Position_PropertyID = (int)HUDDataPropertyType.Position;

        ulong Id { get; set; }
        UnitRelationType RelationType { get; set; }
        UnitStateType State { get; set; }
        string Name { get; set; }
        string GuildName { get; set; }
        Vector3 Position { get; set; }
        bool IsSelected { get; set; }
        bool IsInBattle { get; set; }
    }
}
