// Stand-in for the chat server's friends, friend requests and blacklist: each player's lists, seeded
// from the world file's "chat" players (friends, invited, blacklist) and kept while it runs. A list
// asked for comes whole; a request changes the lists and each change goes to the logged-in clients
// of the players it touches as a ChatList of the players added or removed (the client applies it as
// a change), with the requester's id where it made two players friends. A request naming a player
// the world file lacks is logged only. Each request is logged in one line.
using System.Collections.Generic;
using System.Linq;
using Game.Protobuf.Types;
using Main.Game.Shared.OpCode;

namespace Server
{
    public sealed partial class ChatServer
    {
        ChatWorldPlayer Player(uint id) => _players.FirstOrDefault(p => p.id == id);

        IEnumerable<uint> Friends(ChatWorldPlayer player) =>
            _players.Where(p => p != player && (player.friends.Contains(p.id) || p.friends.Contains(player.id))).Select(p => p.id);

        /// <summary>The whole list asked for (none for a player the world file lacks): invites received, friends, blacklist or invites sent.</summary>
        void PlayerList(Client client, ChatServerToClientOpCode list)
        {
            var reply = new ChatList();
            var me = Player(client.PlayerId);
            if (me != null)
                reply.PlayerList.AddRange(list switch
                {
                    ChatServerToClientOpCode.FriendInviteList => _players.Where(p => p.invited.Contains(me.id)).Select(p => p.id),
                    ChatServerToClientOpCode.FriendList => Friends(me),
                    ChatServerToClientOpCode.Blacklist => me.blacklist,
                    _ => me.invited,
                });
            _log($"player {client.PlayerId} {list}: {string.Join(",", reply.PlayerList)}");
            Send(client, (ushort)list, reply);
        }

        /// <summary>Both players of a request; false (logged) when the world file lacks one.</summary>
        bool Pair(Client client, uint target, string request, out ChatWorldPlayer me, out ChatWorldPlayer other)
        {
            me = Player(client.PlayerId);
            other = Player(target);
            if (me != null && other != null && me != other)
                return true;
            _log($"player {client.PlayerId} {request} {target}: no such player");
            return false;
        }

        /// <summary>A change of one list to every logged-in client of a player.</summary>
        void Change(uint player, ChatServerToClientOpCode list, uint changed, bool remove, uint requester = 0) =>
            SendTo(new[] { player }, list, new ChatList { RequestId = requester, IsRemove = remove, PlayerList = { changed } });

        /// <summary>A friend request: in the sender's sent list and the receiver's invite list.</summary>
        void Invite(Client client, uint target)
        {
            if (!Pair(client, target, "friend request to", out var me, out var other))
                return;
            if (!me.invited.Contains(other.id))
                me.invited.Add(other.id);
            _log($"player {me.id} friend request to {other.id}");
            Change(me.id, ChatServerToClientOpCode.HasSendInviteList, other.id, false);
            Change(other.id, ChatServerToClientOpCode.FriendInviteList, me.id, false);
        }

        /// <summary>
        /// An answer to a friend request: the request leaves both players' lists; an approval puts each
        /// in the other's friend list, with the replier as requester (its client posts the new friend notice).
        /// </summary>
        void ReplyInvite(Client client, AddBuddyReply reply)
        {
            bool approve = reply.Type == AddBuddyReply.Types.ReplyType.Approve;
            if (!Pair(client, reply.TargetPlayer?.Id ?? 0, approve ? "accepts the friend request of" : "refuses the friend request of", out var me, out var inviter))
                return;
            inviter.invited.Remove(me.id);
            if (approve && !Friends(me).Contains(inviter.id))
                me.friends.Add(inviter.id);
            _log($"player {me.id} {(approve ? "accepts" : "refuses")} the friend request of {inviter.id}");
            Change(me.id, ChatServerToClientOpCode.FriendInviteList, inviter.id, true);
            Change(inviter.id, ChatServerToClientOpCode.HasSendInviteList, me.id, true);
            if (!approve)
                return;
            Change(me.id, ChatServerToClientOpCode.FriendList, inviter.id, false, me.id);
            Change(inviter.id, ChatServerToClientOpCode.FriendList, me.id, false, me.id);
        }

        /// <summary>Two friends no more: each leaves the other's friend list.</summary>
        void Unfriend(Client client, uint target)
        {
            if (!Pair(client, target, "unfriends", out var me, out var other))
                return;
            me.friends.Remove(other.id);
            other.friends.Remove(me.id);
            _log($"player {me.id} unfriends {other.id}");
            Change(me.id, ChatServerToClientOpCode.FriendList, other.id, true);
            Change(other.id, ChatServerToClientOpCode.FriendList, me.id, true);
        }

        /// <summary>A player put on (or taken off) the requester's blacklist.</summary>
        void Block(Client client, uint target, bool block)
        {
            if (!Pair(client, target, block ? "blocks" : "unblocks", out var me, out var other))
                return;
            me.blacklist.Remove(other.id);
            if (block)
                me.blacklist.Add(other.id);
            _log($"player {me.id} {(block ? "blocks" : "unblocks")} {other.id}");
            Change(me.id, ChatServerToClientOpCode.Blacklist, other.id, !block);
        }
    }
}
