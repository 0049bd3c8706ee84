/*
 * Army HUD data holding a display type, level, team title and icon name, on top of the common map
 * fields and the per-LOD transforms it inherits.
 */
using static Main_TableDefine;

namespace BRASANO.Game.HUD
{
    public interface IArmyInfoHUDData: ICustomLODTransformHUDData, ICommonMapHUDData
    {
        // Ids of the properties under the names the HUDs switch on (HUDDataTypeMapping).
        public const int ArmyHeroLV_PropertyID = (int)HUDDataPropertyType.ArmyLevel;
        /// <summary>
        /// Resolves to 13003, and the next constant to 13002, because ArmyTeamTitle comes before
        /// ArmyIconName in the enum.
        /// </summary>
        public const int ArmyIconName_PropertyID = (int)HUDDataPropertyType.ArmyIconName;
        public const int ArmyTeamTitle_PropertyID = (int)HUDDataPropertyType.ArmyTeamTitle;

        ArmyHUDDesplayType ArmyInfoDisplayType { get; set; }
        int ArmyLevel { get; set; }
        long ArmyTeamTitle { get; set; }
        string ArmyIconName { get; set; }
    }
}
