// Stand-in for the game's server data: the world file (JSON) the stand-in servers answer from.
// Each part of the stand-in reads its own top-level key (World.Get<T>("key")).
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    public class World
    {
        /// <summary>The whole file; parts read their own top-level key.</summary>
        public JObject Root { get; }

        public LoginSettings Login { get; }
        public List<ServerEntry> Servers { get; }
        public CharacterEntry Character { get; }
        public ChatEntry Chat { get; }

        public World(JObject root)
        {
            Root = root;
            Login = Get<LoginSettings>("login") ?? new LoginSettings();
            Servers = Get<List<ServerEntry>>("servers") ?? new List<ServerEntry>();
            Character = Get<CharacterEntry>("character") ?? new CharacterEntry();
            Chat = Get<ChatEntry>("chat") ?? new ChatEntry();
        }

        public static World Load(string path)
        {
            return new World(JObject.Parse(File.ReadAllText(path)));
        }

        /// <summary>The top-level key as T, or default when the file has no such key.</summary>
        public T Get<T>(string key)
        {
            var token = Root[key];
            return token == null || token.Type == JTokenType.Null ? default : token.ToObject<T>();
        }

        public class LoginSettings
        {
            [JsonProperty("host")] public string Host = "127.0.0.1";
            [JsonProperty("port")] public int Port = 8090;
            /// <summary>Map ids the server list marks as blocked.</summary>
            [JsonProperty("blockServers")] public List<int> BlockServers = new List<int>();
            /// <summary>The SDK player id whose characters "characterinfo" lists.</summary>
            [JsonProperty("playerId")] public long PlayerId;
            /// <summary>The key the map server signs access tokens with.</summary>
            [JsonProperty("tokenSecret")] public string TokenSecret;
        }

        public class ServerEntry
        {
            [JsonProperty("mapId")] public int MapId;
            [JsonProperty("host")] public string Host = "127.0.0.1";
            [JsonProperty("port")] public int Port = 7000;
            [JsonProperty("load")] public int Load;
        }

        public class CharacterEntry
        {
            [JsonProperty("id")] public ulong Id;
            [JsonProperty("name")] public string Name;
            [JsonProperty("avatarIconId")] public uint AvatarIconId;
            [JsonProperty("avatarFrameId")] public uint AvatarFrameId;
            [JsonProperty("titleId")] public uint TitleId;
            [JsonProperty("guildId")] public uint GuildId;
            [JsonProperty("guildName")] public string GuildName;
            [JsonProperty("guildJob")] public int GuildJob;
            [JsonProperty("countryId")] public uint CountryId;
            [JsonProperty("mainHallLv")] public uint MainHallLv;
            [JsonProperty("castleLookSkinId")] public uint CastleLookSkinId;
            [JsonProperty("vipLevel")] public uint VipLevel;
            [JsonProperty("castleSerial")] public ulong CastleSerial;
            [JsonProperty("castleX")] public int CastleX;
            [JsonProperty("castleY")] public int CastleY;
        }

        /// <summary>Where the chat server listens and the token the map server hands out for it.</summary>
        public class ChatEntry
        {
            [JsonProperty("host")] public string Host = "127.0.0.1";
            [JsonProperty("port")] public int Port = 7100;
            [JsonProperty("chatId")] public int ChatId = 1;
            [JsonProperty("token")] public string Token;
        }
    }
}
