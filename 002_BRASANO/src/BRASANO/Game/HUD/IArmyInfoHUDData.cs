using static Main_TableDefine;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// The property names match HUDDataPropertyType members 13000 to 13003.
    /// </summary>
    public interface IArmyInfoHUDData: ICustomLODTransformHUDData, ICommonMapHUDData
    {
        ArmyHUDDesplayType ArmyInfoDisplayType { get; set; }
        int ArmyLevel { get; set; }
        long ArmyTeamTitle { get; set; }
        string ArmyIconName { get; set; }
    }
}
