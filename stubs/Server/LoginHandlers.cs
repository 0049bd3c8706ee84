// Stand-in for the game's login server and the login part of its map server: the server list,
// the character list, the SDK login, and on the map server the login (guest, token, character id,
// SDK session), prepare enter game, log out, heartbeat, time sync and the chat info request.
// Access tokens are signed with the world's secret; reconnect and SDK session tokens live as long as
// this process.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Game.Protobuf.Types;
using Game.Protobuf.ZalroTro;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Main.Game.Shared.OpCode;

namespace Server
{
    public class LoginHandlers
    {
        /// <summary>errorId of a login reply that names no known character or token.</summary>
        public const int LoginRefused = 1;

        private readonly World _world;
        private readonly object _lock = new object();
        // character id -> the reconnect token of its last login
        private readonly Dictionary<ulong, string> _reconnectTokens = new Dictionary<ulong, string>();
        // SDK session token -> player id
        private readonly Dictionary<string, long> _sessionTokens = new Dictionary<string, long>();

        private LoginHandlers(World world)
        {
            _world = world;
        }

        public static void Register(LoginServer login, MapServer map)
        {
            var h = new LoginHandlers(map.World);
            login.Register("serverlist", h.ServerList);
            login.Register("characterinfo", h.CharacterInfo);
            login.Register("login", h.MarsLogin);

            map.Register(MapServerOpCode.C2M_HeartBeat, h.HeartBeat);
            map.Register(MapServerOpCode.C2M_SyncServerTime, h.SyncServerTime);
            map.Register(MapServerOpCode.C2M_PlayerLogin, h.PlayerLogin);
            map.Register(MapServerOpCode.C2M_PreparEnterGame, h.PreparEnterGame);
            map.Register(MapServerOpCode.C2M_Logout, h.Logout);
            map.Register(MapServerOpCode.C2M_ChatInfoRequest, h.ChatInfo);
        }

        #region login server (HTTP)

        private byte[] ServerList(byte[] body)
        {
            var request = ServerListRequest.Parser.ParseFrom(body);
            var reply = new ServerListReply { UpdateTime = Timestamp.FromDateTime(DateTime.UtcNow) };
            foreach (var server in _world.Servers)
                reply.Servers.Add(new ServerInfo { MapId = server.MapId, Host = server.Host, Port = server.Port, Load = server.Load });
            reply.BlockServer.AddRange(_world.Login.BlockServers);
            return reply.ToByteArray();
        }

        private byte[] CharacterInfo(byte[] body)
        {
            var request = CharacterInfoRequest.Parser.ParseFrom(body);
            var reply = new CharacterInfoReply();
            if (request.PlayerId == _world.Login.PlayerId)
                reply.CharacterList.AddRange(Characters());
            return reply.ToByteArray();
        }

        private byte[] MarsLogin(byte[] body)
        {
            var request = MarsLoginRequest.Parser.ParseFrom(body);
            var reply = new MarsLoginReply();
            if (string.IsNullOrEmpty(request.SessionId))
            {
                reply.ErrorCode = LoginRefused;
                return reply.ToByteArray();
            }

            reply.SessionToken = NewToken();
            lock (_lock) _sessionTokens[reply.SessionToken] = _world.Login.PlayerId;
            reply.CharacterList.AddRange(Characters());
            reply.IsNewAccount = reply.CharacterList.Count == 0;
            return reply.ToByteArray();
        }

        private IEnumerable<MarsCharacterInfo> Characters()
        {
            var c = _world.Character;
            if (c.Id == 0)
                yield break;
            int mapId = _world.Servers.FirstOrDefault()?.MapId ?? 0;
            yield return new MarsCharacterInfo { Id = (uint)c.Id, MapId = mapId, Name = c.Name ?? "", GuildName = c.GuildName ?? "", CreatedMapId = mapId };
        }

        #endregion

        #region map server (TCP)

        private void HeartBeat(MapSession session, int rpcId, byte[] body)
        {
            // any bytes within 3 s keep the client's link
            session.Reply(MapServerToClientOpCode.M2C_HeartBeat, rpcId, null);
        }

        private void SyncServerTime(MapSession session, int rpcId, byte[] body)
        {
            var request = C2MSyncServerTime.Parser.ParseFrom(body);
            session.Reply(MapServerToClientOpCode.M2C_SyncServerTime, rpcId, new M2CSyncServerTime
            {
                RequestTime = request.RequestTime,
                ServerTime = Timestamp.FromDateTime(DateTime.UtcNow)
            });
        }

