using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using ClientSystem;
using Game.Chat;
using Game.Module;
using Game.Protobuf.Types;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Main.Game.Shared.OpCode;
using Telveza.BaseServer.Net;
using UnityEngine;
using Xunit;
using RoomType = Game.Protobuf.Types.RoomBaseData.Types.RoomType;

public class ChatTests
{
    const uint Me = 7, Ann = 31, Bob = 32;
    const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;

    // The script part's ILModuleQuery (its assembly is not in the tree): ModuleQueryAdapter asks it about the player.
    public static class ScriptModuleQuery
    {
        public static ulong CharacterID() => Me;
        public static string CharacterName() => "Me";
        public static int GetMemberJob(uint memberId) => 300;
        public static uint CountryId() => 1;
        public static uint GuildId() => 9;
        public static string GuildName() => "Guild";
    }

    static readonly DateTime T0 = new DateTime(2026, 12, 1, 8, 0, 0, DateTimeKind.Utc);

    static RoomInfo Group(uint id, string title) =>
        new RoomInfo { BaseData = new RoomBaseData { Type = RoomType.Group, Id = id }, Title = title, Owner = Me, Members = { Me, Ann, Bob } };

    static ChatMessage Message(ulong id, RoomType type, uint room, uint sender, string text) => new ChatMessage
    {
        Id = id, Room = new RoomBaseData { Type = type, Id = room }, Sender = new PlayerBaseData { Id = sender },
        Msg = new MessageInfo { Content = text, Time = Timestamp.FromDateTime(T0.AddMinutes(id)) },
    };

    static ChatMsgList Page(uint group, params ulong[] ids)
    {
        var page = new ChatMsgList { Room = new RoomBaseData { Type = RoomType.Group, Id = group } };
        page.List.AddRange(ids.Select(id => Message(id, RoomType.Group, group, Bob, "m" + id)));
        return page;
    }

    // A chat-server reply as the connection hands it to its net event (NetEvent.RecivePack): [rpcId][errorCode][body].
    // The chat net events are in the script part (not in the tree); they read the two ints and call ChatNetManager
    // with the packet at the body, or with the message read from it (the script reads ChatRoomList and ChatMessage).
    static Packet Reply(ChatServerToClientOpCode opCode, IMessage body)
    {
        var packet = new Packet((ushort)opCode);
        packet.Write(0);
        packet.Write(0);
        packet.Write(body);
        var received = new Packet(packet.ToArray().ToArray());
        received.ReadInt32();
        received.ReadInt32();
        return received;
    }

    // The map server's M2C_Data_ChatRoom module pack (first sync): per room its settings row and last read message.
    static Packet RoomSettings(params (uint row, RoomType type, uint room, ulong lastRead)[] rows)
    {
        var packet = new Packet((ushort)MapServerToClientOpCode.M2C_Data_ChatRoom);
        packet.Write((byte)1);
        packet.Write((ushort)0);
        packet.Write((byte)0);
        packet.Write((ushort)rows.Length);
        foreach (var r in rows)
        {
            packet.Write(r.row);
            packet.Write((uint)r.type);
            packet.Write(r.room);
            packet.Write((byte)1);
            packet.Write(r.lastRead);
            packet.Write((byte)0);
        }
        return new Packet(packet.ToArray().ToArray());
    }

    // ModuleManager makes every module, most from the script assembly, so here it holds one module only.
    internal static ModuleManager ManagerOf<T>(ModuleType type, Func<ModuleManager, T> newModule, out T module) where T : IModuleBase
    {
        var manager = (ModuleManager)RuntimeHelpers.GetUninitializedObject(typeof(ModuleManager));
        module = newModule(manager);
        typeof(ModuleManager).GetField("_moduleDict", Hidden).SetValue(manager, new Dictionary<ModuleType, IModuleBase> { [type] = module });
        typeof(ModuleManager).GetField("_moduleList", Hidden).SetValue(manager, new List<IModuleBase> { module });
        return manager;
    }

