/*
 * Declares a matching pair of attach and detach calls that take a RallyHUD.
 */
namespace BRASANO.Game.HUD
{
    public interface IRallyHUDOperationExtension
    {
        void AttachCommonRallyFuncHUD(BRASANO.Game.HUD.RallyHUD hud);

        void DetachCommonRallyFuncHUD(BRASANO.Game.HUD.RallyHUD hud);
    }
}
