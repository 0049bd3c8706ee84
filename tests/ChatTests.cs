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

    // The script part's ILModuleQuery (its assembly is not in the tree): ModuleQueryAdapter.CharacterID asks it.
    public static class ScriptModuleQuery { public static ulong CharacterID() => Me; }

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
        systems.AddComponent<FormSystem>().Init(null);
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
        string chatFiles = Application.persistentDataPath + "/Chat";
        if (Directory.Exists(chatFiles))
            Directory.Delete(chatFiles, true);
        try
        {
            chatRooms.RecivePack(ServerConnectorType.MapServer, (ushort)MapServerToClientOpCode.M2C_Data_ChatRoom,
                RoomSettings((1, RoomType.Group, 501, 0), (2, RoomType.Group, 502, 10), (3, RoomType.Private, Ann, 0), (4, RoomType.Group, 777, 0),
                    (5, RoomType.World, 0, 0), (6, RoomType.Guild, 9, 0)),
                NetPackType.MoudlePack);
            body(ChatNetManager.Instance);
        }
        finally
        {
            UnityEngine.Object.DestroyImmediate(ChatNetManager.Instance.gameObject);
            UnityEngine.Object.DestroyImmediate(ChatHistoryManager.Instance.gameObject);
            UnityEngine.Object.DestroyImmediate(systems);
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

        // The panel's queue hands over each room's entry and the three messages once; a sender's name comes with
        // the profile (the map server's reply to the profile query the message queued).
        var shown = chat.GetReceiveTextMsgList();
        Assert.Equal(3, shown.Count(m => m.chatMsgType == ChatMsgType.SystemRoom));
        Assert.Equal(new ulong[] { 11, 12, 40 }, shown.Where(m => m.chatMsgType == ChatMsgType.Text).Select(m => m.id).OrderBy(id => id));
        Assert.Empty(chat.GetReceiveTextMsgList());
        Assert.Equal("", chat.GetPlayerName(Bob));
        chat.SetPlayerData(new M2CQueryPlayerProfile { CharacterId = Bob, Name = "Bob" });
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

    // The chat server's part: a listener on 127.0.0.1 that a chat connector (as NetSystemImp.Connect makes it)
    // links to; the map link stays down.
    static void WithChatServer(Action<Socket> body)
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var connector = new ServerConnector(ServerConnectorType.ChatServer, 300000000L);
        var net = new NetSystemImp();
        net._ServerList.Add(connector);
        typeof(NetSystem).GetField("_instance", Hidden).SetValue(null, net);
        Socket server = null;
        try
        {
            connector.DoConnect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            Assert.True(NetTests.Pump(() => listener.Pending()));
            server = listener.AcceptSocket();
            Assert.True(NetTests.Pump(() => NetSystem.IsConnected(ServerConnectorType.ChatServer)));
            body(server);
        }
        finally
        {
            NetSystem.Release();
            NetTests.Pump(() => !connector.IsConnected);
            server?.Dispose();
            listener.Stop();
            typeof(NetSystem).GetField("_instance", Hidden).SetValue(null, null);
        }
    }

    // The next request frame that reaches the chat server ([opcode][rpcId][body]), heartbeats passed over.
    static (ChatServerOpCode opCode, Packet body) NextRequest(Socket server)
    {
        Packet frame;
        while ((frame = NetTests.ReadFrame(server)).Opcode == (ushort)ChatServerOpCode.HeartBeat) { }
        frame.ReadInt32();
        return ((ChatServerOpCode)frame.Opcode, frame);
    }

    [Fact]
    public void ChatLoginAsksForEachListAndTheUnreadPrivatesSinceTheLastMessageThenTheNewRoomsHistoryInBatches() => Run(chat => WithChatServer(server =>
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
        }.Select(o => (ushort)o), requests.Select(r => (ushort)r.opCode));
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
        Assert.Equal((ushort)ChatServerOpCode.InquireMessageHistory, (ushort)history.opCode);
        var inquiries = history.body.ReadMessage<InquireChatMsgs>().InquireChatMsg;
        Assert.Equal(new[] { RoomType.Guild, RoomType.World }, inquiries.Select(i => i.Room.Type));
        Assert.All(inquiries, i => Assert.Equal(InquireChatMsg.Types.InquireAction.Before, i.Act));
    }));
}
