/*
 * Receives avatar changes as an M2CEntityChangeAvatar message.
 */
using Game.Protobuf.Types;

namespace BRASANO.Game.Map
{
    public interface IAvatarInfoRecevier
    {
        void OnAvatarChange(M2CEntityChangeAvatar avatarData);
    }
}
