/*
 * Declares a matching pair of attach and detach calls that take a ScoutHUD.
 */
namespace BRASANO.Game.HUD
{
    public interface IScoutHUDOperationExtension
    {
        void AttachCommonScoutFuncHUD(BRASANO.Game.HUD.ScoutHUD hud);

        void DetachCommonScoutFuncHUD(BRASANO.Game.HUD.ScoutHUD hud);
    }
}
