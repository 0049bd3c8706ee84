/*
 * Receives name, guild config, country and guild flag changes; the castle, city, rally and
 * resource receivers extend it.
 */
using Game.Protobuf.Types;

namespace BRASANO.Game.Map
{
    public interface IUnitInfoReceiver
    {
        void OnNameChange(string name);
        void OnGuildInfoChange(M2CEntityGuildConfig guildCofig);
        void OnCountryChange(uint country);
        void OnGuildFlagChange(M2CEntityGuildFlag guildFlag);
    }
}
