/*
 * Adds a zone-war flag to the common map HUD fields.
 */
namespace BRASANO.Game.HUD
{
    public interface IZoneTroopFuncHUDData : ICommonMapHUDData
    {
        bool IsZoneWarring { get; set; }
    }
}
