// Stand-in for the chat server's group rooms and translation. A group made with chosen players, members
// added and removed, a member quitting and a rename change the room kept with the world file's "chat"
// rooms while the server runs, and go to the room's logged-in players as the client's room updates
// (UpdaterRoomState, UpdaterRoomMember); the map server part sends a player who joins a group the room's
// M2C_Data_ChatRoom row (the client makes a room from its row) and takes it from one who leaves.
// Translate: no translation service; the text comes back as it was sent. Each request is logged in one line.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Game.Protobuf.Types;
using Main.Game.Shared.OpCode;
using Telveza.BaseServer.Net;
using RoomType = Game.Protobuf.Types.RoomBaseData.Types.RoomType;

namespace Server
{
    public sealed partial class ChatServer
    {
        /// <summary>Sends a player's map session a packet (a room row); none without a map server.</summary>
        public Action<uint, Packet> ToMap;

        /// <summary>A new group of the requester (its owner) and the players asked, under an id no group has.</summary>
        void CreateRoom(Client client, RoomInfo asked)
        {
            var room = new ChatWorldRoom
            {
                type = RoomType.Group,
                id = _world.rooms.Where(r => r.type == RoomType.Group).Select(r => r.id).DefaultIfEmpty(0u).Max() + 1,
                title = asked.Title,
                owner = client.PlayerId,
            };
            room.members.Add(client.PlayerId);
            room.members.AddRange(asked.Members.Where(m => m != client.PlayerId).Distinct());
            _world.rooms.Add(room);
            _log($"player {client.PlayerId} made group {room.id} \"{room.title}\": members {string.Join(",", room.members)}");
            Joined(client, room, room.members);
        }

        /// <summary>The players asked who are not in the group join it: the members get them, they get the room.</summary>
        void AddMembers(Client client, RoomMemberChange change)
        {
            var room = Group(client, change.Room);
            if (room == null)
                return;
            var added = change.Members.Distinct().Where(m => !room.members.Contains(m)).ToList();
            _log($"player {client.PlayerId} added {string.Join(",", added)} to group {room.id}");
            if (added.Count == 0)
                return;
            var update = new RoomMemberUpdateData { Type = RoomMemberUpdateData.Types.UpdateType.Add, Room = new RoomInfo { BaseData = Info(room).BaseData }, Executor = new PlayerBaseData { Id = client.PlayerId } };
            update.Room.Members.AddRange(added);
            SendTo(room.members, ChatServerToClientOpCode.UpdaterRoomMember, update);
            room.members.AddRange(added);
            Joined(client, room, added);
        }

        /// <summary>
        /// The milliseconds a joined room waits after its rows: the client reads the map and chat links on their
        /// own threads and makes the room from its row (a room without one throws), so the row goes in first.
        /// </summary>
        const int RowLead = 100;

        /// <summary>Players who joined a group: each map session gets the room's row, then each client the room.</summary>
        void Joined(Client client, ChatWorldRoom room, List<uint> players)
        {
            if (ToMap != null)
            {
                foreach (var player in players)
                    ToMap(player, RowsPacket(player, Row(player, room), out _));
                Thread.Sleep(RowLead);
            }
            SendTo(players, ChatServerToClientOpCode.UpdaterRoomState, new RoomUpdateData
                { Type = RoomUpdateData.Types.UpdateType.Add, Room = Info(room), Executor = new PlayerBaseData { Id = client.PlayerId } });
        }

