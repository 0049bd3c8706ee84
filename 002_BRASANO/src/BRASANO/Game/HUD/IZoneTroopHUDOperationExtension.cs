/*
 * Declares a matching pair of attach and detach calls that take a ZoneTroopHUD.
 */
namespace BRASANO.Game.HUD
{
    public interface IZoneTroopHUDOperationExtension
    {
        void AttachCommonZoneTroopFuncHUD(BRASANO.Game.HUD.ZoneTroopHUD hud);

        void DetachCommonZoneTroopFuncHUD(BRASANO.Game.HUD.ZoneTroopHUD hud);
    }
}
