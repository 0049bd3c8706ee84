using BRASANO.Game.Map;
using UnityEngine;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// These members map to HUDDataPropertyType values 1 to 8.
    /// </summary>
    public interface ICommonMapHUDData
    {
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