        private void PlayerLogin(MapSession session, int rpcId, byte[] body)
        {
            var request = C2MPlayerLogin.Parser.ParseFrom(body);
            ulong characterId = 0;
            bool reconnect = false;
            lock (_lock)
            {
                switch (request.LoginType)
                {
                    case C2MPlayerLogin.Types.LoginType.Guest:
                        characterId = _world.Character.Id;
                        break;
                    case C2MPlayerLogin.Types.LoginType.Token:
                        characterId = CharacterOfToken(request.AccessToken);
                        reconnect = request.ReconnectToken.Length > 0 && _reconnectTokens.TryGetValue(characterId, out var last) && last == request.ReconnectToken;
                        break;
                    case C2MPlayerLogin.Types.LoginType.CharacterId:
                        characterId = request.CharacterId;
                        break;
                    case C2MPlayerLogin.Types.LoginType.Mars:
                        if (_sessionTokens.ContainsKey(request.SessionToken))
                            characterId = _world.Character.Id;
                        break;
                }
            }

            Log.Line("map", $"#{session.Id} login {request.LoginType}{(reconnect ? " (reconnect)" : "")} map {request.MapId} -> character {characterId}");
            if (characterId == 0 || characterId != _world.Character.Id)
            {
                session.SendEvent(MapServerToClientOpCode.M2C_PlayerLogin, rpcId, new M2CPlayerLogin(), LoginRefused);
                return;
            }

            // the character was logged in on another link: that one is signed out
            foreach (var other in session.Server.Sessions)
                if (other != session && other.Character?.Id == characterId)
                {
                    Log.Line("map", $"#{other.Id} signed in elsewhere: kicked");
                    other.Character = null;
                    // the client drops the link itself on the logout (closing it here first would have it reconnect)
                    other.SendEvent(MapServerToClientOpCode.M2C_Logout, -1, new EmptyMessage());
                }

            string reconnectToken = NewToken();
            lock (_lock) _reconnectTokens[characterId] = reconnectToken;
            session.Character = CharacterData();
            session.SendEvent(MapServerToClientOpCode.M2C_PlayerLogin, rpcId, new M2CPlayerLogin
            {
                EncryptedAccessToken = AccessToken(characterId),
                ReconnectToken = reconnectToken,
                Character = session.Character
            });
            session.Server.OnLoggedIn(session);
        }

        /// <summary>
        /// The access token names its character and is signed with the world's secret, so it still
        /// holds after the stand-in restarts: "&lt;id&gt;.&lt;HMAC-SHA256 of the id, hex&gt;".
        /// </summary>
        private string AccessToken(ulong characterId)
        {
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(_world.Login.TokenSecret ?? "")))
                return characterId + "." + Convert.ToHexString(hmac.ComputeHash(Encoding.UTF8.GetBytes(characterId.ToString())));
        }

        private ulong CharacterOfToken(string token)
        {
            int dot = token.IndexOf('.');
            if (dot < 0 || !ulong.TryParse(token.Substring(0, dot), out var id))
                return 0;
            return AccessToken(id) == token ? id : 0;
        }

        private void PreparEnterGame(MapSession session, int rpcId, byte[] body)
        {
            // no body either way
            session.SendEvent(MapServerToClientOpCode.M2C_PreparEnterGame, rpcId, new EmptyMessage());
        }

        private void Logout(MapSession session, int rpcId, byte[] body)
        {
            Log.Line("map", $"#{session.Id} logout character {session.Character?.Id}");
            session.Character = null;
            session.SendEvent(MapServerToClientOpCode.M2C_Logout, rpcId, new EmptyMessage());
        }

        private void ChatInfo(MapSession session, int rpcId, byte[] body)
        {
            var chat = _world.Chat;
            var reply = new PlayerChatInfo();
            if (session.Character == null)
            {
                reply.Result = PlayerChatInfo.Types.AssignResult.PlayerNotReadyInMap;
            }
            else
            {
                reply.Id = (uint)session.Character.Id;
                reply.ChatId = chat.ChatId;
                reply.ChatIp = chat.Host;
                reply.ChatPort = chat.Port;
                reply.Token = chat.Token ?? "";
            }
            session.SendEvent(MapServerToClientOpCode.M2C_ChatInfoResponse, rpcId, reply);
        }

        #endregion

        private LoginCharacterData CharacterData()
        {
            var c = _world.Character;
            return new LoginCharacterData
            {
                Id = c.Id, Name = c.Name ?? "", AvatarIconId = c.AvatarIconId, AvatarFrameId = c.AvatarFrameId,
                TitleId = c.TitleId, GuildId = c.GuildId, GuildName = c.GuildName ?? "", GuildJob = c.GuildJob,
                CountryId = c.CountryId, MainHallLv = c.MainHallLv, CastleLookSkinId = c.CastleLookSkinId,
                VipLevel = c.VipLevel, CastleSerial = c.CastleSerial, CastleX = c.CastleX, CastleY = c.CastleY
            };
        }

        private static string NewToken()
        {
            return Guid.NewGuid().ToString("N");
        }
    }
}
