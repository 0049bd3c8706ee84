using System;
using Game.Chat;
using Game.Protobuf.Types;
using Main.Game.Shared.OpCode;
using NetInterface;
using Telveza.BaseServer.Net;

namespace ILScript.NetIntrface
{
    /// <summary>
    /// The script part's chat net events. The map server's chat info reply (30100, asked for after
    /// the map login) gives ChatNetManager the chat server and connects to it, and its profile
    /// replies go to ChatNetManager's player data; the chat server's replies go to the
    /// ChatNetManager handler each opcode pairs with. Book runs on every NetSystem.Connect: the chat
    /// events are booked once the chat connector exists, that is from the Connect the chat info
    /// reply makes.
    /// </summary>
    public static class ChatNetInterface
    {
        public static void Book()
        {
            NetSystem.BookNetEvent(new ChatInfoEvent());
            NetSystem.BookNetEvent(new PlayerProfileEvent());
            if (!NetSystem.IsConnected(ServerConnectorType.ChatServer))
                return;

            NetSystem.BookNetEvent(new ChatLoginEvent());
            Book(ChatServerToClientOpCode.RoomList, (chat, packet) =>
            {
                foreach (var room in packet.ReadMessage<ChatRoomList>().Rooms)
                    chat.UpdateRoomInfo(room);
            });
            Book(ChatServerToClientOpCode.FriendInviteList, (chat, packet) => chat.BuddyInviteListUpdate(packet));
            Book(ChatServerToClientOpCode.FriendList, (chat, packet) => chat.BuddyListUpdate(packet));
            Book(ChatServerToClientOpCode.Blacklist, (chat, packet) => chat.BlacklistUpdate(packet));
            Book(ChatServerToClientOpCode.HasSendInviteList, (chat, packet) => chat.HasSendInviteListUpdate(packet));
            Book(ChatServerToClientOpCode.ChatMessage, (chat, packet) => chat.ReceiveChatMessage(packet.ReadMessage<ChatMessage>()));
            Book(ChatServerToClientOpCode.UpdaterRoomMember, (chat, packet) => chat.UpdaterRoomMember(packet));
            Book(ChatServerToClientOpCode.UpdaterRoomState, (chat, packet) => chat.UpdaterRoomState(packet));
            Book(ChatServerToClientOpCode.UnreadPrivateList, (chat, packet) => chat.UnreadPrivateListResponse(packet));
            Book(ChatServerToClientOpCode.MessageHistory, (chat, packet) => chat.ChatMessageResponse(packet));
            Book(ChatServerToClientOpCode.UpdaterRoomTitle, (chat, packet) => chat.RoomGroupChangeTitle(packet));
            Book(ChatServerToClientOpCode.Translate, (chat, packet) => chat.TranslateResponse(packet));
        }

        static void Book(ChatServerToClientOpCode opCode, Action<ChatNetManager, Packet> handler)
        {
            NetSystem.BookNetEvent(new ChatReplyEvent(opCode, handler));
        }

        /// <summary>Set when a chat info reply names another chat server than the last one: its history is dropped at the next chat login.</summary>
        static bool _chatServerChanged;

        /// <summary>M2C_ChatInfoResponse: where the chat server is and how to log in to it.</summary>
        class ChatInfoEvent : NetEvent
        {
            PlayerChatInfo _info;

            protected override string GetEventName()
            {
                return "ChatInfo";
            }

            protected override void BookEventOpCode()
            {
                RegisterMapServerOpCode((ushort)MapServerToClientOpCode.M2C_ChatInfoResponse);
            }

            protected override void Deserialize(Packet packet)
            {
                _info = packet.ReadMessage<PlayerChatInfo>();
            }

            protected override void Execute()
            {
                if (_errorID != 0 || _info.Result != PlayerChatInfo.Types.AssignResult.Success)
                {
                    CommonUtility.Debug.LogWarning("chat info refused: " + _errorID + " " + _info.Result);
                    return;
                }

                var chat = ChatNetManager.Instance;
                if (chat.SetChatInfo(_info))
                {
                    _chatServerChanged = true;
                    chat.Disconnect();
                }
                chat.Connect(_info);
            }
        }

        /// <summary>
        /// M2C_QueryPlayerProfile: the profiles ChatNetManager asked the map server for (the names and
        /// details shown beside chat messages; the panel waits for them).
        /// </summary>
        class PlayerProfileEvent : NetEvent
        {
            M2CQueryPlayerProfiles _profiles;

            protected override string GetEventName()
            {
                return "PlayerProfile";
            }

            protected override void BookEventOpCode()
            {
                RegisterMapServerOpCode((ushort)MapServerToClientOpCode.M2C_QueryPlayerProfile);
            }

            protected override void Deserialize(Packet packet)
            {
                _profiles = packet.ReadMessage<M2CQueryPlayerProfiles>();
            }

            protected override void Execute()
            {
                if (_errorID != 0)
                    return;
                foreach (var profile in _profiles.QueryPlayerProfiles)
                {
                    if (profile.Ack == M2CQueryPlayerProfile.Types.AckType.Success)
                        ChatNetManager.Instance.SetPlayerData(profile);
                    else if (profile.Ack == M2CQueryPlayerProfile.Types.AckType.UpdateToDate)
                        ChatNetManager.Instance.UpdatePlayerData(profile);
                    else
                        CommonUtility.Debug.LogWarning("no profile for player " + profile.CharacterId);
                }
            }
        }

        /// <summary>The chat login reply: on success the chat lists and the unread messages are asked for.</summary>
        class ChatLoginEvent : NetEvent
        {
            LoginResponse _response;

            protected override string GetEventName()
            {
                return "ChatLogin";
            }

            protected override void BookEventOpCode()
            {
                RegisterChatOpCode((ushort)ChatServerToClientOpCode.LoginResponse);
            }

            protected override void Deserialize(Packet packet)
            {
                _response = packet.ReadMessage<LoginResponse>();
            }

            protected override void Execute()
            {
                if (_errorID != 0 || _response.Result != 0)
                {
                    CommonUtility.Debug.LogWarning("chat login refused: " + _errorID + " " + _response.Result);
                    return;
                }

                ChatNetManager.Instance.SendChatRoomListRequest(DateTime.Now, _chatServerChanged);
                _chatServerChanged = false;
            }
        }

        /// <summary>A chat server reply handed to its ChatNetManager handler with the packet at the body.</summary>
        class ChatReplyEvent : NetEvent
        {
            readonly ChatServerToClientOpCode _opCode;
            readonly Action<ChatNetManager, Packet> _handler;

            public ChatReplyEvent(ChatServerToClientOpCode opCode, Action<ChatNetManager, Packet> handler)
            {
                _opCode = opCode;
                _handler = handler;
            }

            protected override string GetEventName()
            {
                return "Chat" + _opCode;
            }

            protected override void BookEventOpCode()
            {
                RegisterChatOpCode((ushort)_opCode);
            }

            protected override void Execute()
            {
                if (_errorID != 0)
                {
                    CommonUtility.Debug.LogWarning("chat " + _opCode + " error: " + _errorID);
                    return;
                }
                _handler(ChatNetManager.Instance, _packet);
            }

            protected override void Deserialize(Packet packet)
            {
                _packet = packet;
            }
        }
    }
}