        /// <summary>
        /// Players leave a group (removed by the requester, or the requester quitting): the members left get
        /// them removed (with the next member as owner when the owner left), they leave the room and lose its row.
        /// </summary>
        void Leave(Client client, RoomBaseData asked, IEnumerable<uint> players)
        {
            var room = Group(client, asked);
            if (room == null)
                return;
            var leaving = players.Distinct().Where(room.members.Contains).ToList();
            room.members.RemoveAll(leaving.Contains);
            uint owner = 0;
            if (leaving.Contains(room.owner) && room.members.Count > 0)
                owner = room.owner = room.members[0];
            _log($"player {client.PlayerId}: {string.Join(",", leaving)} left group {room.id}{(owner != 0 ? $", owner {owner}" : "")}");
            if (leaving.Count == 0)
                return;
            var update = new RoomMemberUpdateData { Type = RoomMemberUpdateData.Types.UpdateType.Remove, Room = new RoomInfo { BaseData = Info(room).BaseData, Owner = owner }, Executor = new PlayerBaseData { Id = client.PlayerId } };
            update.Room.Members.AddRange(leaving);
            SendTo(room.members, ChatServerToClientOpCode.UpdaterRoomMember, update);
            foreach (var player in leaving)
                ToMap?.Invoke(player, RowGone(Row(player, room)));
            SendTo(leaving, ChatServerToClientOpCode.UpdaterRoomState, new RoomUpdateData
                { Type = RoomUpdateData.Types.UpdateType.Leave, Room = Info(room), Executor = new PlayerBaseData { Id = client.PlayerId } });
        }

        /// <summary>The group takes the title asked; its members get the room with it.</summary>
        void Rename(Client client, RoomEditTitle edit)
        {
            var room = Group(client, edit.Room.BaseData);
            if (room == null)
                return;
            room.title = edit.Title;
            _log($"player {client.PlayerId} renamed group {room.id} \"{room.title}\"");
            SendTo(room.members, ChatServerToClientOpCode.UpdaterRoomState, new RoomUpdateData
                { Type = RoomUpdateData.Types.UpdateType.TitleChange, Room = Info(room), Executor = new PlayerBaseData { Id = client.PlayerId } });
        }

        /// <summary>No translation service: the message's text comes back as it was sent.</summary>
        void Translate(Client client, C2Chat_Translate asked)
        {
            _log($"player {client.PlayerId} translate message {asked.Id} to {asked.To}: sent back as it was");
            Send(client, (ushort)ChatServerToClientOpCode.Translate, new Chat2C_Translate { Id = asked.Id, Word = asked.Word });
        }

        /// <summary>The group room asked about; one the server does not keep is refused with RoomIdErr, as a message to it is.</summary>
        ChatWorldRoom Group(Client client, RoomBaseData asked)
        {
            var room = _world.rooms.FirstOrDefault(r => r.type == RoomType.Group && asked.Type == RoomType.Group && r.id == asked.Id);
            if (room != null)
                return room;
            _log($"player {client.PlayerId} asked about unknown room {asked.Type} {asked.Id}");
            Send(client, (ushort)ChatServerToClientOpCode.ErrorMessage, new ErrorMessage { Type = ErrorMessage.Types.ErrorType.RoomIdErr });
            return null;
        }

        /// <summary>The index of a group's row among a player's rows.</summary>
        uint Row(uint player, ChatWorldRoom room) => Rows(player).First(r => r.type == RoomType.Group && r.id == room.id).index;

        /// <summary>M2C_Data_ChatRoom taking a row away (an update naming it among the removed).</summary>
        Packet RowGone(uint index)
        {
            var packet = new Packet((ushort)MapServerToClientOpCode.M2C_Data_ChatRoom);
            packet.Write((byte)0);
            packet.Write((ushort)1);
            packet.Write(index);
            packet.Write((byte)0);
            packet.Write((ushort)0);
            return packet;
        }

        /// <summary>Sends a message to each logged-in client of the players given.</summary>
        void SendTo(IEnumerable<uint> players, ChatServerToClientOpCode opCode, Google.Protobuf.IMessage message)
        {
            List<Client> to;
            lock (_clients)
                to = _clients.Where(c => c.PlayerId != 0 && players.Contains(c.PlayerId)).ToList();
            foreach (var c in to)
                Send(c, (ushort)opCode, message);
        }
    }
}