    // FormSystem, GameConfig and the module query as the start leaves them, the manager holding the chat room
    // module only.
    static void Run(Action<ChatNetManager> body)
    {
        StandInEngine.Init();
        var systems = new GameObject("Systems");
        var restoreForm = ProtocolTests.StartFormSystem(systems);
        // The chat rows of common_settings, as FormSystem loads the table: private room limit, history file
        // line limit, profiles asked for in one request.
        var settings = new GameEngine.Data.Client.CommonSettingsTable();
        foreach (var (id, value) in new[] { (308, 20f), (313, 500f), (314, 20f) })
            settings.Rows.Add(new GameEngine.Data.Client.CommonSettings { Id = id, Value = value });
        FormSystem.Table.CommonSettingsTable.Deserialization(settings.Serialization(), null);
        var config = systems.AddComponent<GameConfigImpl>();
        config.Init(null);
        // InitGameConfig loads Assets/Res/Config/ServerConnectorSetting.asset (not in Assets yet): its defaults.
        typeof(GameConfigImpl).GetProperty("ServerSetting").SetValue(config, ScriptableObject.CreateInstance<ServerConnectorSetting>());
        var domain = new ILRuntime.Runtime.Enviorment.AppDomain();
        domain.LoadedTypes["ILModuleQuery"] = domain.GetType(typeof(ScriptModuleQuery));
        typeof(HotFixSystem).GetField("appdomain", Hidden).SetValue(null, domain);
        new ModuleQueryAdapter(ManagerOf(ModuleType.ChatRoomModule, m => new ChatRoomModule(m, null), out var chatRooms));
        // No chat session left by an earlier test's login (its rooms would come first).
        ChatFlowTests.DropChat();
        string chatFiles = Application.persistentDataPath + "/Chat";
        if (Directory.Exists(chatFiles))
            Directory.Delete(chatFiles, true);
        try
        {
            chatRooms.RecivePack(ServerConnectorType.MapServer, (ushort)MapServerToClientOpCode.M2C_Data_ChatRoom,
                RoomSettings((1, RoomType.Group, 501, 0), (2, RoomType.Group, 502, 10), (3, RoomType.Private, Ann, 0), (4, RoomType.Group, 777, 0),
                    (5, RoomType.World, 0, 0), (6, RoomType.Guild, 9, 0), (7, RoomType.Country, 1, 0)),
                NetPackType.MoudlePack);
            body(ChatNetManager.Instance);
        }
        finally
        {
            UnityEngine.Object.DestroyImmediate(ChatNetManager.Instance.gameObject);
            UnityEngine.Object.DestroyImmediate(ChatHistoryManager.Instance.gameObject);
            UnityEngine.Object.DestroyImmediate(systems);
            restoreForm();
            new ModuleQueryAdapter(null);
            typeof(HotFixSystem).GetField("appdomain", Hidden).SetValue(null, null);
            typeof(GameConfig).GetField("s_instance", Hidden).SetValue(null, null);
            if (Directory.Exists(chatFiles))
                Directory.Delete(chatFiles, true);
        }
    }

    [Fact]
    public void RoomListUnreadListAndMessagesFromTheChatServerLandInTheirRooms() => Run(chat =>
    {
        // RoomList reply: each room of the ChatRoomList goes to UpdateRoomInfo (as a group Add of UpdaterRoomState does).
        foreach (var room in Reply(ChatServerToClientOpCode.RoomList, new ChatRoomList { Rooms = { Group(501, "Raid"), Group(502, "Trade") } }).ReadMessage<ChatRoomList>().Rooms)
            chat.UpdateRoomInfo(room);
        chat.UnreadPrivateListResponse(Reply(ChatServerToClientOpCode.UnreadPrivateList, new ChatPlayerList { Players = { Ann } }));
        // A page of Trade's history, newest first, then Ann's private message to me as the ChatMessage push.
        chat.ChatMessageResponse(Reply(ChatServerToClientOpCode.MessageHistory, Page(502, 12, 11)));
        chat.ReceiveChatMessage(Reply(ChatServerToClientOpCode.ChatMessage, Message(40, RoomType.Private, Me, Ann, "hi")).ReadMessage<ChatMessage>());

        var raid = chat.GetRoomAllData(new RoomBaseData { Type = RoomType.Group, Id = 501 });
        var trade = chat.GetRoomAllData(new RoomBaseData { Type = RoomType.Group, Id = 502 });
        var ann = chat.GetRoomAllData(new RoomBaseData { Type = RoomType.Private, Id = Ann });
        Assert.Equal(new[] { 0, 1, 2 }, new[] { raid.allRoomDatasIndex, trade.allRoomDatasIndex, ann.allRoomDatasIndex });
        Assert.Equal(new[] { 0, 1 }, chat.GetAllGroupRoomList());
        Assert.Equal("Trade", chat.GetRoomNameByRoomIndex(1));
        Assert.Empty(raid.chatReceiveMsgDatas);
        Assert.Equal(new ulong[] { 11, 12 }, trade.chatReceiveMsgDatas.Select(m => m.id).OrderBy(id => id));
        Assert.All(trade.chatReceiveMsgDatas, m => Assert.Equal((1, Bob), (m.group.roomNum, m.sender.id)));
        Assert.Equal(("hi", 2, Ann), (ann.chatReceiveMsgDatas.Single().msg, ann.chatReceiveMsgDatas[0].group.roomNum, ann.chatReceiveMsgDatas[0].sender.id));
        Assert.Equal((11ul, 12ul), (trade.chatHistoryDateZone.Single().from, trade.chatHistoryDateZone[0].to));
        Assert.Equal(T0.AddMinutes(11), trade.lastTime.ToUniversalTime());

        // Trade was read up to message 10 (settings row 2): message 12 marks it unread; Raid got nothing.
        Assert.Equal(2u, trade.chatRoomSettingIndex);
        Assert.True(ModuleQueryAdapter.GetChatRoomState(2));
        Assert.False(ModuleQueryAdapter.GetChatRoomState(1));
        Assert.True(ModuleQueryAdapter.GetChatRoomShowRemind());

        // The panel's queue waits for the senders' profiles (the map server's replies to the profile queries the
        // messages queued), then hands over each room's entry and the three messages once, names and all.
        Assert.Empty(chat.GetReceiveTextMsgList());
        chat.SetPlayerData(new M2CQueryPlayerProfile { CharacterId = Bob, Name = "Bob" });
        chat.SetPlayerData(new M2CQueryPlayerProfile { CharacterId = Ann, Name = "Ann" });
        var shown = chat.GetReceiveTextMsgList();
        Assert.Equal(3, shown.Count(m => m.chatMsgType == ChatMsgType.SystemRoom));
        Assert.Equal(new ulong[] { 11, 12, 40 }, shown.Where(m => m.chatMsgType == ChatMsgType.Text).Select(m => m.id).OrderBy(id => id));
        Assert.Empty(chat.GetReceiveTextMsgList());
        Assert.Equal("Bob", chat.GetPlayerName(Bob));

        // Reading Trade up to 12 clears its unread mark.
        chat.ChangeRoomRemindState(1, 12);
        Assert.False(ModuleQueryAdapter.GetChatRoomShowRemind());
    });

