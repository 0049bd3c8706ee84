/*
 * Receives one notice naming which AvatarObjectDataNotifyType value has changed.
 */
namespace BRASANO.Game.Avatar
{
    public interface IAvatarObjectDataNotifyTarget
    {
        void Notify( AvatarObjectDataNotifyType notifyType );
    }
}
