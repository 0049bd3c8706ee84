/*
 * Declares a matching pair of attach and detach calls that take a CollectHUD.
 */
namespace BRASANO.Game.HUD
{
    public interface ICollectHUDOperationExtension
    {
        void AttachCommonCollectHeldHUD(BRASANO.Game.HUD.CollectHUD hud);

        void DetachCommonCollectHeldHUD(BRASANO.Game.HUD.CollectHUD hud);
    }
}
