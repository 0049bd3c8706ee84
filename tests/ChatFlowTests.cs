using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using ClientSystem;
using Game.Chat;
using Game.Module;
using Game.Protobuf.Types;
using Newtonsoft.Json.Linq;
using Google.Protobuf;
using ILScript.NetIntrface;
using ILScript.UI;
using Main.Game.Shared.OpCode;
using Server;
using Telveza.BaseServer.Net;
using UIFramework;
using Unity.UIWidgets.widgets;
using UnityEngine;
using Xunit;
using static MapTests;
using RoomType = Game.Protobuf.Types.RoomBaseData.Types.RoomType;

public class ChatFlowTests
{
    const uint Me = 42, Ann = 31, Bob = 32;
    const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
    // Yesterday 08:00: the client asks a group room's history for the last three days only.
    static readonly DateTime T0 = DateTime.UtcNow.Date.AddDays(-1).AddHours(8);

    // The world file's chat key: the world room with Ann's two lines and my Raid group with Ann; Bob.
    static ChatWorld Chat() => new ChatWorld
    {
        rooms =
        {
            new ChatWorldRoom { type = RoomType.World, messages = { new ChatWorldMessage { id = 1, sender = Ann, text = "hello world", time = T0 },
                new ChatWorldMessage { id = 2, sender = Ann, type = MessageInfo.Types.MsgType.SharePlace, text = "{\"shareTitle\":\"Camp\",\"shareCoordinateX\":620,\"shareCoordinateZ\":640,\"content\":\"our camp\"}", time = T0.AddMinutes(1) } } },
            new ChatWorldRoom { type = RoomType.Group, id = 501, title = "Raid", owner = Me, members = { Me, Ann } },
        },
        players = { new ChatWorldPlayer { id = Ann, name = "Ann" }, new ChatWorldPlayer { id = Bob, name = "Bob" } },
    };

    // The world file with me as its character and the chat key given.
    static World World(ChatWorld chat) => new World(new JObject { ["character"] = new JObject { ["id"] = Me, ["name"] = "Me" }, ["chat"] = JObject.FromObject(chat) });

    /// <summary>
    /// The client after login as far as chat goes: the client systems (MapTests) with the script part's chat
    /// booking and chat panel classes, the login and net systems, the chat room module fed by the map server,
    /// the map connector linked to a socket the test answers on as the map server (the chat info, the room
    /// rows and the profiles), the chat server stand-in in-process, and the chat panel window opened as at
    /// city entry.
    /// </summary>
    sealed class Client
    {
        public ChatServer Server;
        public Socket Map;
        public readonly List<string> ServerLog = new List<string>();
        public readonly List<ushort> MapRequests = new List<ushort>();
        public ChatMainPanel Panel => UnityEngine.Object.FindObjectOfType<ChatMainPanel>();

        public IEnumerable<Widget> Shown() => Panel.rootElement.descendants().Select(e => e.widget);

        public void ToMap(Packet packet)
        {
            var bytes = packet.ToArray();
            lock (Map)
                Map.Send(bytes.Array, bytes.Offset, bytes.Count, SocketFlags.None);
        }

        /// <summary>Runs frames until done, answering as the map server meanwhile (profiles, heartbeats).</summary>
        public bool Until(Func<bool> done) => NetTests.Pump(() =>
        {
            while (Map.Available >= 2)
            {
                var request = NetTests.ReadFrame(Map);
                lock (MapRequests)
                    MapRequests.Add(request.Opcode);
                if (request.Opcode == (ushort)MapServerOpCode.C2M_HeartBeat)
                    ToMap(ChatServer.Reply(request.Opcode, null));
                else if (request.Opcode == (ushort)MapServerOpCode.C2M_QueryPlayerProfile)
                {
                    request.ReadInt32();
                    ToMap(ChatServer.Reply((ushort)MapServerToClientOpCode.M2C_QueryPlayerProfile, Server.Profiles(request.ReadMessage<C2MQueryPlayerProfiles>())));
                }
                else if (request.Opcode == (ushort)MapServerOpCode.M2CSetChatRoomSetting)
                {
                    request.ReadInt32();
                    ToMap(Server.RemindSetting(Me, request.ReadMessage<C2MChatRoomSetSetting>()));
                }
            }
            return done();
        });

        public bool Logged(string text)
        {
            lock (ServerLog)
                return ServerLog.Any(l => l.Contains(text));
        }
    }

    internal static void DropChat()
    {
        var chat = UnityEngine.Object.FindObjectOfType<ChatNetManager>();
        if (chat != null)
        {
            ChatNetManager.Clear();
            UnityEngine.Object.DestroyImmediate(chat.gameObject);
        }
        var history = UnityEngine.Object.FindObjectOfType<ChatHistoryManager>();
        if (history != null)
            UnityEngine.Object.DestroyImmediate(history.gameObject);
    }

