/*
 * Attach and detach a HUD; the type argument T must be HUDBase or derive from it.
 */
namespace BRASANO.Game.HUD
{
    public interface ICommonHUDExtension
    {
        void AttachCommonHUD<T>(HUDBase hud)
            where T : HUDBase;

        void DetachCommonHUD<T>(HUDBase hud)
            where T : HUDBase;
    }
}
