// Stand-in for the chat server (TCP, the Packet framing of Telveza.BaseServer.Net): the chat login,
// the room and player lists, room history from the world file's "chat" rooms, a sent message
// stamped and delivered to the room's logged-in clients (the sender included), a private message
// to the named player and the sender, heartbeats, each player's friends, friend requests and
// blacklist (ChatServer.Friends.cs), and group rooms made, changed and left and translation (the
// text as it was sent; ChatServer.Groups.cs). Each request is logged in one line.
// With it, the map server's chat parts from the same world key: the player's chat room rows
// (M2C_Data_ChatRoom, sent after the map login is answered) and the players' profiles
// (C2M_QueryPlayerProfile), a room row's reminder setting (C2M_ChatRoomSetSetting, answered with the
// row). Where the chat server is (30100) the login part answers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Game.Protobuf.Types;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Main.Game.Shared.OpCode;
using Newtonsoft.Json;
using Telveza.BaseServer.Net;
using RoomType = Game.Protobuf.Types.RoomBaseData.Types.RoomType;

namespace Server
{
    /// <summary>The world file's "chat" key: where the chat server listens, the login token, its rooms and players.</summary>
    public class ChatWorld
    {
        public string host = "127.0.0.1";
        public int port = 7100;
        /// <summary>The token the map server hands out for the chat login; none: any token.</summary>
        public string token;
        public List<ChatWorldRoom> rooms = new List<ChatWorldRoom>();
        /// <summary>The other players chat names (the world's character is one too): their profiles, and a private room row each.</summary>
        public List<ChatWorldPlayer> players = new List<ChatWorldPlayer>();
    }

    public class ChatWorldPlayer
    {
        public uint id;
        public string name = "";
        public uint country;
        public uint guild;
        public string guildName = "";
        /// <summary>Friends (one side naming the other is enough), the players sent a friend request that waits, the players blocked; changed as requests come.</summary>
        public List<uint> friends = new List<uint>();
        public List<uint> invited = new List<uint>();
        public List<uint> blacklist = new List<uint>();
    }

    public class ChatWorldRoom
    {
        public RoomType type;
        public uint id;
        public string title = "";
        public uint owner;
        /// <summary>Who gets the room's messages (country, guild and group rooms); everyone for the world room.</summary>
        public List<uint> members = new List<uint>();
        public List<ChatWorldMessage> messages = new List<ChatWorldMessage>();
    }

    public class ChatWorldMessage
    {
        public ulong id;
        public uint sender;
        /// <summary>Text, or for a share (SharePlace, ...) the JSON the client reads from it.</summary>
        public MessageInfo.Types.MsgType type = MessageInfo.Types.MsgType.Text;
        public string text = "";
        public DateTime time;
    }

    public sealed partial class ChatServer : IDisposable
    {
        /// <summary>Messages in one history page: the client asks for the page before when it gets fewer.</summary>
        public const int PageSize = 20;

        readonly ChatWorld _world;
        readonly List<ChatWorldPlayer> _players;
        readonly TcpListener _listener;
        readonly List<Client> _clients = new List<Client>();
        /// <summary>Every message kept, the world file's first, each with its room as it was sent.</summary>
        readonly List<ChatMessage> _messages = new List<ChatMessage>();
        readonly Action<string> _log;
        ulong _lastId;
        /// <summary>The room rows whose reminder players turned off, by player and row index.</summary>
        readonly HashSet<(uint, uint)> _remindOff = new HashSet<(uint, uint)>();

        sealed class Client
        {
            public Socket Socket;
            public uint PlayerId;
        }

