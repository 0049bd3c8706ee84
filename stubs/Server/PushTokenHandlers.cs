// Stand-in for the map server's side of push notices: it logs the push service token that a
// logged-in client sends (C2M_SendFCMToken) with the session's character and answers nothing. No
// push service is reached and no notice is sent.
using Game.Protobuf.Types;
using Main.Game.Shared.OpCode;

namespace Server
{
    public static class PushTokenHandlers
    {
        public static void Register(MapServer map)
        {
            map.Register(MapServerOpCode.C2M_SendFCMToken, SendToken);
        }

        private static void SendToken(MapSession session, int rpcId, byte[] body)
        {
            string token = C2MSendFCMToken.Parser.ParseFrom(body).Token;
            ulong characterId = session.Character?.Id ?? 0;
            Log.Line("map", $"#{session.Id} push token {token} for character {characterId}");
        }
    }
}