    static void InChat(Action<Client> body, Action<ChatWorld> seed = null)
    {
        StandInEngine.Init();
        var system = WorldMap.StartClientSystems(("ILScript.NetIntrface.NetInterfaceInit", typeof(NetInterfaceInit)), ("ILScript.UI.WndForm_ChatPanel", typeof(WndForm_ChatPanel)),
            ("ILScript.UI.WndForm_SystemWindows_Notice", typeof(WndForm_SystemWindows_Notice)),
            ("ILNetSystem", typeof(ILNetSystem)));
        var added = new List<BuiltInAsset>();
        var client = new Client();
        // The signed-in player as the script part's module query tells it (from the login reply's character).
        var domain = (ILRuntime.Runtime.Enviorment.AppDomain)typeof(HotFixSystem).GetField("appdomain", Hidden).GetValue(null);
        domain.LoadedTypes["ILModuleQuery"] = domain.GetType(typeof(ILModuleQuery));
        ILScript.Core.ILLoginSystem.Character = new LoginCharacterData { Id = Me, Name = "Me", MainHallLv = 5 };
        var mapListener = new TcpListener(IPAddress.Loopback, 0);
        // No chat session (the chat managers) or chat history on disk from an earlier one.
        DropChat();
        string chatFiles = Application.persistentDataPath + "/Chat";
        if (System.IO.Directory.Exists(chatFiles))
            System.IO.Directory.Delete(chatFiles, true);
        try
        {
            var settings = FormSystem.Table.CommonSettingsTable;
            foreach (var (id, value) in new[] { (308, 20f), (312, 1f), (313, 500f), (314, 20f) })
                settings.Rows.Add(new GameEngine.Data.Client.CommonSettings { Id = id, Value = value });
            settings.InitMap();
            FormSystem.Table.ContentSensitiveTable.Init();
            var config = system.GetSubSystem<GameConfigImpl>();
            config.GetType().GetProperty("ServerSetting").SetValue(config, ScriptableObject.CreateInstance<ServerConnectorSetting>());
            if (GameObject.Find("UIPerformanceManager") == null) UIPerformanceManager.Init();
            system.AddSubSystem<PerformanceSystem>();
            system.AddSubSystem<SafeAreaManager>();
            system.AddSubSystem<TeachingSystem.TeachSystem>();
            Assert.True(StandInEngine.RunUntil(() => UISystem.IsReady, 100));
            CityTests.City.AddBuiltins(added, "Assets/Res/UI/WndForm/WndForm_ChatPanel.prefab", "Assets/Res/UI/WndForm/WndForm_SystemWindows_Notice.prefab");

            system.AddSubSystem<LoginSystem>();
            system.AddSubSystem<SceneSystem>();
            var net = (NetSystem)system.AddSubSystem<NetSystem>();
            typeof(NetSystem).GetField("_instance", Hidden).SetValue(null, new NetSystemImp());
            var modules = ChatTests.ManagerOf(ModuleType.ChatRoomModule, m => new ChatRoomModule(m, net), out _);
            typeof(NetSystem).GetField("_moduleManager", Hidden).SetValue(null, modules);
            new ModuleQueryAdapter(modules);

            var chat = Chat();
            seed?.Invoke(chat);
            client.Server = new ChatServer(World(chat), null, line => { lock (client.ServerLog) client.ServerLog.Add(line); }, 0);
            client.Server.ToMap = (player, packet) => { if (player == Me) client.ToMap(packet); };
            client.Server.Start();
            mapListener.Start();
            NetSystem.Connect(ServerConnectorType.MapServer, "127.0.0.1", ((IPEndPoint)mapListener.LocalEndpoint).Port);
            Assert.True(NetTests.Pump(() => mapListener.Pending()));
            client.Map = mapListener.AcceptSocket();
            Assert.True(NetTests.Pump(() => NetSystem.IsConnected(ServerConnectorType.MapServer)));

            UISystem.LoadWnd("WndForm_ChatPanel", true);
            Assert.True(StandInEngine.RunUntil(() => UISystem.WndExist("WndForm_ChatPanel"), 100));
            body(client);
        }
        finally
        {
            NetTests.DropLinks();
            client.Server?.Dispose();
            client.Map?.Dispose();
            mapListener.Stop();
            typeof(NetSystem).GetField("_instance", Hidden).SetValue(null, null);
            typeof(NetSystem).GetField("_moduleManager", Hidden).SetValue(null, null);
            DropChat();
            ILScript.Core.ILLoginSystem.Character = null;
            WorldMap.StopClientSystems();
            CityTests.City.RemoveBuiltins(added);
            if (System.IO.Directory.Exists(chatFiles))
                System.IO.Directory.Delete(chatFiles, true);
        }
    }

    // What the panel shows: each message line's text and server id (0 while only the local copy is shown).
    static List<(string, ulong)> Lines(Client client) =>
        client.Shown().OfType<ChatMsgTextWidget>().Select(w => (w.Msg, w.msgId)).ToList();

    // The map server's answers after login: the player's chat room rows, then where the chat server is; the
    // client logs in to the chat server and the panel shows the world room's history (the world file's two
    // lines, newest first) once Ann's profile has come.
    static void LogIn(Client client)
    {
        client.ToMap(client.Server.ChatRoomRows(Me));
        client.ToMap(ChatServer.Reply((ushort)MapServerToClientOpCode.M2C_ChatInfoResponse, new PlayerChatInfo { Id = Me, ChatId = 1, ChatIp = "127.0.0.1", ChatPort = client.Server.Port }));
        Assert.True(client.Until(() => client.Logged("login: player 42")));
        Assert.True(client.Until(() => Lines(client).Count == 2));
        Assert.Equal(new[] { 2ul, 1ul }, Lines(client).Select(l => l.Item2));
        Assert.Equal("hello world", Lines(client)[1].Item1);
    }

    // Tapping the input field opens the editor; the typed line goes out on the send key.
    static void TypeLine(Client client, string line)
    {
        var field = client.Panel.rootElement.descendants().First(e => e.widget is GestureDetector && e.children.SingleOrDefault()?.widget is Container c && c.child is Text);
        ((GestureDetector)field.widget).onTap();
        Type(client, line);
    }

    // Text typed into the editor shown, then its send key.
    static void Type(Client client, string text)
    {
        Assert.True(client.Until(() => client.Shown().OfType<EditableText>().Any()));
        var editor = client.Shown().OfType<EditableText>().Single();
        editor.controller.text = text;
        editor.onEditingComplete();
    }

    [Fact]
    public void AfterLoginThePanelShowsTheRoomHistoryAndALineTypedInItComesBackFromTheChatServer() => InChat(client =>
    {
        LogIn(client);

        TypeLine(client, "hi all");

        // The chat server stamps it and sends it back into the world room, where the panel shows it under its id.
        Assert.True(client.Until(() => Lines(client).Contains(("hi all", 3ul))));
        Assert.True(client.Logged("player 42 -> World 0: message 3 to 1 client(s)"));
    });