        /// <summary>
        /// The chat server of the world's "chat" key, and its map server part on the map server given
        /// (none: the chat server alone). A port of 0 takes a free one.
        /// </summary>
        public ChatServer(World world, MapServer map = null, Action<string> log = null, int port = -1)
        {
            _world = world.Get<ChatWorld>("chat") ?? new ChatWorld();
            _log = log ?? (line => Log.Line("chat", line));
            var c = world.Character;
            _players = new List<ChatWorldPlayer> { new ChatWorldPlayer { id = (uint)c.Id, name = c.Name ?? "", country = c.CountryId, guild = c.GuildId, guildName = c.GuildName ?? "" } };
            _players.AddRange(_world.players);
            foreach (var room in _world.rooms)
            {
                foreach (var m in room.messages)
                    _messages.Add(new ChatMessage
                    {
                        Id = m.id,
                        Room = new RoomBaseData { Type = room.type, Id = room.id },
                        Sender = new PlayerBaseData { Id = m.sender },
                        Msg = new MessageInfo { Type = m.type, Content = m.text, Time = Timestamp.FromDateTime(m.time.ToUniversalTime()) },
                    });
            }
            _lastId = _messages.Count == 0 ? 0 : _messages.Max(m => m.Id);
            _listener = new TcpListener(IPAddress.Parse(_world.host), port < 0 ? _world.port : port);
            if (map == null)
                return;
            ToMap = (player, packet) => map.Sessions.Where(s => s.Character != null && (uint)s.Character.Id == player).ToList().ForEach(s => s.Send(packet));
            map.Register(MapServerOpCode.C2M_QueryPlayerProfile, (session, rpcId, body) =>
                session.SendEvent(MapServerToClientOpCode.M2C_QueryPlayerProfile, rpcId, Profiles(C2MQueryPlayerProfiles.Parser.ParseFrom(body))));
            map.Register(MapServerOpCode.M2CSetChatRoomSetting, (session, rpcId, body) => session.Send(RemindSetting((uint)session.Character.Id, C2MChatRoomSetSetting.Parser.ParseFrom(body))));
            // the client makes its chat rooms at the chat login reply, each from its row
            map.LoggedIn += session => session.Send(ChatRoomRows((uint)session.Character.Id));
        }

        /// <summary>The chat server of the stand-in, with its map part, listening.</summary>
        public static ChatServer Start(World world, MapServer map)
        {
            var server = new ChatServer(world, map);
            server.Start();
            return server;
        }

        /// <summary>The port listened on (the world file's, or the one the system gave for port 0).</summary>
        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        public void Start()
        {
            _listener.Start();
            new Thread(AcceptLoop) { IsBackground = true, Name = "chat accept" }.Start();
            _log($"chat server on {_world.host}:{Port}");
        }

        public void Dispose()
        {
            _listener.Stop();
            lock (_clients)
            {
                foreach (var c in _clients)
                    c.Socket.Dispose();
                _clients.Clear();
            }
        }

        void AcceptLoop()
        {
            while (true)
            {
                Socket socket;
                try { socket = _listener.AcceptSocket(); }
                catch (Exception) { return; }
                var client = new Client { Socket = socket };
                lock (_clients)
                    _clients.Add(client);
                new Thread(() => ReadLoop(client)) { IsBackground = true, Name = "chat client" }.Start();
            }
        }

        void ReadLoop(Client client)
        {
            try
            {
                using var stream = new NetworkStream(client.Socket);
                while (true)
                {
                    var head = ReadExactly(stream, Packet.FieldSizeConst.ShortLength);
                    if (head == null)
                        break;
                    int size = BitConverter.ToUInt16(head, 0);
                    byte[] frame;
                    if ((size & 0x8000) != 0)
                    {
                        var low = ReadExactly(stream, 2);
                        if (low == null)
                            break;
                        size = ((size & Packet.LimitSizeConst.Short) << 16) | BitConverter.ToUInt16(low, 0);
                        frame = Concat(head, low, ReadExactly(stream, size));
                    }
                    else
                    {
                        frame = Concat(head, ReadExactly(stream, size));
                    }
                    Handle(client, new Packet(frame));
                }
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException)
            {
            }
            finally
            {
                lock (_clients)
                    _clients.Remove(client);
                client.Socket.Dispose();
                if (client.PlayerId != 0)
                    _log($"player {client.PlayerId} left");
            }
        }

