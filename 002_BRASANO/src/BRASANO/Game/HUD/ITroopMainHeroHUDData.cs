/*
 * Holds the main hero's setting id as an int.
 */
namespace BRASANO.Game.HUD
{
    public interface ITroopMainHeroHUDData
    {
        int MainHeroSettingId { get; set; }
    }
}