    [Fact]
    public void TheFriendListsTitleBarButtonIsItsCloseButtonAndClosesItSendingNothing() => InChat(client =>
    {
        LogIn(client);
        client.Shown().OfType<ChatButtonWidget>().First(b => b.mBtnInfo.type == ChatBtnType.GoodFriendMenu).OnClick();
        Assert.True(client.Until(() => client.Shown().OfType<ChatFriendListPanel>().Any()));
        // The list's title bar holds its one button, drawn as the close button.
        var close = client.Panel.rootElement.descendants().First(e => e.widget is ChatFriendListPanel).descendants().Select(e => e.widget).OfType<ChatButtonWidget>().First();
        Assert.Equal("Chat/Btn/Btn_Close", close.mBtnInfo.img);
        int heard;
        lock (client.ServerLog)
            heard = client.ServerLog.Count;
        close.OnClick();
        Assert.True(client.Until(() => !client.Shown().OfType<ChatFriendListPanel>().Any()));
        // The chat server takes a client's requests in order: a line typed next is the first it hears.
        TypeLine(client, "still here");
        Assert.True(client.Until(() => client.Logged("message 3")));
        lock (client.ServerLog)
            Assert.Equal(new[] { "player 42 -> World 0: message 3 to 1 client(s)" }, client.ServerLog.Skip(heard));
    });

    [Fact]
    public void TheBellTurnsTheRoomsReminderOffOnceTheMapServerSendsTheRowBack() => InChat(client =>
    {
        LogIn(client);
        client.Shown().OfType<ChatButtonWidget>().First(b => b.mBtnInfo.type == ChatBtnType.MsgRemindOpen).OnClick();
        Assert.True(client.Until(() => !ModuleQueryAdapter.GetChatRoomSetting(1)));
        Assert.True(client.Logged("player 42 chat room row 1: reminder off"));
        // The panel reads the row when it builds: the next line coming in shows the bell off.
        using var ann = new Socketed(client.Server, Ann);
        ann.Send(ChatServerOpCode.SendMessage, Say(RoomType.World, 0, "ding"));
        Assert.True(client.Until(() => client.Shown().OfType<ChatButtonWidget>().Any(b => b.mBtnInfo.type == ChatBtnType.MsgRemindClose)));
    });

    [Fact]
    public void TheStickerButtonOpensThePickerWithTheShippedEmojiAndTheStickerOnItsTabGoesOutAsAStickerMessage() => InChat(client =>
    {
        var stickers = FormSystem.Table.EmojiStickerTable;
        stickers.Deserialization(System.IO.File.ReadAllBytes(System.IO.Path.Combine(StandInEngine.ProjectRoot, "Assets/Res/Form/emoji_sticker.bytes")), null);
        try
        {
            LogIn(client);
            client.Shown().OfType<ChatButtonWidget>().First(b => b.mBtnInfo.type == ChatBtnType.PhizIcon).OnClick();
            Assert.True(client.Until(() => client.Shown().OfType<ChatPhizButtonWidget>().Any(b => b.mBtnInfo.id == 1 && b.mBtnInfo.img == "\U0001F600")));

            // The second tab's button shows the shipped sticker (row 2); picked, it goes to the room as a Sticker message naming its row.
            using var ann = new Socketed(client.Server, Ann);
            client.Shown().OfType<ChatPhizButtonWidget>().First(b => b.mBtnInfo.id == 0 && b.mBtnInfo.page == 2).OnClick();
            Assert.True(client.Until(() => client.Shown().OfType<ChatPhizButtonWidget>().Any(b => b.mBtnInfo.id == 2)));
            client.Shown().OfType<ChatPhizButtonWidget>().First(b => b.mBtnInfo.id == 2).OnClick();
            Assert.True(client.Until(() => client.Logged("player 42 -> World 0: message 3")));
            var sent = ann.Next<ChatMessage>(ChatServerToClientOpCode.ChatMessage);
            Assert.Equal((MessageInfo.Types.MsgType.Sticker, "2"), (sent.Msg.Type, sent.Msg.Content));
            Assert.True(client.Until(() => client.Shown().OfType<ChatMsgTextWidget>().Any(w => w.ChatMsgType == ChatMsgType.Sticker && w.msgId == 3)));
        }
        finally
        {
            stickers.Rows.Clear();
            stickers.InitMap();
        }
    });

    // The player selection's and the room settings' common settings as shipped: most players selected (309), a group name's least and most characters (310, 311).
    static void WithShippedGroupSettings(Action body)
    {
        var shipped = new GameEngine.Data.Client.CommonSettingsTable();
        shipped.Deserialization(System.IO.File.ReadAllBytes(System.IO.Path.Combine(StandInEngine.ProjectRoot, "Assets/Res/Form/common_settings.bytes")), null);
        var settings = FormSystem.Table.CommonSettingsTable;
        var rows = new[] { 309, 310, 311 }.Select(id => shipped.GetData(id)).ToList();
        settings.Rows.AddRange(rows);
        settings.InitMap();
        try
        {
            body();
        }
        finally
        {
            settings.Rows.RemoveAll(rows.Contains);
            settings.InitMap();
        }
    }

    // A tap on the text shown, as the panel takes it: the first gesture detector from it up.
    static void TapText(Client client, string text)
    {
        Assert.True(client.Until(() => client.Shown().OfType<Text>().Any(t => t.data == text)));
        var e = client.Panel.rootElement.descendants().First(x => x.widget is Text t && t.data == text);
        while (!(e.widget is GestureDetector))
            e = e.parent;
        ((GestureDetector)e.widget).onTap();
    }

    static bool InPicture(Unity.UIWidgets.widgets.Element e) => e != null && (e.widget is ChatPlayerPicWidget || InPicture(e.parent));