    [Fact]
    public void RepeatedIdsOverlappingPagesLeftRoomsBlockedSendersAndLogoutKeepMessagesOutOfWrongRooms() => Run(chat =>
    {
        chat.UpdateRoomInfo(Group(501, "Raid"));
        chat.UpdateRoomInfo(Group(502, "Trade"));
        chat.UnreadPrivateListResponse(Reply(ChatServerToClientOpCode.UnreadPrivateList, new ChatPlayerList { Players = { Ann } }));
        var trade = chat.GetRoomAllDataByRoomIndex(1);

        // The same page twice adds nothing; a newer page opens a second id range; a page overlapping both joins them.
        chat.ChatMessageResponse(Reply(ChatServerToClientOpCode.MessageHistory, Page(502, 11, 12)));
        chat.ChatMessageResponse(Reply(ChatServerToClientOpCode.MessageHistory, Page(502, 12, 11)));
        Assert.Equal(2, trade.chatReceiveMsgDatas.Count);
        chat.ChatMessageResponse(Reply(ChatServerToClientOpCode.MessageHistory, Page(502, 20, 21)));
        Assert.Equal(new ulong[] { 11, 12, 20, 21 }, trade.chatHistoryDateZone.SelectMany(z => new[] { z.from, z.to }));
        chat.ChatMessageResponse(Reply(ChatServerToClientOpCode.MessageHistory, Page(502, 12, 13, 14, 15, 16, 17, 18, 19)));
        Assert.Equal((11ul, 21ul), (trade.chatHistoryDateZone.Single().from, trade.chatHistoryDateZone[0].to));
        Assert.Equal(Enumerable.Range(11, 11).Select(i => (ulong)i), trade.chatReceiveMsgDatas.Select(m => m.id).OrderBy(id => id));

        // Leaving Raid retires it; a later message for it is dropped, not put anywhere.
        chat.UpdaterRoomState(Reply(ChatServerToClientOpCode.UpdaterRoomState, new RoomUpdateData { Type = RoomUpdateData.Types.UpdateType.Leave, Room = Group(501, "Raid") }));
        Assert.False(chat.CheckRoomExist(0));
        Assert.Equal(new[] { 1 }, chat.GetAllGroupRoomList());
        chat.ReceiveChatMessage(Message(50, RoomType.Group, 501, Ann, "late"));
        Assert.Equal(new[] { 0, 11, 0 }, Enumerable.Range(0, 3).Select(i => chat.GetRoomAllDataByRoomIndex(i).chatReceiveMsgDatas.Count));

        // A blocked sender's messages are dropped until the block is lifted.
        chat.BlacklistUpdate(Reply(ChatServerToClientOpCode.Blacklist, new ChatList { PlayerList = { Bob } }));
        chat.ReceiveChatMessage(Message(60, RoomType.Group, 502, Bob, "spam"));
        chat.BlacklistUpdate(Reply(ChatServerToClientOpCode.Blacklist, new ChatList { IsRemove = true, PlayerList = { Bob } }));
        chat.ReceiveChatMessage(Message(61, RoomType.Group, 502, Bob, "ok"));
        Assert.Equal(new ulong[] { 61 }, trade.chatReceiveMsgDatas.Select(m => m.id).Where(id => id > 21));

        // Room indexes stop at the last room.
        Assert.True(chat.CheckRoomExist(2));
        Assert.False(chat.CheckRoomExist(3));

        // After logout (LoginSystem calls ChatNetManager.Clear) the next session has other rooms; a late message for
        // the old Trade group must not land in whichever room now has Trade's old index.
        ChatNetManager.Clear();
        chat.UnreadPrivateListResponse(Reply(ChatServerToClientOpCode.UnreadPrivateList, new ChatPlayerList { Players = { Ann } }));
        chat.UpdateRoomInfo(Group(777, "New"));
        chat.ReceiveChatMessage(Message(70, RoomType.Group, 502, Bob, "old room"));
        Assert.Empty(chat.GetRoomAllDataByRoomIndex(1).chatReceiveMsgDatas);
        Assert.Empty(chat.GetRoomAllDataByRoomIndex(0).chatReceiveMsgDatas);
    });

