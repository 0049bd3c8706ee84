/*
 * Adds the remaining path time, held as a long, to the common map HUD fields.
 */
namespace BRASANO.Game.HUD
{
    public interface ITroopTimeHUDData : ICommonMapHUDData
    {
        long PathRemainingTime { get; set; }
    }
}