    // Ann and Bob are my friends in the chat server's lists.
    [Fact]
    public void AddGroupInTheFriendListSelectsUpToTheShippedLimitAndMakesAGroupOfTheFriendsTickedThatTakesAMessage() => InChat(client => WithShippedGroupSettings(() =>
    {
        LogIn(client);
        using var bob = new Socketed(client.Server, Bob);
        client.Shown().OfType<ChatButtonWidget>().First(b => b.mBtnInfo.type == ChatBtnType.GoodFriendMenu).OnClick();
        TapText(client, FormSystem.GetString(300021));
        Assert.True(client.Until(() => client.Shown().OfType<ChatTextWidget>().Any(t => t.mText == FormSystem.GetFormatString(300032, FormSystem.Table.CommonSettingsTable.GetData(309).Value))));

        // Each friend's tick box in the selection, then the button that makes the group.
        var list = client.Panel.rootElement.descendants().First(e => e.widget is ChatFriendListPanel);
        foreach (var friend in new[] { Ann, Bob })
        {
            Assert.True(client.Until(() => list.descendants().Any(e => e.widget is ChatPlayerPicWidget p && p.mPlayerId == friend)));
            var row = list.descendants().First(e => e.widget is ChatPlayerPicWidget p && p.mPlayerId == friend);
            static bool Box(Unity.UIWidgets.widgets.Element e) => e.widget is GestureDetector g && g.onTap != null && !InPicture(e);
            while (!row.descendants().Any(Box))
                row = row.parent;
            ((GestureDetector)row.descendants().First(Box).widget).onTap();
        }
        Assert.True(client.Until(() => client.Shown().OfType<ChatTextButtonWidget>().Any(b => b.mChatBtnClickInfo.type == ChatBtnType.RoomNewCreate)));
        var make = client.Shown().OfType<ChatTextButtonWidget>().First(b => b.mChatBtnClickInfo.type == ChatBtnType.RoomNewCreate);
        make.mOnClick(make.mChatBtnClickInfo);

        // Group 502 of the three (its row came from the map server first): my client tells it who joined, and Bob gets that line.
        var group = new RoomBaseData { Type = RoomType.Group, Id = 502 };
        Assert.True(client.Until(() => client.Logged("player 42 -> Group 502: message 3 to 2 client(s)")));
        Assert.Equal(new[] { Me, Ann, Bob }, bob.Next<RoomUpdateData>(ChatServerToClientOpCode.UpdaterRoomState).Room.Members);
        var told = bob.Next<ChatMessage>(ChatServerToClientOpCode.ChatMessage);
        Assert.Equal((MessageInfo.Types.MsgType.SystemGroupAddMebers, "42,31"), (told.Msg.Type, told.Msg.Content));
        Assert.Equal(new[] { Me, Ann, Bob }, ChatNetManager.Instance.GetRoomAllData(group).roomInfo.Members);
    }), chat => chat.players.ForEach(friend => friend.friends.Add(Me)));

    [Fact]
    public void AGroupNameShorterThanTheSettingIsRefusedByTheClientAndALongEnoughOneRenamesTheGroup() => InChat(client => WithShippedGroupSettings(() =>
    {
        LogIn(client);
        var raid = ChatNetManager.Instance.GetRoomAllData(new RoomBaseData { Type = RoomType.Group, Id = 501 });
        // The friend list's group messages, Raid there, its settings.
        client.Shown().OfType<ChatButtonWidget>().First(b => b.mBtnInfo.type == ChatBtnType.GoodFriendMenu).OnClick();
        TapText(client, FormSystem.GetString(300024));
        TapText(client, "Raid");
        Assert.True(client.Until(() => client.Shown().OfType<ChatButtonWidget>().Any(b => b.mBtnInfo.type == ChatBtnType.MsgSetting)));
        client.Shown().OfType<ChatButtonWidget>().First(b => b.mBtnInfo.type == ChatBtnType.MsgSetting).OnClick();
        void Rename(string title)
        {
            Assert.True(client.Until(() => client.Shown().OfType<ChatButtonWidget>().Any(b => b.mBtnInfo.type == ChatBtnType.RoomEditTitle)));
            client.Shown().OfType<ChatButtonWidget>().First(b => b.mBtnInfo.type == ChatBtnType.RoomEditTitle).OnClick();
            Type(client, title);
        }

        // One character, fewer than setting 310's two: the client's notice says so and the server hears nothing.
        Rename("R");
        Assert.True(client.Until(() => UISystem.IsWndVisible("WndForm_SystemWindows_Notice")));
        Assert.Equal(string.Format(FormSystem.GetString(300545), 2), GameObject.Find("WndForm_SystemWindows_Notice").transform.Find("Msg").GetComponent<UnityEngine.UI.Text>().text);
        Rename("Raid night");
        Assert.True(client.Until(() => ChatNetManager.Instance.GetRoomNameByRoomIndex(raid.allRoomDatasIndex) == "Raid night"));
        Assert.Equal(1, client.ServerLog.Count(l => l.Contains("renamed group 501")));
    }));

    // A tap on a player's face beside a line, as its gesture detector takes it: the player's page opens.
    static void TapFace(Client client, uint player)
    {
        var face = client.Panel.rootElement.descendants().First(e => e.widget is ChatPlayerPicWidget p && p.mPlayerId == player);
        ((GestureDetector)face.descendants().First(e => e.widget is GestureDetector).widget).onTap();
    }

    [Fact]
    public void AddFriendOnAPlayersPageSendsTheRequestAndTheButtonTurnsPendingWhenTheSentListComesBack() => InChat(client =>
    {
        LogIn(client);
        // A tap on Ann's face beside her line opens her page, whose left button offers Add friend.
        TapFace(client, Ann);
        ChatTextButtonWidget Left() => client.Shown().OfType<ChatTextButtonWidget>().FirstOrDefault(b => b.mBgPath != "Chat/Btn/Btn_Blue");
        Assert.True(client.Until(() => Left()?.mChatBtnClickInfo.type == ChatBtnType.FriendPageAddFriend));
        Left().mOnClick(Left().mChatBtnClickInfo);
        Assert.True(client.Until(() => Left().mBgPath == "Chat/Btn/Btn_Gray"));
        Assert.Equal(ChatBtnType.None, Left().mChatBtnClickInfo.type);
        Assert.True(client.Logged("player 42 friend request to 31"));
    });

