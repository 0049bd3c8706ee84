/*
 * Exposes the Z value of the controller's last unit as a float.
 */
namespace BRASANO.Game.Avatar
{
    public interface IMainSoldierAvatarController
    {
        float GetLastUnitZValue();
    }
}
