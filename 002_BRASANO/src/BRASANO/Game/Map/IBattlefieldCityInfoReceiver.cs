/*
 * Extends the city receiver with battlefield guild data, protection time and city-score-sent
 * messages.
 */
using Game.Protobuf.Entity;
using Game.Protobuf.Types;

namespace BRASANO.Game.Map
{
    public interface IBattlefieldCityInfoReceiver : ICityInfoReceiver
    {
        void OnSyncGuildData( SyncGuildData guildData );
        void OnSyncProtectTime(SyncBattlefieldCityProtectTime protectData);
        void OnCityScoreSent(SyncCityScoreSended scoreSentData);
    }
}