    [Fact]
    public void PrivateMessageOnThePlayerPageOfAFaceInTheRoomOpensThePrivateRoomAndALineTypedThereGoesToThatPlayer() => InChat(client =>
    {
        LogIn(client);
        // Ann's face beside her line opens her player page; its Private message button's tap area lies over its label.
        TapFace(client, Ann);
        Assert.True(client.Until(() => client.Shown().OfType<ChatTextButtonWidget>().Any(b => b.mChatBtnClickInfo.type == ChatBtnType.PrivateMessage)));
        var button = client.Panel.rootElement.descendants().First(e => e.widget is ChatTextButtonWidget b && b.mChatBtnClickInfo.type == ChatBtnType.PrivateMessage);
        ((GestureDetector)button.descendants().Last(e => e.widget is GestureDetector).widget).onTap();

        // The panel shows the private room with Ann; a line typed there goes to her and shows in it under its id.
        Assert.True(client.Until(() => client.Shown().OfType<ChatMsgPanel>().Any(r => r.mRoomAllData.roomInfo.BaseData.Type == RoomType.Private && r.mGroupName == "Ann")));
        Assert.Equal(Ann, client.Shown().OfType<ChatMsgPanel>().Single().mRoomAllData.roomInfo.BaseData.Id);
        TypeLine(client, "hello Ann");
        Assert.True(client.Until(() => Lines(client).Contains(("hello Ann", 3ul))));
        Assert.True(client.Logged("player 42 -> Private 31: message 3 to 1 client(s)"));
    });

    // The rooms of the room list, in its order.
    static List<int> Rooms(Client client) => client.Shown().OfType<ChatGroupWidget>().Select(g => g.Room).ToList();

    // A long press on a room in the room list, as its row's gesture detector takes it, then a tap on the button of its slider given.
    static void Slide(Client client, int room, ChatBtnType button)
    {
        var row = client.Panel.rootElement.descendants().First(e => e.widget is ChatGroupWidget g && g.Room == room);
        ((GestureDetector)row.descendants().First(e => e.widget is GestureDetector g && g.onLongPress != null).widget).onLongPress();
        Assert.True(client.Until(() => client.Shown().OfType<ChatButtonWidget>().Any(b => b.mBtnInfo.type == button)));
        client.Shown().OfType<ChatButtonWidget>().First(b => b.mBtnInfo.type == button).OnClick();
    }

    // A line of Ann's in Raid, older than the world room's, so that Raid is in the room list, after the world room.
    static void RaidLine(ChatWorld chat) => chat.rooms[1].messages.Add(new ChatWorldMessage { id = 3, sender = Ann, text = "raid at 8", time = T0.AddMinutes(-1) });

    static int Raid() => ChatNetManager.Instance.GetRoomAllData(new RoomBaseData { Type = RoomType.Group, Id = 501 }).allRoomDatasIndex;

    [Fact]
    public void PinOnARoomsSliderPutsTheRoomFirstInTheListAndItIsFirstAgainOnTheNextStart()
    {
        InChat(client =>
        {
            LogIn(client);
            Assert.True(client.Until(() => Rooms(client).Count == 2 && Rooms(client)[1] == Raid()));
            Slide(client, Raid(), ChatBtnType.PinningRoom);
            Assert.True(client.Until(() => Rooms(client)[0] == Raid()));
        }, RaidLine);
        // The next start reads the pins the client kept: Raid first, its slider's unpin puts it back after the world room.
        InChat(client =>
        {
            LogIn(client);
            Assert.True(client.Until(() => Rooms(client).Count == 2 && Rooms(client)[0] == Raid()));
            Slide(client, Raid(), ChatBtnType.RemovePinningRoom);
            Assert.True(client.Until(() => Rooms(client)[1] == Raid()));
        }, RaidLine);
    }

    [Fact]
    public void DeleteOnARoomsSliderDropsTheRoomFromTheList() => InChat(client =>
    {
        LogIn(client);
        Assert.True(client.Until(() => Rooms(client).Contains(Raid())));
        Slide(client, Raid(), ChatBtnType.DelectRoomChannel);
        Assert.True(client.Until(() => Rooms(client).Count == 1 && !Rooms(client).Contains(Raid())));
    }, RaidLine);

    // A chat client on a plain socket, logged in to the stand-in as the player given.
    sealed class Socketed : IDisposable
    {
        readonly Socket _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp) { ReceiveTimeout = 5000 };

        public Socketed(ChatServer server, uint player)
        {
            _socket.Connect(IPAddress.Loopback, server.Port);
            Send(ChatServerOpCode.Login, new SubmitPlayerData { BaseData = new PlayerBaseData { Id = player }, ChatId = 1 });
            Assert.Equal(0, Next<LoginResponse>(ChatServerToClientOpCode.LoginResponse).Result);
        }

        public void Send(ChatServerOpCode opCode, IMessage message)
        {
            var bytes = HandlerHelper.Message2Packet((ushort)opCode, message).ToArray();
            _socket.Send(bytes.Array, bytes.Offset, bytes.Count, SocketFlags.None);
        }

        public T Next<T>(ChatServerToClientOpCode opCode) where T : IMessage, new()
        {
            var frame = Frame();
            Assert.Equal((ushort)opCode, frame.Opcode);
            return frame.ReadMessage<T>();
        }

        Packet Frame()
        {
            var head = Read(2);
            var frame = new Packet(head.Concat(Read(BitConverter.ToUInt16(head, 0))).ToArray());
            Assert.Equal((-1, 0), (frame.ReadInt32(), frame.ReadInt32()));
            return frame;
        }

        byte[] Read(int count)
        {
            var bytes = new byte[count];
            for (int read = 0; read < count;)
                read += _socket.Receive(bytes, read, count - read, SocketFlags.None);
            return bytes;
        }