    // The chat server's part, and the map server's when asked: a listener on 127.0.0.1 that connectors (as
    // NetSystemImp.Connect makes them) link to, chat first.
    static void WithServers(bool map, Action<Socket, Socket> body)
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var net = new NetSystemImp();
        typeof(NetSystem).GetField("_instance", Hidden).SetValue(null, net);
        var sockets = new List<Socket>();
        try
        {
            foreach (var type in map ? new[] { ServerConnectorType.ChatServer, ServerConnectorType.MapServer } : new[] { ServerConnectorType.ChatServer })
            {
                var connector = new ServerConnector(type, 30000000L);
                net._ServerList.Add(connector);
                connector.DoConnect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
                Assert.True(NetTests.Pump(() => listener.Pending()));
                sockets.Add(listener.AcceptSocket());
                Assert.True(NetTests.Pump(() => connector.IsConnected));
            }
            body(sockets[0], map ? sockets[1] : null);
        }
        finally
        {
            NetTests.DropLinks();
            sockets.ForEach(s => s.Dispose());
            listener.Stop();
            typeof(NetSystem).GetField("_instance", Hidden).SetValue(null, null);
        }
    }

    // The next request frame that reaches a server ([opcode][rpcId][body]), heartbeats passed over.
    static (ushort opCode, Packet body) NextRequest(Socket server)
    {
        Packet frame;
        while ((frame = NetTests.ReadFrame(server)).Opcode == (ushort)ChatServerOpCode.HeartBeat || frame.Opcode == (ushort)MapServerOpCode.C2M_HeartBeat) { }
        frame.ReadInt32();
        return (frame.Opcode, frame);
    }

    [Fact]
    public void ChatLoginAsksForEachListAndTheUnreadPrivatesSinceTheLastMessageThenTheNewRoomsHistoryInBatches() => Run(chat => WithServers(false, (server, _) =>
    {
        // The guild room from an earlier sync; the last message kept on disk was at T0.
        chat.AddRoomInfo(new RoomInfo { BaseData = new RoomBaseData { Type = RoomType.Guild, Id = 9 }, Title = "Guild" });
        ChatHistoryManager.Instance.SaveLastDateTime(T0);

        chat.SendChatRoomListRequest(DateTime.Now, false);

        var requests = Enumerable.Range(0, 6).Select(_ => NextRequest(server)).ToList();
        Assert.Equal(new[]
        {
            ChatServerOpCode.InquireFriendList, ChatServerOpCode.InquireBlacklist, ChatServerOpCode.InquireHasSendInviteList,
            ChatServerOpCode.InquireFriendInviteList, ChatServerOpCode.InquireRoomList, ChatServerOpCode.InquireUnreadPrivateList,
        }.Select(o => (ushort)o), requests.Select(r => r.opCode));
        Assert.All(requests.Take(5), r => Assert.Equal(new EmptyMessage(), r.body.ReadMessage<EmptyMessage>()));
        // The last stored time is read back as local time.
        Assert.Equal(new DateTime(T0.Ticks, DateTimeKind.Local).ToUniversalTime(), requests[5].body.ReadMessage<InquireTime>().Time.ToDateTime());

        // Login made the world room; with the map link down the country room stays away and the guild room stays.
        Assert.Equal(RoomType.World, chat.GetRoomAllDataByRoomIndex(1).roomInfo.BaseData.Type);
        Assert.False(chat.CheckCountryRoom());
        Assert.True(chat.CheckGuildRoom());

        // The next frame the rooms' newest pages are asked for together, as one history inquiry.
        chat.Update();
        var history = NextRequest(server);
        Assert.Equal((ushort)ChatServerOpCode.InquireMessageHistory, history.opCode);
        var inquiries = history.body.ReadMessage<InquireChatMsgs>().InquireChatMsg;
        Assert.Equal(new[] { RoomType.Guild, RoomType.World }, inquiries.Select(i => i.Room.Type));
        Assert.All(inquiries, i => Assert.Equal(InquireChatMsg.Types.InquireAction.Before, i.Act));
    }));

    [Fact]
    public void APrivateRoomListedOnDiskWithoutItsHistoryFileIsSkippedAndTheLoginStillAsksForTheLists() => Run(chat => WithServers(false, (server, _) =>
    {
        string dir = Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath;
        Directory.CreateDirectory(dir);
        File.WriteAllText(dir + "PrivateIds", "{\"roomUid\":42}\n");
        chat.SendChatRoomListRequest(DateTime.Now, false);
        Assert.Equal((ushort)ChatServerOpCode.InquireFriendList, NextRequest(server).opCode);
    }));

    // The map-up login: the chat player is then the character, and the country and guild rooms are made. The
    // six list inquiries go out, then (the manager's Update runs each frame) the new rooms' history inquiry.
    static void LogIn(ChatNetManager chat, Socket server)
    {
        chat.SetChatInfo(new PlayerChatInfo { Id = Me });
        chat.SendChatRoomListRequest(DateTime.Now, false);
        for (var i = 0; i < 7; i++)
            NextRequest(server);
    }

    [Fact]
    public void OwnMessagesShowAtOnceUnderALocalIdUntilTheServersCopyOrBlockNoticeAndComeBackAfterLogout() => Run(chat => WithServers(true, (server, _) =>
    {
        LogIn(chat, server);
        chat.UpdateRoomInfo(Group(502, "Trade"));
        int trade = chat.GetRoomAllData(new RoomBaseData { Type = RoomType.Group, Id = 502 }).allRoomDatasIndex;
        chat.GetReceiveTextMsgList();

        // A blank line is not sent; a message goes out under local id 1, shown at once as pending.
        chat.SendChatMessage(trade, "  ", MessageInfo.Types.MsgType.Text);
        chat.SendChatMessage(trade, "hello", MessageInfo.Types.MsgType.Text);
        // A shared place goes as JSON, its remark cut to 240 characters after it, shown locally as text.
        chat.SendChatShareMessage(trade, new ChatShareData { msgType = ChatMsgType.SharePlace, msg = "camp", shareCoordinate = new Vector3(10, 0, 20), typeStr = "Camp" }, new string('r', 300));
        var sent = Enumerable.Range(0, 3).Select(_ => NextRequest(server)).Select(r => (r.opCode, r.body.ReadMessage<ChatMessage>())).ToList();
        Assert.All(sent, r => Assert.Equal(((ushort)ChatServerOpCode.SendMessage, 0ul, Me, RoomType.Group, 502u), (r.opCode, r.Item2.Id, r.Item2.Sender.Id, r.Item2.Room.Type, r.Item2.Room.Id)));
        Assert.Equal(new uint[] { 1, 2, 3 }, sent.Select(r => r.Item2.LocalTempId));
        Assert.Equal(("hello", MessageInfo.Types.MsgType.Text), (sent[0].Item2.Msg.Content, sent[0].Item2.Msg.Type));
        var place = Newtonsoft.Json.JsonConvert.DeserializeObject<ChatSharePlaceData>(sent[1].Item2.Msg.Content);
        Assert.Equal((MessageInfo.Types.MsgType.SharePlace, "camp", 10f, 20f, "Camp"), (sent[1].Item2.Msg.Type, place.content, place.shareCoordinateX, place.shareCoordinateZ, place.shareTitle));
        Assert.Equal((MessageInfo.Types.MsgType.ShareRemarks, new string('r', 240)), (sent[2].Item2.Msg.Type, sent[2].Item2.Msg.Content));
        Assert.Equal(new uint[] { 1, 2, 3 }, chat.LocalFakeMsgs.Keys.OrderBy(k => k));
        Assert.All(chat.LocalFakeMsgs.Values, m => Assert.Equal((true, true, trade), (m.bFake, m.sender.self, m.group.roomNum)));
        Assert.Equal(ChatMsgType.Text, chat.LocalFakeMsgs[3].chatMsgType);
        Assert.Empty(chat.GetRoomAllDataByRoomIndex(trade).chatReceiveMsgDatas);

        // The server's copy lands in the room under its id; a block notice for the place keeps it as a blocked
        // message; someone else's block notice is not shown.
        var copy = Message(90, RoomType.Group, 502, Me, "hello");
        copy.LocalTempId = 1;
        chat.ReceiveChatMessage(copy);
        var blocked = Message(91, RoomType.Group, 502, Me, "");
        blocked.LocalTempId = 2;
        blocked.Msg.Type = MessageInfo.Types.MsgType.SystemBlockByPlayer;
        chat.ReceiveChatMessage(blocked);
        var othersBlock = Message(92, RoomType.Group, 502, Bob, "");
        othersBlock.Msg.Type = MessageInfo.Types.MsgType.SystemBlockByPlayer;
        chat.ReceiveChatMessage(othersBlock);
        Assert.Equal(new ulong[] { 90, 91 }, chat.GetRoomAllDataByRoomIndex(trade).chatReceiveMsgDatas.Select(m => m.id));
        Assert.False(chat.LocalFakeMsgs.ContainsKey(2));

        // After logout and the next login the rooms come back in another order: the pending message is read back
        // from disk, the blocked one goes to Trade by its room id.
        ChatNetManager.Clear();
        chat.UpdateRoomInfo(Group(502, "Trade"));
        LogIn(chat, server);
        chat.UnreadPrivateListResponse(Reply(ChatServerToClientOpCode.UnreadPrivateList, new ChatPlayerList()));
        Assert.Equal(("hello", true, Me), (chat.LocalFakeMsgs[1].msg, chat.LocalFakeMsgs[1].sender.self, chat.LocalFakeMsgs[1].sender.id));
        var black = chat.GetReceiveTextMsgList().Single(m => m.bBlackMsg);
        Assert.Equal((0, ChatMsgType.SharePlace, sent[1].Item2.Msg.Content), (black.group.roomNum, black.chatMsgType, black.msg));
    }));

    [Fact]
    public void ProfileQueriesAndReadStatesGoToTheMapServerInBatches() => Run(chat => WithServers(true, (server, map) =>
    {
        FormSystem.Table.CommonSettingsTable.RowDict[314].Value = 2; // profiles asked for in one request
        chat.UpdateRoomInfo(Group(502, "Trade"));
        int trade = chat.GetRoomAllData(new RoomBaseData { Type = RoomType.Group, Id = 502 }).allRoomDatasIndex;
        foreach (var (id, sender) in new[] { (11ul, 41u), (12ul, 42u), (13ul, 43u), (14ul, 41u) })
            chat.ReceiveChatMessage(Message(id, RoomType.Group, 502, sender, "m"));

        // Each unknown sender is asked for once, two a frame.
        chat.Update();
        chat.Update();
        var asked = Enumerable.Range(0, 2).Select(_ => NextRequest(map)).ToList();
        Assert.All(asked, r => Assert.Equal((ushort)MapServerOpCode.C2M_QueryPlayerProfile, r.opCode));
        Assert.Equal(new[] { new uint[] { 41, 42 }, new uint[] { 43 } },
            asked.Select(r => r.body.ReadMessage<C2MQueryPlayerProfiles>().QueryPlayerProfiles.Select(q => q.CharacterId).ToArray()));

        // Trade's settings row (2) was read up to 10: reading on to 12, 15, then 11 sends the highest once; the
        // next read waits a second.
        NetTests.Pump(() => Time.time > 1f);
        chat.ChangeRoomRemindState(trade, 12);
        chat.ChangeRoomRemindState(trade, 15);
        chat.ChangeRoomRemindState(trade, 11);
        chat.ChangeRoomRemindState(trade, 9);
        chat.Update();
        float sentAt = Time.time;
        chat.ChangeRoomRemindState(trade, 16);
        chat.Update();
        // Turning Trade's reminder off goes by its settings row.
        chat.ChangeRoomRemindSetting(trade, false);
        NetTests.Pump(() => Time.time > sentAt + 1f);
        chat.Update();
        var state = NextRequest(map);
        var read = state.body.ReadMessage<C2MChatRoomSetState>();
        Assert.Equal(((ushort)MapServerOpCode.C2M_ChatRooomSetState, 2u, 15ul), (state.opCode, read.RoomIndexs.Single(), read.LastMsgIds.Single()));
        var setting = NextRequest(map);
        var remind = setting.body.ReadMessage<C2MChatRoomSetSetting>();
        Assert.Equal(((ushort)MapServerOpCode.C2M_ChatRoomSetSetting, 2u, false), (setting.opCode, remind.RoomIndex, remind.BSetting));
        state = NextRequest(map);
        Assert.Equal(new ulong[] { 16 }, state.body.ReadMessage<C2MChatRoomSetState>().LastMsgIds);
    }));

    [Fact]
    public void RoomHistoryOnDiskComesBackWithItsIdRangesAndIsClearedAtTheLineLimit() => Run(chat =>
    {
        FormSystem.Table.CommonSettingsTable.RowDict[313].Value = 3; // history file line limit
        Directory.CreateDirectory(Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath);
        chat.UpdateRoomInfo(Group(501, "Raid"));
        chat.UpdateRoomInfo(Group(502, "Trade"));
        var history = ChatHistoryManager.Instance;
        foreach (var (id, room, sender) in new[] { (21ul, 0, Bob), (22ul, 0, Me), (11ul, 1, Bob), (12ul, 1, Ann), (13ul, 1, Bob) })
        {
            var data = chat.GetRoomAllDataByRoomIndex(room);
            history.SaveHistoryMsg(id, data, RoomType.Group, "m" + id, ChatMsgType.Text, T0.AddMinutes(id), sender);
        }

        // Next session: Raid's two lines and their id range come back; Trade's three reach the limit, so they are
        // read once and the files are emptied.
        for (var session = 0; session < 2; session++)
        {
            ChatNetManager.Clear();
            var raid = chat.AddRoomInfo(Group(501, "Raid"));
            var trade = chat.AddRoomInfo(Group(502, "Trade"));
            Assert.Equal(new[] { ("m21", Bob), ("m22", Me) }, raid.chatReceiveMsgDatas.Select(m => (m.msg, m.sender.id)));
            Assert.Equal((21ul, 22ul), (raid.chatHistoryDateZone.Single().from, raid.chatHistoryDateZone[0].to));
            Assert.Equal(T0.AddMinutes(22).Ticks, raid.newTime.Ticks);
            Assert.Empty(trade.chatHistoryDateZone);
            Assert.Equal(session == 0 ? new ulong[] { 11, 12, 13 } : new ulong[0], trade.chatReceiveMsgDatas.Select(m => m.id));
        }
    });

    [Fact]
    public void AnOlderHistoryPageGoesWholeAboveTheShownMessagesWithOneTimeMarkPerRun() => Run(chat =>
    {
        Directory.CreateDirectory(Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath);
        chat.UpdateRoomInfo(Group(502, "Trade"));
        var trade = chat.GetRoomAllData(new RoomBaseData { Type = RoomType.Group, Id = 502 });
        chat.GetReceiveTextMsgList();
        // The chat panel (its layout state, which the store's updates drive) shows message 20.
        var shown = new ChatReceiveData { id = 20, localSortId = 20, chatMsgType = ChatMsgType.Text, sender = new ChatReceiveMsgSenderData { time = T0.AddMinutes(20) } };
        trade.nowShowData.Add(shown);
        trade.msgUid = 20;

        // Scrolled to the top, the panel gets the page before it: 11 and 12, a minute apart, and their sender's
        // profile.
        chat.ChatMessageResponse(Reply(ChatServerToClientOpCode.MessageHistory, Page(502, 12, 11)));
        chat.SetPlayerData(new M2CQueryPlayerProfile { CharacterId = Bob, Name = "Bob" });
        var layout = Activator.CreateInstance(typeof(ChatNetManager).Assembly.GetType("Game.Chat.ChatMainLayoutState"), true);
        layout.GetType().GetMethod("UpdateMsgData", Hidden).Invoke(layout, null);

        Assert.Equal(new[] { (ChatMsgType.Time, 0ul), (ChatMsgType.Text, 11ul), (ChatMsgType.Text, 12ul), (ChatMsgType.Text, 20ul) },
            trade.nowShowData.Select(m => (m.chatMsgType, m.id)));
        Assert.Equal(T0.AddMinutes(11), trade.nowShowData[0].sender.time.ToUniversalTime());
        Assert.Equal(11ul, trade.msgUid);
    });

    [Fact]
    public void GroupsMadeJoinedLeftAndRenamedKeepTheirMembersAndOwnerAndOnlyTheDoerTellsTheGroup() => Run(chat => WithServers(true, (server, _) =>
    {
        LogIn(chat, server);
        // The group notices this client posts (history inquiries the manager sends meanwhile passed over).
        (MessageInfo.Types.MsgType, string) Notice()
        {
            (ushort opCode, Packet body) request;
            while ((request = NextRequest(server)).opCode != (ushort)ChatServerOpCode.SendMessage) { }
            var message = request.body.ReadMessage<ChatMessage>();
            Assert.Equal((RoomType.Group, 501u), (message.Room.Type, message.Room.Id));
            return (message.Msg.Type, message.Msg.Content);
        }
        void Members(RoomMemberUpdateData.Types.UpdateType type, uint executor, uint owner, params uint[] members) =>
            chat.UpdaterRoomMember(Reply(ChatServerToClientOpCode.UpdaterRoomMember, new RoomMemberUpdateData
            {
                Type = type, Executor = new PlayerBaseData { Id = executor },
                Room = new RoomInfo { BaseData = new RoomBaseData { Type = RoomType.Group, Id = 501 }, Owner = owner, Members = { members } },
            }));

        // A group I make: the notice names me and the first other member; Ann's group comes without one.
        var raidInfo = new RoomInfo { BaseData = new RoomBaseData { Type = RoomType.Group, Id = 501 }, Title = "Raid", Owner = Me, Members = { Me, Ann, Bob } };
        chat.UpdaterRoomState(Reply(ChatServerToClientOpCode.UpdaterRoomState, new RoomUpdateData { Type = RoomUpdateData.Types.UpdateType.Add, Room = raidInfo }));
        Assert.Equal((MessageInfo.Types.MsgType.SystemGroupAddMebers, "7,31"), Notice());
        chat.UpdaterRoomState(Reply(ChatServerToClientOpCode.UpdaterRoomState, new RoomUpdateData
            { Type = RoomUpdateData.Types.UpdateType.Add, Room = new RoomInfo { BaseData = new RoomBaseData { Type = RoomType.Group, Id = 502 }, Title = "Trade", Owner = Ann, Members = { Ann, Me } } }));
        var raid = chat.GetRoomAllData(new RoomBaseData { Type = RoomType.Group, Id = 501 });
        Assert.NotNull(chat.GetRoomAllData(new RoomBaseData { Type = RoomType.Group, Id = 502 }));

        // Members I add or remove get one notice (one member or several); others' changes none. A removal keeps
        // the order, an owner of 0 leaves the owner, an owner change sets it; an unknown group is passed over.
        Members(RoomMemberUpdateData.Types.UpdateType.Add, Me, 0, 40);
        Assert.Equal((MessageInfo.Types.MsgType.SystemGroupAddMeber, "7,40"), Notice());
        Members(RoomMemberUpdateData.Types.UpdateType.Add, Ann, 0, 41, 42);
        Members(RoomMemberUpdateData.Types.UpdateType.Remove, Me, 0, Ann, 41);
        Assert.Equal((MessageInfo.Types.MsgType.SystemGroupDelectMebers, "7,31"), Notice());
        Assert.Equal(new uint[] { Me, Bob, 40, 42 }, raid.roomInfo.Members);
        Assert.Equal(Me, raid.roomInfo.Owner);
        Members(RoomMemberUpdateData.Types.UpdateType.Remove, Bob, Bob, 42);
        Assert.Equal(new uint[] { Me, Bob, 40 }, raid.roomInfo.Members);
        Assert.Equal(Bob, raid.roomInfo.Owner);
        Members(RoomMemberUpdateData.Types.UpdateType.OwnerChange, Bob, 40);
        Assert.Equal(40u, raid.roomInfo.Owner);
        Members(RoomMemberUpdateData.Types.UpdateType.Remove, Me, 0, Me);
        Assert.Equal((MessageInfo.Types.MsgType.SystemGroupDelectMeber, "7,7"), Notice());

        // A rename takes the server's room info, under the same room index.
        raidInfo.Title = "Raid night";
        chat.UpdaterRoomState(Reply(ChatServerToClientOpCode.UpdaterRoomState, new RoomUpdateData { Type = RoomUpdateData.Types.UpdateType.TitleChange, Room = raidInfo }));
        Assert.Equal("Raid night", chat.GetRoomNameByRoomIndex(raid.allRoomDatasIndex));
    }));

    [Fact]
    public void ALuckyDrawLineNamesThePlayerAndTheItemAndAnUnknownItemGivesNone() => Run(chat =>
    {
        FormSystem.Table.ItemTable.Rows.Add(new GameEngine.Data.Client.ItemSource { Id = 5001, ItemStringId = 7001 });
        FormSystem.Table.ItemTable.InitMap();
        FormSystem.Table.LanguageStringTable.Rows.Add(new GameEngine.Data.Client.LanguageString { Id = 236, Text = "{0} drew {1}!" });
        FormSystem.Table.LanguageStringTable.Rows.Add(new GameEngine.Data.Client.LanguageString { Id = 7001, Text = "Red Hare" });
        FormSystem.Table.LanguageStringTable.InitMap();
        chat.SetPlayerData(new M2CQueryPlayerProfile { CharacterId = Bob, Name = "Bob", GuildName = "Wolves" });

        // The draw comes in the message as base64 protobuf; the line takes the bare name, without guild.
        string Line(uint item) => ChatMsgUtility.ConvertGachaInfoMsgToText(new GachaInfo { PlayerId = Bob, MapId = 3, ItemId = item }.ToByteString().ToBase64());
        Assert.Equal("Bob drew Red Hare!", Line(5001));
        Assert.Equal("", Line(5002));
    });
}