        static byte[] ReadExactly(Stream stream, int count)
        {
            var buffer = new byte[count];
            for (int read = 0; read < count;)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0)
                    return null;
                read += n;
            }
            return buffer;
        }

        static byte[] Concat(params byte[][] parts)
        {
            if (parts.Any(p => p == null))
                throw new IOException("connection closed mid-frame");
            return parts.SelectMany(p => p).ToArray();
        }

        void Handle(Client client, Packet packet)
        {
            var opCode = (ChatServerOpCode)packet.Opcode;
            lock (_messages)
            {
                if (opCode == ChatServerOpCode.HeartBeat)
                {
                    Send(client, (ushort)ChatServerOpCode.HeartBeat, null);
                    return;
                }
                packet.ReadInt32(); // rpc id: the chat server answers by opcode
                switch (opCode)
                {
                    case ChatServerOpCode.Login:
                        Login(client, packet.ReadMessage<SubmitPlayerData>());
                        break;
                    case ChatServerOpCode.InquireRoomList:
                        var rooms = new ChatRoomList();
                        rooms.Rooms.AddRange(_world.rooms.Where(r => r.type == RoomType.Group && r.members.Contains(client.PlayerId)).Select(Info));
                        _log($"player {client.PlayerId} room list: {rooms.Rooms.Count} group(s)");
                        Send(client, (ushort)ChatServerToClientOpCode.RoomList, rooms);
                        break;
                    case ChatServerOpCode.InquireFriendInviteList:
                    case ChatServerOpCode.InquireFriendList:
                    case ChatServerOpCode.InquireBlacklist:
                    case ChatServerOpCode.InquireHasSendInviteList:
                        PlayerList(client, opCode - ChatServerOpCode.InquireFriendInviteList + ChatServerToClientOpCode.FriendInviteList);
                        break;
                    case ChatServerOpCode.Friend:
                        Invite(client, packet.ReadMessage<PlayerBaseData>().Id);
                        break;
                    case ChatServerOpCode.ReplyFriend:
                        ReplyInvite(client, packet.ReadMessage<AddBuddyReply>());
                        break;
                    case ChatServerOpCode.Unfriend:
                        Unfriend(client, packet.ReadMessage<PlayerBaseData>().Id);
                        break;
                    case ChatServerOpCode.AddBlacklist:
                    case ChatServerOpCode.RemoveBlacklist:
                        Block(client, packet.ReadMessage<PlayerBaseData>().Id, opCode == ChatServerOpCode.AddBlacklist);
                        break;
                    case ChatServerOpCode.InquireUnreadPrivateList:
                        UnreadPrivates(client, packet.ReadMessage<InquireTime>());
                        break;
                    case ChatServerOpCode.InquireMessageHistory:
                        foreach (var inquiry in packet.ReadMessage<InquireChatMsgs>().InquireChatMsg)
                            History(client, inquiry);
                        break;
                    case ChatServerOpCode.SendMessage:
                        Deliver(client, packet.ReadMessage<ChatMessage>());
                        break;
                    case ChatServerOpCode.CreateRoom:
                        CreateRoom(client, packet.ReadMessage<RoomInfo>());
                        break;
                    case ChatServerOpCode.AddRoomMember:
                        AddMembers(client, packet.ReadMessage<RoomMemberChange>());
                        break;
                    case ChatServerOpCode.RemoveRoomMember:
                        var removal = packet.ReadMessage<RoomMemberChange>();
                        Leave(client, removal.Room, removal.Members);
                        break;
                    case ChatServerOpCode.QuitRoom:
                        Leave(client, packet.ReadMessage<RoomBaseData>(), new[] { client.PlayerId });
                        break;
                    case ChatServerOpCode.ChangeRoomTitle:
                        Rename(client, packet.ReadMessage<RoomEditTitle>());
                        break;
                    case ChatServerOpCode.Translate:
                        Translate(client, packet.ReadMessage<C2Chat_Translate>());
                        break;
                    default:
                        _log($"player {client.PlayerId} {opCode}: not served");
                        break;
                }
            }
        }

        /// <summary>The chat login: refused (1) with another token than the world's.</summary>
        void Login(Client client, SubmitPlayerData data)
        {
            uint player = data.BaseData?.Id ?? 0;
            bool refused = player == 0 || _world.token != null && data.Token != _world.token;
            _log($"login: player {player} (chat {data.ChatId}, {data.Type}){(refused ? ": refused" : "")}");
            if (!refused)
                client.PlayerId = player;
            Send(client, (ushort)ChatServerToClientOpCode.LoginResponse, new LoginResponse { Result = refused ? 1 : 0 });
        }

        static RoomInfo Info(ChatWorldRoom room)
        {
            var info = new RoomInfo { BaseData = new RoomBaseData { Type = room.type, Id = room.id }, Title = room.title, Owner = room.owner };
            info.Members.AddRange(room.members);
            return info;
        }

        /// <summary>Whether a kept message belongs to the room a player asks about (a private room is keyed by the other player).</summary>
        static bool InRoom(ChatMessage m, RoomBaseData room, uint player)
        {
            if (room.Type != RoomType.Private)
                return m.Room.Type == room.Type && m.Room.Id == room.Id;
            return m.Room.Type == RoomType.Private &&
                   (m.Sender.Id == player && m.Room.Id == room.Id || m.Sender.Id == room.Id && m.Room.Id == player);
        }

        void UnreadPrivates(Client client, InquireTime since)
        {
            var players = new ChatPlayerList();
            players.Players.AddRange(_messages.Where(m => m.Room.Type == RoomType.Private && m.Room.Id == client.PlayerId && m.Msg.Time > since.Time)
                .Select(m => m.Sender.Id).Distinct());
            _log($"player {client.PlayerId} unread private list since {since.Time}: {players.Players.Count}");
            Send(client, (ushort)ChatServerToClientOpCode.UnreadPrivateList, players);
        }

        /// <summary>One page of a room's history: the newest before the time, or the oldest after it.</summary>
        void History(Client client, InquireChatMsg inquiry)
        {
            var time = inquiry.InquireTime?.Time ?? new Timestamp();
            var inRoom = _messages.Where(m => InRoom(m, inquiry.Room, client.PlayerId));
            var page = inquiry.Act == InquireChatMsg.Types.InquireAction.Before
                ? inRoom.Where(m => m.Msg.Time < time).OrderByDescending(m => m.Id).Take(PageSize).OrderBy(m => m.Id)
                : inRoom.Where(m => m.Msg.Time > time).OrderBy(m => m.Id).Take(PageSize);
            var reply = new ChatMsgList { Room = inquiry.Room };
            reply.List.AddRange(page);
            _log($"player {client.PlayerId} history {inquiry.Room.Type} {inquiry.Room.Id} {inquiry.Act} {time}: {reply.List.Count}");
            Send(client, (ushort)ChatServerToClientOpCode.MessageHistory, reply);
        }

        /// <summary>
        /// Stamps a sent message (next id, now, the logged-in sender) and delivers it to every logged-in
        /// client of its room, the sender included; a private message goes to the named player and the
        /// sender. A room the world file does not have is refused with RoomIdErr.
        /// </summary>
        void Deliver(Client client, ChatMessage message)
        {
            var room = message.Room;
            var worldRoom = _world.rooms.FirstOrDefault(r => r.type == room.Type && r.id == room.Id);
            if (room.Type != RoomType.Private && worldRoom == null)
            {
                _log($"player {client.PlayerId} sent to unknown room {room.Type} {room.Id}");
                Send(client, (ushort)ChatServerToClientOpCode.ErrorMessage, new ErrorMessage { Type = ErrorMessage.Types.ErrorType.RoomIdErr });
                return;
            }
            message.Id = ++_lastId;
            message.Sender = new PlayerBaseData { Id = client.PlayerId };
            message.Msg.Time = Timestamp.FromDateTime(DateTime.UtcNow);
            _messages.Add(message);

            List<Client> to;
            lock (_clients)
            {
                to = _clients.Where(c => c.PlayerId != 0 && (c == client || c.PlayerId == client.PlayerId ||
                    (room.Type == RoomType.Private ? c.PlayerId == room.Id : room.Type == RoomType.World || worldRoom.members.Contains(c.PlayerId)))).ToList();
            }
            _log($"player {client.PlayerId} -> {room.Type} {room.Id}: message {message.Id} to {to.Count} client(s)");
            foreach (var c in to)
                Send(c, (ushort)ChatServerToClientOpCode.ChatMessage, message);
        }

        /// <summary>A row's reminder set as asked: the row comes back as an M2C_Data_ChatRoom update.</summary>
        public Packet RemindSetting(uint playerId, C2MChatRoomSetSetting setting)
        {
            lock (_remindOff)
            {
                if (setting.BSetting)
                    _remindOff.Remove((playerId, setting.RoomIndex));
                else
                    _remindOff.Add((playerId, setting.RoomIndex));
            }
            return ChatRoomRows(playerId, setting.RoomIndex);
        }

        /// <summary>
        /// The map server's M2C_Data_ChatRoom first sync for a player (or with a row index, the update of
        /// that row alone): a row (its reminder setting, nothing read) for each room the client opens.
        /// </summary>
        public Packet ChatRoomRows(uint playerId, uint only = 0)
        {
            var packet = RowsPacket(playerId, only, out int count);
            _log(only == 0 ? $"player {playerId} chat room rows: {count}" : $"player {playerId} chat room row {only}: reminder {(_remindOff.Contains((playerId, only)) ? "off" : "on")}");
            return packet;
        }

        /// <summary>ChatRoomRows without its log line (a row sent as part of a group request), with the rows it holds.</summary>
        Packet RowsPacket(uint playerId, uint only, out int count)
        {
            var rows = Rows(playerId).Where(r => r.mine && (only == 0 || r.index == only)).ToList();
            var packet = new Packet((ushort)MapServerToClientOpCode.M2C_Data_ChatRoom);
            packet.Write((byte)(only == 0 ? 1 : 0));
            packet.Write((ushort)0);
            packet.Write((byte)0);
            packet.Write((ushort)rows.Count);
            lock (_remindOff)
                foreach (var row in rows)
                {
                    packet.Write(row.index);
                    packet.Write((uint)row.type);
                    packet.Write(row.id);
                    packet.Write((byte)(_remindOff.Contains((playerId, row.index)) ? 0 : 1));
                    packet.Write(0UL);
                    packet.Write((byte)0);
                }
            count = rows.Count;
            return packet;
        }

        /// <summary>
        /// The rows of a player's rooms by index: the world room, the player's country and guild rooms, a
        /// private room with each other player the world file names, then each group room kept in its
        /// order (those made later at the end), the player's (mine) where the player is a member; a group
        /// made or left so changes no other row's index.
        /// </summary>
        List<(uint index, RoomType type, uint id, bool mine)> Rows(uint playerId)
        {
            var me = _players.FirstOrDefault(p => p.id == playerId) ?? new ChatWorldPlayer { id = playerId };
            var rooms = new List<(RoomType, uint, bool)> { (RoomType.World, 0, true), (RoomType.Country, me.country, true) };
            if (me.guild != 0)
                rooms.Add((RoomType.Guild, me.guild, true));
            rooms.AddRange(_players.Where(p => p.id != playerId).Select(p => (RoomType.Private, p.id, true)));
            lock (_messages)
                rooms.AddRange(_world.rooms.Where(r => r.type == RoomType.Group).Select(r => (r.type, r.id, r.members.Contains(playerId))));
            return rooms.Select((r, i) => ((uint)i + 1, r.Item1, r.Item2, r.Item3)).ToList();
        }

        /// <summary>The map server's answer to C2M_QueryPlayerProfile: each asked player the world names, else Failed.</summary>
        public M2CQueryPlayerProfiles Profiles(C2MQueryPlayerProfiles query)
        {
            var reply = new M2CQueryPlayerProfiles();
            foreach (var asked in query.QueryPlayerProfiles)
            {
                var p = _players.FirstOrDefault(x => x.id == asked.CharacterId);
                reply.QueryPlayerProfiles.Add(p == null
                    ? new M2CQueryPlayerProfile { CharacterId = asked.CharacterId, Ack = M2CQueryPlayerProfile.Types.AckType.Failed }
                    : new M2CQueryPlayerProfile { CharacterId = p.id, Name = p.name, CountryId = p.country, GuildId = p.guild, GuildName = p.guildName, Timestamp = Timestamp.FromDateTime(DateTime.UtcNow) });
            }
            _log($"profiles of {string.Join(",", query.QueryPlayerProfiles.Select(q => q.CharacterId))}");
            return reply;
        }

        /// <summary>A down packet as the client reads a booked reply: rpc id, error id, the message.</summary>
        public static Packet Reply(ushort opCode, IMessage message)
        {
            var packet = new Packet(opCode);
            packet.Write(-1);
            packet.Write(0);
            if (message != null)
                packet.Write(message);
            return packet;
        }

        void Send(Client client, ushort opCode, IMessage message)
        {
            var bytes = Reply(opCode, message).ToArray();
            try
            {
                lock (client)
                    client.Socket.Send(bytes.Array, bytes.Offset, bytes.Count, SocketFlags.None);
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
            }
        }
    }
}