        /// <summary>Nothing came before the answer to a heartbeat sent now (the server answers in order).</summary>
        public bool NothingCame()
        {
            var bytes = new Packet((ushort)ChatServerOpCode.HeartBeat).ToArray();
            _socket.Send(bytes.Array, bytes.Offset, bytes.Count, SocketFlags.None);
            return Frame().Opcode == (ushort)ChatServerOpCode.HeartBeat;
        }

        public void Dispose() => _socket.Dispose();
    }

    static ChatMessage Say(RoomType type, uint room, string text) =>
        new ChatMessage { Room = new RoomBaseData { Type = type, Id = room }, Sender = new PlayerBaseData { Id = Me }, LocalTempId = 1, Msg = new MessageInfo { Content = text } };

    static void WithServer(ChatWorld chat, Action<ChatServer> body)
    {
        using var server = new ChatServer(World(chat), null, _ => { }, 0);
        server.Start();
        body(server);
    }

    [Fact]
    public void ARoomMessageGoesToTheRoomsMembersAndAPrivateOneToTheNamedPlayerEachWithTheSender() => WithServer(Chat(), server =>
    {
        using var me = new Socketed(server, Me);
        using var ann = new Socketed(server, Ann);
        using var bob = new Socketed(server, Bob);

        // Raid is mine and Ann's: both get the line, stamped with the next id and me as sender; Bob gets nothing.
        me.Send(ChatServerOpCode.SendMessage, Say(RoomType.Group, 501, "raid at 8"));
        var mine = me.Next<ChatMessage>(ChatServerToClientOpCode.ChatMessage);
        Assert.Equal((3ul, Me, 1u, "raid at 8"), (mine.Id, mine.Sender.Id, mine.LocalTempId, mine.Msg.Content));
        Assert.Equal(mine, ann.Next<ChatMessage>(ChatServerToClientOpCode.ChatMessage));
        Assert.True(bob.NothingCame());

        // A private line to Bob reaches him and me only, addressed to him; his unread list then names me.
        me.Send(ChatServerOpCode.SendMessage, Say(RoomType.Private, Bob, "psst"));
        var toBob = bob.Next<ChatMessage>(ChatServerToClientOpCode.ChatMessage);
        Assert.Equal((4ul, RoomType.Private, Bob, "psst"), (toBob.Id, toBob.Room.Type, toBob.Room.Id, toBob.Msg.Content));
        Assert.Equal(toBob, me.Next<ChatMessage>(ChatServerToClientOpCode.ChatMessage));
        Assert.True(ann.NothingCame());
        bob.Send(ChatServerOpCode.InquireUnreadPrivateList, new InquireTime { Time = Google.Protobuf.WellKnownTypes.Timestamp.FromDateTime(T0) });
        Assert.Equal(new[] { Me }, bob.Next<ChatPlayerList>(ChatServerToClientOpCode.UnreadPrivateList).Players);
    });

    [Fact]
    public void HistoryComesAPageAtATimeBeforeOrAfterTheAskedTimeAndAPrivateRoomHoldsOnlyItsTwoPlayersLines()
    {
        // 25 world lines a minute apart, and Ann's private line to me.
        var world = Chat();
        world.rooms[0].messages = Enumerable.Range(1, 25).Select(i => new ChatWorldMessage { id = (ulong)i, sender = Ann, text = "line " + i, time = T0.AddMinutes(i) }).ToList();
        world.rooms.Add(new ChatWorldRoom { type = RoomType.Private, id = Me, messages = { new ChatWorldMessage { id = 26, sender = Ann, text = "just us", time = T0 } } });
        WithServer(world, server =>
        {
            using var me = new Socketed(server, Me);
            using var bob = new Socketed(server, 32);
            List<ulong> Page(Socketed who, RoomType type, uint room, InquireChatMsg.Types.InquireAction act, DateTime time)
            {
                who.Send(ChatServerOpCode.InquireMessageHistory, new InquireChatMsgs { InquireChatMsg = { new InquireChatMsg
                    { Act = act, Room = new RoomBaseData { Type = type, Id = room }, InquireTime = new InquireTime { Time = Google.Protobuf.WellKnownTypes.Timestamp.FromDateTime(time) } } } });
                var page = who.Next<ChatMsgList>(ChatServerToClientOpCode.MessageHistory);
                Assert.Equal((type, room), (page.Room.Type, page.Room.Id));
                return page.List.Select(m => m.Id).ToList();
            }
            var before = InquireChatMsg.Types.InquireAction.Before;
            // The newest 20 before now, the page before the oldest of those, and the 20 after the first line.
            Assert.Equal(Enumerable.Range(6, 20).Select(i => (ulong)i), Page(me, RoomType.World, 0, before, DateTime.UtcNow));
            Assert.Equal(Enumerable.Range(1, 5).Select(i => (ulong)i), Page(me, RoomType.World, 0, before, T0.AddMinutes(6)));
            Assert.Equal(Enumerable.Range(2, 20).Select(i => (ulong)i), Page(me, RoomType.World, 0, InquireChatMsg.Types.InquireAction.After, T0.AddMinutes(1)));
            // My private room with Ann holds her line; Bob's with Ann and a group without lines are empty.
            Assert.Equal(new ulong[] { 26 }, Page(me, RoomType.Private, Ann, before, DateTime.UtcNow));
            Assert.Empty(Page(bob, RoomType.Private, Ann, before, DateTime.UtcNow));
            Assert.Empty(Page(me, RoomType.Group, 501, before, DateTime.UtcNow));
        });
    }

    [Fact]
    public void ALineToARoomTheWorldFileLacksIsRefusedToItsSenderAndKeptFromEveryone() => WithServer(Chat(), server =>
    {
        using var me = new Socketed(server, Me);
        using var ann = new Socketed(server, Ann);
        me.Send(ChatServerOpCode.SendMessage, Say(RoomType.Group, 999, "anyone?"));
        Assert.Equal(ErrorMessage.Types.ErrorType.RoomIdErr, me.Next<ErrorMessage>(ChatServerToClientOpCode.ErrorMessage).Type);
        Assert.True(ann.NothingCame());
        // It was not kept: the next line takes the next id after the world file's.
        me.Send(ChatServerOpCode.SendMessage, Say(RoomType.World, 0, "hello"));
        Assert.Equal(3ul, ann.Next<ChatMessage>(ChatServerToClientOpCode.ChatMessage).Id);
    });

    // The list a player asks for, as the stand-in sends it.
    static List<uint> Asked(Socketed who, ChatServerOpCode ask, ChatServerToClientOpCode list)
    {
        who.Send(ask, new EmptyMessage());
        return who.Next<ChatList>(list).PlayerList.ToList();
    }

    static void Changed(Socketed who, ChatServerToClientOpCode list, uint player, bool remove, uint requester = 0) =>
        Assert.Equal(new ChatList { RequestId = requester, IsRemove = remove, PlayerList = { player } }, who.Next<ChatList>(list));

    // The stand-in with Ann's lists seeded as given, and Ann and me logged in to it.
    static void MeAndAnn(Action<ChatWorldPlayer> seed, Action<Socketed, Socketed> body)
    {
        var world = Chat();
        seed(world.players[0]);
        WithServer(world, server =>
        {
            using var me = new Socketed(server, Me);
            using var ann = new Socketed(server, Ann);
            body(me, ann);
        });
    }

    [Fact]
    public void AFriendRequestWaitsInBothPlayersListsARefusalTakesItOutAndAnAcceptanceMakesThemFriendsBothWays() =>
        MeAndAnn(ann => ann.invited.Add(Me), (me, ann) =>
        {
            // Ann's request from the world file: in her sent list and my invite list.
            Assert.Equal(new[] { Me }, Asked(ann, ChatServerOpCode.InquireHasSendInviteList, ChatServerToClientOpCode.HasSendInviteList));
            Assert.Equal(new[] { Ann }, Asked(me, ChatServerOpCode.InquireFriendInviteList, ChatServerToClientOpCode.FriendInviteList));

            // Refused: out of both lists, no friends.
            var reply = new AddBuddyReply { Type = AddBuddyReply.Types.ReplyType.Refuse, TargetPlayer = new PlayerBaseData { Id = Ann } };
            me.Send(ChatServerOpCode.ReplyFriend, reply);
            Changed(me, ChatServerToClientOpCode.FriendInviteList, Ann, true);
            Changed(ann, ChatServerToClientOpCode.HasSendInviteList, Me, true);
            Assert.Empty(Asked(me, ChatServerOpCode.InquireFriendList, ChatServerToClientOpCode.FriendList));

            // Asked again and accepted: each in the other's friend list, with me as the requester.
            ann.Send(ChatServerOpCode.Friend, new PlayerBaseData { Id = Me });
            Changed(ann, ChatServerToClientOpCode.HasSendInviteList, Me, false);
            Changed(me, ChatServerToClientOpCode.FriendInviteList, Ann, false);
            reply.Type = AddBuddyReply.Types.ReplyType.Approve;
            me.Send(ChatServerOpCode.ReplyFriend, reply);
            Changed(me, ChatServerToClientOpCode.FriendInviteList, Ann, true);
            Changed(me, ChatServerToClientOpCode.FriendList, Ann, false, Me);
            Changed(ann, ChatServerToClientOpCode.HasSendInviteList, Me, true);
            Changed(ann, ChatServerToClientOpCode.FriendList, Me, false, Me);
            Assert.Equal(new[] { Me }, Asked(ann, ChatServerOpCode.InquireFriendList, ChatServerToClientOpCode.FriendList));
        });

    [Fact]
    public void UnfriendTakesBothOutOfEachOthersListsAndABlockIsOnTheBlockersListAlone() =>
        MeAndAnn(ann => ann.friends.Add(Me), (me, ann) =>
        {
            Assert.Equal(new[] { Ann }, Asked(me, ChatServerOpCode.InquireFriendList, ChatServerToClientOpCode.FriendList));
            me.Send(ChatServerOpCode.Unfriend, new PlayerBaseData { Id = Ann });
            Changed(me, ChatServerToClientOpCode.FriendList, Ann, true);
            Changed(ann, ChatServerToClientOpCode.FriendList, Me, true);

            me.Send(ChatServerOpCode.AddBlacklist, new PlayerBaseData { Id = Ann });
            Changed(me, ChatServerToClientOpCode.Blacklist, Ann, false);
            Assert.True(ann.NothingCame());
            Assert.Empty(Asked(ann, ChatServerOpCode.InquireBlacklist, ChatServerToClientOpCode.Blacklist));
            me.Send(ChatServerOpCode.RemoveBlacklist, new PlayerBaseData { Id = Ann });
            Changed(me, ChatServerToClientOpCode.Blacklist, Ann, true);
            Assert.Empty(Asked(me, ChatServerOpCode.InquireBlacklist, ChatServerToClientOpCode.Blacklist));
        });

    [Fact]
    public void PlayersAddedGetTheGroupItsMembersGetThemAndPlayersRemovedOrQuittingLeaveItAndLoseItsRowTheOwnerPassingOn() => WithServer(Chat(), server =>
    {
        var rows = new List<uint>();
        server.ToMap = (player, _) => rows.Add(player);
        using var me = new Socketed(server, Me);
        using var ann = new Socketed(server, Ann);
        using var bob = new Socketed(server, Bob);
        var raid = new RoomBaseData { Type = RoomType.Group, Id = 501 };
        RoomMemberUpdateData Members(Socketed who) => who.Next<RoomMemberUpdateData>(ChatServerToClientOpCode.UpdaterRoomMember);
        void Is(RoomMemberUpdateData update, RoomMemberUpdateData.Types.UpdateType type, uint executor, uint owner, params uint[] players) =>
            Assert.Equal((type, executor, owner, string.Join(",", players)), (update.Type, update.Executor.Id, update.Room.Owner, string.Join(",", update.Room.Members)));

        // I add Bob and Ann (already in): Raid's members get Bob, Bob gets the room with the three of us.
        me.Send(ChatServerOpCode.AddRoomMember, new RoomMemberChange { Room = raid, Members = { Bob, Ann } });
        Is(Members(me), RoomMemberUpdateData.Types.UpdateType.Add, Me, 0, Bob);
        Is(Members(ann), RoomMemberUpdateData.Types.UpdateType.Add, Me, 0, Bob);
        var joined = bob.Next<RoomUpdateData>(ChatServerToClientOpCode.UpdaterRoomState);
        Assert.Equal((RoomUpdateData.Types.UpdateType.Add, Me, "42,31,32"), (joined.Type, joined.Room.Owner, string.Join(",", joined.Room.Members)));

        // I, the owner, quit: the next member (Ann) owns it; I leave it.
        me.Send(ChatServerOpCode.QuitRoom, raid);
        Is(Members(ann), RoomMemberUpdateData.Types.UpdateType.Remove, Me, Ann, Me);
        Is(Members(bob), RoomMemberUpdateData.Types.UpdateType.Remove, Me, Ann, Me);
        Assert.Equal(RoomUpdateData.Types.UpdateType.Leave, me.Next<RoomUpdateData>(ChatServerToClientOpCode.UpdaterRoomState).Type);

        // Ann removes Bob: the owner stays (0); he leaves it, I hear nothing.
        ann.Send(ChatServerOpCode.RemoveRoomMember, new RoomMemberChange { Room = raid, Members = { Bob } });
        Is(Members(ann), RoomMemberUpdateData.Types.UpdateType.Remove, Ann, 0, Bob);
        Assert.Equal(RoomUpdateData.Types.UpdateType.Leave, bob.Next<RoomUpdateData>(ChatServerToClientOpCode.UpdaterRoomState).Type);
        Assert.True(me.NothingCame());
        // The map server: Raid's row to Bob, then away from me and Bob.
        Assert.Equal(new[] { Bob, Me, Bob }, rows);
    });

    [Fact]
    public void TappingAPlaceSharedInTheRoomHidesThePanelAndAsksToEnterTheWorldMapLookingAtIt() => InChat(client =>
    {
        LogIn(client);
        // The city's scene components register with the scene processor at entry: none here.
        var scenes = UnityEngine.Object.FindObjectOfType<SceneProcessorManager>();
        typeof(SceneProcessorManager).GetField("sceneComponentProcessorList", Hidden).SetValue(scenes, new List<ISceneComponentProcessor>());
        // The shared place's card (not the sender's picture) in Ann's line.
        var share = client.Panel.rootElement.descendants().First(e => e.widget is ChatMsgTextWidget w && w.ChatMsgType == ChatMsgType.SharePlace);
        var card = share.descendants().First(e => e.widget is GestureDetector g && g.onTap != null && !InPicture(e));
        ((GestureDetector)card.widget).onTap();

        Assert.True(client.Until(() => { lock (client.MapRequests) return client.MapRequests.Contains((ushort)MapServerOpCode.C2M_EnterMap); }));
        Assert.False(client.Panel.PanelActive);
        var transit = (List<SceneTransitData>)typeof(SceneProcessorManager).GetField("sceneTransitDataList", Hidden).GetValue(scenes);
        Assert.Equal(new Vector3(620, 0, 640), transit.Single().CameraLookSetup.Position);
    });

    [Fact]
    public void APhotoLineReceivedBringsItsImageFromTheStorageStandInToTheRoomsFolderAndItsBubbleShowsIt() => InChat(client =>
    {
        LogIn(client);
        // Ann's photo as she put it: under the server list's chat prefix, her map and player id.
        ClientSystem.GameConfig.ServerSetting.ConnectSettings.Add(new ServerConnectList { ChatFirebasePrefix = "chat" });
        var stored = ChatFirebase.GetStorageReference("1/31/1.png");
        stored.PutBytesAsync(new byte[] { 1, 2, 3 }).Wait();
        try
        {
            using var ann = new Socketed(client.Server, Ann);
            var photo = Say(RoomType.World, 0, "{\"downLoadUrl\":\"/1/31/1.png\",\"localName\":\"/Chat/Server/1/31/World/0/1.png\",\"width\":64,\"height\":48}");
            photo.Msg.Type = MessageInfo.Types.MsgType.Photo;
            ann.Send(ChatServerOpCode.SendMessage, photo);

            string file = Application.persistentDataPath + "/Chat/Server/1/31/World/0/1.png";
            Assert.True(client.Until(() => client.Shown().OfType<Image>().Any(i => i.image is Unity.UIWidgets.painting.FileImage f && f.file == "file://" + file)));
            Assert.Equal(new byte[] { 1, 2, 3 }, System.IO.File.ReadAllBytes(file));
        }
        finally
        {
            stored.DeleteAsync().Wait();
        }
    });

    [Fact]
    public void AnotherButtonAfterTheRecordButtonCancelsTheRecordingNoneOfWhichWasStartedYet() => InChat(client =>
    {
        LogIn(client);
        // The game's volume, which the record button lowers while it records.
        var system = UnityEngine.Object.FindObjectOfType<ClientSystemBase>();
        system.AddSubSystem<ClientSetting>();
        system.AddSubSystem<AudioFramework.AudioSystem>();
        var layout = client.Panel.rootElement.descendants().Select(e => typeof(Element).GetField("state", Hidden).GetValue(e)).Single(s => s?.GetType().Name == "ChatMainLayoutState");
        var click = layout.GetType().GetMethod("SimulateClickButton", Hidden);

        // The record button arms a recording; the close button then cancels it before any was started.
        click.Invoke(layout, new object[] { ChatBtnType.TapRecord });
        click.Invoke(layout, new object[] { ChatBtnType.CloseView });

        Assert.False(client.Panel.PanelActive);
        Assert.False(client.Panel.bRecord);
    });
}
