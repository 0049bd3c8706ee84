/*
 * Declares a matching pair of attach and detach calls that take a TroopHUD.
 */
namespace BRASANO.Game.HUD
{
    public interface ITroopHUDOperationExtension
    {
        void AttachCommonTroopFuncHUD(TroopHUD hud);

        void DetachCommonTroopFuncHUD(TroopHUD hud);
    }
}
