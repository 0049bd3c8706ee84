/*
 * Declares a matching pair of attach and detach calls that take a ResourceHUD.
 */
namespace BRASANO.Game.HUD
{
    public interface IResourceHUDOperationExtension
    {
        void AttachCommonResourecHeldHUD(BRASANO.Game.HUD.ResourceHUD hud);

        void DetachCommonResourecHeldHUD(BRASANO.Game.HUD.ResourceHUD hud);
    }
}
