/*
 * Manages the client side of chat as a singleton that holds every room (world, country, guild,
 * private and group) in one indexed list, turns server packets into display records and sends
 * requests to the chat and map servers. A message the player sends first appears as a local
 * placeholder keyed by a temporary id; when the server echoes it back with a real id, the
 * placeholder is matched and resolved. History inquiries, player-profile lookups, room reminder
 * states and, when the config enables it, chat packets are queued and then sent in small batches
 * each time Update runs. The room list, private-room ids and pending placeholders are written as
 * line-based files under the per-server data folder, so they survive a restart. The UI collects
 * queued messages through GetReceiveTextMsgList and is told to refresh through store dispatches;
 * Clear wipes the in-memory state before the next login.
 */
using GameEngine;
using Google.Protobuf;
using System.Net.Sockets;
using System.Threading;
using System;
using System.Text;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;
using Firebase;
using Firebase.Messaging;
using Firebase.Analytics;
using Firebase.Storage;
using Google.Protobuf.WellKnownTypes;
using Newtonsoft.Json;
using MainScript;
using MainScript.UIFramework;
using UIFramework;
using Game;
using Game.Protobuf.Types;
using Game.Data;
using static Main_TableDefine;
using Main.Game.Common;
using Main.Game.Shared;
using Telveza.BaseServer.Net;
using Color = Unity.UIWidgets.ui.Color;
using OpCode = Main.Game.Shared.OpCode;
namespace Game.Chat
{
    public class ChatNetManager : Singleton<ChatNetManager>
    {
        //信箱中心
        private readonly List<ChatReceiveData> _mReceiveTextMsgList = new List<ChatReceiveData>();
        /// <summary>
        /// Private room ids already written to the PrivateIds file. AddRoomInfo appends an id to
        /// the file only when it is missing here, and RemoveRoom rewrites the whole file from this
        /// list, so the two stay in step.
        /// </summary>
        private List<uint> _privateMsgIds = new List<uint>();

        //翻譯資料
        public Dictionary<ulong,string> TranslateMsgs = new Dictionary<ulong, string>();
        
        /// <summary>
        /// Every room created since the last Reset, where a room's position equals its
        /// allRoomDatasIndex. Rooms are never removed from this list. A room that is left or
        /// replaced keeps its slot with BaseData.Id set to 0, and CheckRoomExist treats that as
        /// gone, so indexes held by the UI stay valid.
        /// </summary>
        private List<RoomAllData> _allRoomDatas = new List<RoomAllData>();
        
        /// <summary>
        /// Set by SetChatInfo. Login uses its Id, ChatId and Token, and every outgoing message uses
        /// it as the sender id. The sending methods dereference it with the null-forgiving
        /// operator, so it must be set before anything is sent.
        /// </summary>
        private Game.Protobuf.Types.PlayerChatInfo _playerChatInfo;
        
        /// <summary>
        /// Settings table captured once at construction; it is read for the cooldown, the level
        /// gates and the group-name limits.
        /// </summary>
        private GameEngine.Data.Client.CommonSettingsTable CommonSettingTable = FormSystem.Table.CommonSettingsTable;
        
        //世界頻道
        private RoomAllData _worldRoomAllData;
        
        //公會頻道
        private RoomAllData _guildRoomAllData;
        
        //國家頻道
        private RoomAllData _countryRoomAllData;
        
        /// <summary>
        /// Private rooms keyed by the other player's id, which is also the room id after TextMsgPro
        /// rewrites incoming private messages.
        /// </summary>
        private Dictionary<uint, RoomAllData> _privateRoomList = new Dictionary<uint, RoomAllData>();
        
        
        private Dictionary<uint, RoomAllData> _groupRoomDic = new Dictionary<uint, RoomAllData>();//群組頻道之間沒有順序性，id會一直變更，只能昰放道字典查詢
        /// <summary>
        /// allRoomDatasIndex values of the group rooms, in the order they were created;
        /// LeaveRoomInfo removes an entry when its group is left.
        /// </summary>
        private List<int> _groupRoomList = new List<int>();

        /// <summary>
        /// Last stored history time from ChatHistoryManager. SendChatRoomListRequest loads it, and
        /// it is the starting point for login inquiries.
        /// </summary>
        private DateTime _lastDateTime;
        /// <summary>
        /// Local time at which each cached profile was last stored. GetPlayerData compares it with
        /// now to decide whether a refresh is due.
        /// </summary>
        private Dictionary<uint, DateTime> _playerLastUpdateTime = new Dictionary<uint, DateTime>();
        /// <summary>
        /// Cached player profiles from the map server. SetPlayerData replaces whole entries;
        /// UpdatePlayerData changes only some fields of an entry that already exists.
        /// </summary>
        private Dictionary<uint, M2CQueryPlayerProfile> _playerDataList = new Dictionary<uint, M2CQueryPlayerProfile>();

        /// <summary>
        /// Own messages still waiting for a real server id, keyed by localTempId. SaveLocalTempData
        /// mirrors them to disk and LoadLocalTempData restores them.
        /// </summary>
        public Dictionary<uint, ChatReceiveData> LocalFakeMsgs = new Dictionary<uint, ChatReceiveData>();
        /// <summary>
        /// Next temporary id to hand out. SendFakeMsg keeps it between 1 and 999 and skips ids that
        /// are still pending.
        /// </summary>
        private uint _localTempId = 1;
        
        /// <summary>
        /// Prefix of the per-room history timestamp files; RemoveRoom empties the file named by
        /// this prefix plus the room's savePathStr.
        /// </summary>
        private string _historyTimeStampPath = "HistoryTimeStampPath_";//比較不能存玩家ID

        /// <summary>
        /// SendChatLogin casts this into the SubmitPlayerData origin field, so the numeric values
        /// of ChatReloginType must match that protobuf enum.
        /// </summary>
        public ChatReloginType ReloginType { get; set; }
        public bool NeedRelogin { get; set; }

        private string _privateIdsPath = "PrivateIds";
        
        
        /// <summary>
        /// Player ids with a profile request in flight. While any message in the UI queue refers to
        /// a player without data, GetReceiveTextMsgList returns nothing. SetPlayerData and
        /// UpdatePlayerData dispatch one refresh when this list becomes empty.
        /// </summary>
        private List<uint> _waitUpdateUids = new List<uint>();
        /// <summary>
        /// Ids not yet placed in a query packet; BatchQueryPlayerProfile drains them and caps how
        /// many go into one packet.
        /// </summary>
        private Queue<uint> _queueUpdateUids = new Queue<uint>();
        /// <summary>
        /// History inquiries waiting to be packed; BatcRoomHistory sends them only after
        /// InitRoomData has set bInitRoom.
        /// </summary>
        private Queue<InquireChatMsg> _queueInquireChatMsgs = new Queue<InquireChatMsg>();
        /// <summary>
        /// Guild job per player, filled on first request by GetMemberJob and emptied only by
        /// ResetGuildJob.
        /// </summary>
        private Dictionary<uint, int> _guildMeberJobs = new Dictionary<uint, int>();

        /// <summary>
        /// Voice file that is ready to play; PlayRecordFile keeps at most one of this and
        /// _nowLoadRecordPath non-empty.
        /// </summary>
        private string _nowPlayRecordPath = "";
        /// <summary>
        /// Voice file whose download is still running; when the download succeeds, its value moves
        /// to _nowPlayRecordPath.
        /// </summary>
        private string _nowLoadRecordPath = "";
        /// <summary>
        /// Own character id; 0 means no login has happened yet. SendChatRoomListRequest treats a
        /// non-zero value on entry as a reconnect.
        /// </summary>
        private uint _chatPlayerId = 0;
        /// <summary>
        /// Minutes a cached profile stays fresh before GetPlayerData queues a refresh.
        /// </summary>
        private int _playerDataCDTime = 5;

        /// <summary>
        /// Name colors by country, used by GetPlayerNameColor; they are assigned from outside this
        /// class.
        /// </summary>
        public Color WeiColor;
        public Color ShuColor;
        public Color WuColor;
        public Color QunColor;


        //新建聊天室的編號，把重複連線的進入狀態過濾掉。
        private int nowRoomIndex;

        /// <summary>
        /// Time of the last accepted world and country message. MinValue means the player has not
        /// spoken yet, so the first message is never held back by the cooldown.
        /// </summary>
        private DateTime worldCooolDownTime = DateTime.MinValue;
        private DateTime countryCoolDownTime = DateTime.MinValue;
        /// <summary>
        /// Starting point for reconnect inquiries, which ask for messages after this time plus 1
        /// ms. It defaults to three days before now and is replaced by _lastDateTime when a
        /// reconnect is detected.
        /// </summary>
        private DateTime reconnectTime = TimeUtility.ServerUtcNow.ToLocalTime().AddDays(-3);

        /// <summary>
        /// Bit set of standing rooms that still need a catch-up inquiry after a reconnect.
        /// SendChatRoomListRequest sets all three bits, and the world, country and guild checks
        /// each clear their own bit when they queue the inquiry, so each room is queried once per
        /// reconnect.
        /// </summary>
        private int requeryFlag;
        private const int RequeryFlag_Country = (1 << 0);
        private const int RequeryFlag_Guild = (1 << 1);
        private const int RequeryFlag_World = (1 << 2);
        private const int RequeryFlag_All = (RequeryFlag_Country | RequeryFlag_Guild | RequeryFlag_World);

        //聊天列表
        private List<uint> BuddyList = new List<uint>();//对方已添加至好友列表
        /// <summary>
        /// The four relation lists are filled by the matching *Update packet handlers, which add
        /// only ids that are not already present, and the Check* methods read them.
        /// </summary>
        private List<uint> Blacklist = new List<uint>();//對方已添加至黑名單
        private List<uint> BuddyInviteList = new List<uint>();//對方邀請你添加好友
        private List<uint> HasSendInviteList = new List<uint>();//自己邀請對方添加好友
        
        /// <summary>
        /// File name, inside the per-server folder, that holds the pending placeholders.
        /// </summary>
        private string localTempDataPath = "LocalTempData";

        /// <summary>
        /// 一幀送幾次封包，減輕封包塞滿的問題
        /// </summary>
        public const int ONE_FRAME_SEND_CHATPACK = 3;
        /// <summary>
        /// Outgoing chat packets, used only when ChatPackFrameSend is on; BatchSendChatPack sends
        /// at most ONE_FRAME_SEND_CHATPACK of them per Update.
        /// </summary>
        private Queue<ChatPackData> _chatPackQueues = new Queue<ChatPackData>();
        /// <summary>
        /// One queued chat-server send: the opcode and its message, handed to NetSystem.Send
        /// unchanged when the packet is dequeued.
        /// </summary>
        private struct ChatPackData
        {
            public OpCode.ChatServerOpCode SendOpCode;
            public IMessage Msg;

            public ChatPackData(OpCode.ChatServerOpCode sendOpCode, IMessage msg)
            {
                SendOpCode = sendOpCode;
                Msg = msg;
            }
        }

        /// <summary>
        /// Sent to the chat server as the login origin; the numbers are cast directly, so the order
        /// must match the server enum.
        /// </summary>
        public enum ChatReloginType
        {
            loginSusses = 0,
            loginDeny = 1,
            noPlayerData = 2,
        }

        /// <summary>
        /// Hands the UI every queued record and empties the queue, but only when all players they
        /// refer to have cached profiles. Otherwise it returns an empty list and leaves the queue
        /// as it is. Lookups through GetPlayerName and GetPlayerData queue the missing profiles,
        /// and the refresh dispatched by SetPlayerData makes the UI call again. Example: a queued
        /// message from sender 42 with no profile makes GetPlayerName return "", 42 is put on the
        /// wait list, and the caller gets an empty list.
        /// </summary>
        public List<ChatReceiveData> GetReceiveTextMsgList()
        {
            //藉由檢查發言ID，來判斷需要更新的ID
            bool needUpdate = false;
            foreach (ChatReceiveData data in _mReceiveTextMsgList)
            {
                uint updateId = 0;
                //判斷需要送回應封包收發人姓名
                if(data.sender.id!=0 && GetPlayerName(data.sender.id) == "")
                {
                    // GetPlayerName also returns "" when the profile is missing, so a first-seen
                    // sender is caught here before the data check below.
                    updateId = data.sender.id;
                }
                //判斷需要送回應封包收發人狀態
                else if(data.sender.id != 0 && GetPlayerData( data.sender.id) == null)
                {
                    updateId = data.sender.id;
                }
                //判斷系統訊息type，其字串裏面含有ID
                else if(data.chatMsgType== ChatMsgType.SystemGroupAddMeber || data.chatMsgType== ChatMsgType.SystemGroupAddMebers || data.chatMsgType== ChatMsgType.SystemGroupDelectMeber || data.chatMsgType== ChatMsgType.SystemGroupDelectMebers)
                {
                    // Group add and delete system messages carry "executorId,memberId". Calling
                    // GetPlayerData on both parts queues each missing profile, even though
                    // updateId only keeps the last missing one.
                    string[] ids = data.msg.Split(',');
                    if (GetPlayerData(UInt32.Parse(ids[0])) == null)
                    {
                        updateId = UInt32.Parse(ids[0]);
                    } 
                    if (GetPlayerData(UInt32.Parse(ids[1])) == null)
                    {
                        updateId = UInt32.Parse(ids[1]);
                    }
                }
                else if(data.chatMsgType== ChatMsgType.SystemGroupLeaveRoom|| data.chatMsgType== ChatMsgType.SystemGroupChangeOwner)
                {
                    // Leave and owner-change system messages carry one player id as their whole
                    // text.
                    if (GetPlayerData(UInt32.Parse(data.msg)) == null)
                    {
                        updateId = UInt32.Parse(data.msg);
                    }
                }

                //如果有找到要更新ID，會被加入要發送的封包請求列表
                if (updateId != 0 && !IsMine(updateId))
                {
                    // The own id is left out because GetPlayerData always returns null for it;
                    // without this check, the player's own messages would hold the queue back
                    // forever.
                    needUpdate = true;
                    if (!_waitUpdateUids.Contains(updateId))
                        _waitUpdateUids.Add(updateId);
                }
            }
            //如果有要更新ID的話，先都回傳空陣列，等背景都收到資訊回應才能取得。
            if (needUpdate)
            {
                return new List<ChatReceiveData>();
            }
            // A copy is returned so that clearing the shared queue on the next line does not empty
            // the caller's list.
            List<ChatReceiveData> receiveData = new List<ChatReceiveData>(_mReceiveTextMsgList);
            _mReceiveTextMsgList.Clear();
            return receiveData;
        }

        public bool HasMsg()
        {
            return _mReceiveTextMsgList.Count > 0;
        }

        public bool IsMine(uint id)
        {
            return _chatPlayerId == id;
        }

        /// <summary>
        /// Creates the standing rooms and restores private rooms from disk, then allows history
        /// inquiries to be sent. World comes first, then country and guild through their check
        /// methods, then one private room per line of the PrivateIds file. bInitRoom is set only at
        /// the end, so inquiries queued while rooms are being built wait until they exist. It
        /// finishes with one UpdateMsg dispatch.
        /// </summary>
        public void InitRoomData()
        {
            //創建世界頻道
            if (_worldRoomAllData == null)
            {
                // World is created only once. It has Id 0, and CheckRoomExist treats the world
                // room as alive despite that id.
                var newRoomInfo = new RoomInfo
                {
                    Title = FormSystem.GetString(UIStringTable.T300001_World),
                    BaseData = new RoomBaseData
                    {
                        Type = RoomBaseData.Types.RoomType.World,
                        Id = 0
                    }
                };
                AddRoomInfo(newRoomInfo);
            }
            // After a reconnect, the world room asks for messages from reconnectTime plus 1 ms, so
            // the last message already seen is not fetched again. Clearing the bit makes this
            // happen once.
            if ((requeryFlag & RequeryFlag_World) == RequeryFlag_World) {
                requeryFlag &= ~RequeryFlag_World;
                var world = new InquireChatMsg(){
                    Act = InquireChatMsg.Types.InquireAction.After,
                    Room = _worldRoomAllData.roomInfo.BaseData,
                    InquireTime = new InquireTime(){ Time = Timestamp.FromDateTime(this.reconnectTime.AddMilliseconds(1).ToUniversalTime())},
                };
                _queueInquireChatMsgs.Enqueue(world);
            }

            //創建國家頻道
            CheckCountryRoom();
            //創建公會頻道
            CheckGuildRoom();

            //創建私訊頻道
            String savePath = Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath+_privateIdsPath;
            string roomPath = Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath + "Private";
            // Each line is one JSON PrivateHistory. OpenOrCreate makes a missing file an empty
            // file, so the loop simply does nothing.
            StreamReader reader = new StreamReader(new FileStream(savePath, FileMode.OpenOrCreate));
            while (reader.Peek() >= 0)
            {
                var history = JsonUtility.FromJson<ChatHistoryManager.PrivateHistory>(reader.ReadLine());
                // A room that is already in memory is not rebuilt; it only queues an After inquiry
                // from its lastTime.
                if (_privateRoomList.ContainsKey(history.roomUid))
                {
                    RoomAllData data = GetRoomAllData(new RoomBaseData()
                    {
                        Id = history.roomUid,
                        Type = RoomBaseData.Types.RoomType.Private
                    });
                    GetChatMsgInquire(data,false,InquireChatMsg.Types.InquireAction.After);
                    continue;
                }

                // A private room is restored only when its history file exists. If the file is
                // missing, fs stays null and the entry is skipped.
                FileStream fs = File.Exists(roomPath + "_" + history.roomUid.ToString())
                    ? new FileStream(roomPath + "_" + history.roomUid.ToString(), FileMode.Open)
                    : null;
                CommonUtility.Debug.LogWarning("read privateRoomFile "+history.roomUid.ToString());
                if (fs == null)
                {
                    CommonUtility.Debug.LogError("Don't find privateRoomFile "+history.roomUid.ToString());
                    continue;
                }

                // The stream only proves the history file exists and is closed right away;
                // AddRoomInfo loads the actual history through ChatHistoryManager.
                fs.Close();
                var newRoomInfo = new RoomInfo
                {
                    Title = GetPlayerName(history.roomUid,false),
                    BaseData = new RoomBaseData
                    {
                        Id = history.roomUid,
                        Type = RoomBaseData.Types.RoomType.Private
                    }
                };
                
                // The id is recorded before AddRoomInfo runs, so AddRoomInfo sees it as known and
                // does not append it to the PrivateIds file a second time.
                _privateMsgIds.Add(history.roomUid);
                AddRoomInfo(newRoomInfo);
            }
            reader.Close();

            bInitRoom = true;
            // Restoring many private rooms can pass MAX_PRIVATE, so the oldest one is offered for
            // deletion here as well.
            CheckPrivateNum();
            
            
            ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
            {
                dispatchData = new ChatDispatchData()
                {
                    state = ChatStoreState.UpdateMsg
                }
            });
        }

        public void CheckRoom()
        {
            CheckCountryRoom();
            CheckGuildRoom();
            
        }
        /// <summary>
        /// Makes the country room match the player's current country and returns whether a country
        /// room exists. Without both map and chat connections, nothing changes. When the country id
        /// differs from the current room's id, the old slot is marked gone with Id 0 and a new room
        /// is added at the next index. When it matches, any pending reconnect inquiry is queued. A
        /// country that is not one of the three kingdoms drops the room and asks the UI to scroll
        /// again.
        /// </summary>
        public bool CheckCountryRoom()
        {
            // Without both servers the country id cannot be trusted, so the existing room, if any,
            // is kept and reported.
            if (!NetSystem.IsConnected( ServerConnectorType.MapServer) ||
                !NetSystem.IsConnected( ServerConnectorType.ChatServer))
                return _countryRoomAllData!=null;
            
            uint countryId = ModuleQueryAdapter.CountryId();
            if (Main.Game.Common.CommonDefine.IsThreeKingdoms(countryId))
            {
                var countryRoomInfo = new RoomInfo
                {
                    Title = FormSystem.GetString(300001+countryId),
                    BaseData = new RoomBaseData
                    {
                        Type = RoomBaseData.Types.RoomType.Country,
                        Id = countryId
                    }
                };
                // The room is rebuilt only when its id changed; otherwise the same index keeps its
                // messages.
                if (!CheckSameCountry(countryId))
                {
                    if(_countryRoomAllData!=null)
                        _allRoomDatas[_countryRoomAllData.allRoomDatasIndex].roomInfo.BaseData.Id =0;
                    AddRoomInfo(countryRoomInfo);
                }
                else if ((requeryFlag & RequeryFlag_Country) == RequeryFlag_Country)
                {
                    requeryFlag &= ~RequeryFlag_Country;
                    var country = new InquireChatMsg(){
                        Act = InquireChatMsg.Types.InquireAction.After,
                        Room = countryRoomInfo.BaseData,
                        InquireTime = new InquireTime(){ Time = Timestamp.FromDateTime(this.reconnectTime.AddMilliseconds(1).ToUniversalTime())},
                    };
                    _queueInquireChatMsgs.Enqueue(country);
                }

                return true;
            }

            // The player has left the three kingdoms. The slot is marked gone and the reference
            // dropped, so GetRoomAllData returns null for country messages until a new room
            // exists.
            if (_countryRoomAllData != null)
            {
                _allRoomDatas[_countryRoomAllData.allRoomDatasIndex].roomInfo.BaseData.Id = 0;
            }
                
            _countryRoomAllData = null;
            
            ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
            {
                dispatchData = new ChatDispatchData()
                {
                    state = ChatStoreState.NeedScroll,
                }
            });

            return false;
        }

        /// <summary>
        /// Works like CheckCountryRoom for the guild, where a guild id of 0 means the player has no
        /// guild. A changed guild id replaces the room at a new index; an unchanged one only sends
        /// the pending reconnect inquiry.
        /// </summary>
        public  bool CheckGuildRoom()
        {
            if (!NetSystem.IsConnected( ServerConnectorType.MapServer) ||
                !NetSystem.IsConnected( ServerConnectorType.ChatServer))
                return _guildRoomAllData!=null;
            
            uint guildId = ModuleQueryAdapter.GuildId();
            if (guildId!=0)
            {
                var guildRoomInfo = new RoomInfo
                {
                    Title = ModuleQueryAdapter.GuildName(),
                    BaseData = new RoomBaseData
                    {
                        Type = RoomBaseData.Types.RoomType.Guild,
                        Id = guildId
                    }
                };
                if (!CheckSameGuild(guildId))
                {
                    if(_guildRoomAllData!=null)
                        _allRoomDatas[_guildRoomAllData.allRoomDatasIndex].roomInfo.BaseData.Id =0;
                    AddRoomInfo(guildRoomInfo);
                }
                else if ((requeryFlag & RequeryFlag_Guild) == RequeryFlag_Guild)
                {
                    requeryFlag &= ~RequeryFlag_Guild;
                    var guild = new InquireChatMsg(){
                        Act = InquireChatMsg.Types.InquireAction.After,
                        Room = guildRoomInfo.BaseData,
                        InquireTime = new InquireTime(){ Time = Timestamp.FromDateTime(this.reconnectTime.AddMilliseconds(1).ToUniversalTime())},
                    };
                    _queueInquireChatMsgs.Enqueue(guild);
                }

                return true;
            }

            if (_guildRoomAllData != null)
            {
                _allRoomDatas[_guildRoomAllData.allRoomDatasIndex].roomInfo.BaseData.Id = 0;
            }
                
            _guildRoomAllData = null;
            
            ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
            {
                dispatchData = new ChatDispatchData()
                {
                    state = ChatStoreState.NeedScroll,
                }
            });

            return false;
        }

        /// <summary>
        /// Creates the record for a room, registers it in the matching lookup and in the indexed
        /// list, and queues a SystemRoom marker so the UI opens a tab for it. The room gets the
        /// current nowRoomIndex as its index, and that counter goes up only at the end. Since only
        /// this method adds rooms and Reset clears the list and the counter together, the index
        /// always equals the room's position in the list. With bHistory false, the duplicate check,
        /// the local history load and the dispatch are skipped; UpdateRoomInfo uses that path for
        /// new groups.
        /// </summary>
        public RoomAllData AddRoomInfo(RoomInfo roomInfo, bool bHistory = true)
        {
            if (bHistory)
            {
                // Finding an existing room with the same id and type only logs an error; the new
                // room is still created and replaces the one in the type lookup.
                var findData = _allRoomDatas.Find(data =>
                    data != null && data.roomInfo.BaseData.Id == roomInfo.BaseData.Id &&
                    data.roomInfo.BaseData.Type == roomInfo.BaseData.Type);
                if (findData != null)
                {
                    CommonUtility.Debug.LogError("Add exist room id: " + roomInfo.BaseData.Id +" type: "+roomInfo.BaseData.Type);
                }
            }
            RoomAllData newRoom = new RoomAllData
            {
                roomInfo = roomInfo,
                chatReceiveMsgDatas = new List<ChatReceiveData>(),
                allRoomDatasIndex = nowRoomIndex,
                lastTime = DateTime.MinValue,
                newTime = DateTime.MinValue,
                dateTimes = new List<DateTime>(),
            };
            // Base name of the room's history files, for example "Private_123" for private room
            // 123. RemoveRoom and the timestamp prefix build on it.
            newRoom.savePathStr = roomInfo.BaseData.Type.ToString() + "_" + roomInfo.BaseData.Id.ToString();
            if(roomInfo.BaseData.Type == RoomBaseData.Types.RoomType.Private)
            {
                // Indexed by the other player's id; any earlier record under that id is replaced.
                // The title is reset to the player's name, which may be "" until the profile
                // arrives.
                _privateRoomList[roomInfo.BaseData.Id] = newRoom;
                newRoom.roomInfo.Title = GetPlayerName(roomInfo.BaseData.Id);
            }
            else if (roomInfo.BaseData.Type == RoomBaseData.Types.RoomType.Group)
            {
                _groupRoomDic[roomInfo.BaseData.Id] = newRoom;
                _groupRoomList.Add(newRoom.allRoomDatasIndex);
            }
            else if (roomInfo.BaseData.Type == RoomBaseData.Types.RoomType.World)
                _worldRoomAllData = newRoom;
            else if (roomInfo.BaseData.Type == RoomBaseData.Types.RoomType.Guild)
                _guildRoomAllData = newRoom;
            else if (roomInfo.BaseData.Type == RoomBaseData.Types.RoomType.Country)
                _countryRoomAllData = newRoom;
            
            _allRoomDatas.Add(newRoom);

            // Links the room to its reminder settings; ChangeRoomRemindSetting and
            // ChangeRoomRemindState use chatRoomSettingIndex.
            var roomInfoRemindSetting = ModuleQueryAdapter.GetChatRoomData((uint)roomInfo.BaseData.Type,roomInfo.BaseData.Id);
            newRoom.chatRoomSettingIndex = roomInfoRemindSetting.Id;
            //加入聊天室時插入一個系統訊息
            ChatReceiveData message = new ChatReceiveData()
            {
                msg = "",
                group = new ChatReceiveMsgGroupData()
                {
                    roomNum = this.nowRoomIndex,
                    roomType =roomInfo.BaseData.Type,
                },
                chatMsgType = ChatMsgType.SystemRoom,
            };
            
            // The marker has empty text and carries only the room index and type; the UI uses it
            // to learn about the new room.
            _mReceiveTextMsgList.Add(message);

            if (bHistory)
            {
                // History is loaded with the index before it is incremented, so loaded messages
                // belong to this room.
                Singleton<ChatHistoryManager>.Instance.GetHistoryMsg(newRoom, this.nowRoomIndex);
                ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                {
                    dispatchData = new ChatDispatchData()
                    {
                        state = ChatStoreState.UpdateMsg
                    }
                });
            }

            // A new private id is appended as one JSON line to the PrivateIds file so that
            // InitRoomData can restore the room on the next start.
            if ((roomInfo.BaseData.Type == RoomBaseData.Types.RoomType.Private) &&  !_privateMsgIds.Contains(newRoom.roomInfo.BaseData.Id))
            {
                String savePath = Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath+_privateIdsPath;
                StreamWriter writer = new StreamWriter(new FileStream(savePath, FileMode.Append));
                var new_history = new ChatHistoryManager.PrivateHistory();
                new_history.roomUid = newRoom.roomInfo.BaseData.Id;
                _privateMsgIds.Add(newRoom.roomInfo.BaseData.Id);
                var json = JsonUtility.ToJson(new_history);
                writer.WriteLine(json);
                writer.Close();
            }
            // Incremented last because the marker and the history load above both need this room's
            // index.
            nowRoomIndex++;
            CheckPrivateNum();
            return newRoom;
        }
        //檢查並刪掉過多的私訊聊天室
        void CheckPrivateNum()
        {
            // When private rooms exceed MAX_PRIVATE, finds the one with the earliest newTime and
            // asks the UI to delete it by index. Rooms whose newTime is still MinValue are never
            // chosen, and if every room has MinValue nothing is dispatched. At most one room is
            // offered per call. Example: max 2 and rooms with newTime 10:00, 09:00 and MinValue;
            // the 09:00 room's index is dispatched.
            if (_privateRoomList.Count > FormSystem.Table.CommonSettingsTable.GetValue((int) ChatCommonSettingID.MAX_PRIVATE))
            {
                int nowMinRoom = 0;
                DateTime nowMinTime = DateTime.MaxValue;
                foreach (var privateRoom in _privateRoomList.Values)
                {
                    if (privateRoom.newTime < nowMinTime && privateRoom.newTime != DateTime.MinValue)
                    {
                        nowMinRoom = privateRoom.allRoomDatasIndex;
                        nowMinTime = privateRoom.newTime;
                        
                    }
                }

                if (nowMinTime != DateTime.MaxValue)
                {
                    ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                    {
                        dispatchData = new ChatDispatchData()
                        {
                            state = ChatStoreState.DelectRoom,
                            shareData = new ChatShareData()
                            {
                                roomIndex = nowMinRoom
                            }
                        }
                    });
                }
            }
        }
        public bool CheckSameGuild(uint guildId)
        {
            if (_guildRoomAllData == null)
            {
                return false;
            }
            if ( _guildRoomAllData.roomInfo.BaseData.Id == guildId)
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// A country outside the three kingdoms never counts as the same, so CheckCountryRoom
        /// always treats it as a change.
        /// </summary>
        bool CheckSameCountry(uint countryId)
        {
            if (_countryRoomAllData == null)
            {
                return false;
            }

            if(!Main.Game.Common.CommonDefine.IsThreeKingdoms(countryId))
                return false;

            if (_countryRoomAllData.roomInfo.BaseData.Id == countryId)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True when the index is inside the list and the room is still alive. The world room is
        /// alive with Id 0; any other room with Id 0 has been left or replaced.
        /// </summary>
        public bool CheckRoomExist(int roomIndex)
        {
            // This guards the empty list and indexes at or past Count.
            if (_allRoomDatas.Count == 0 || _allRoomDatas.Count <=roomIndex)
            {
                return false;
            }
            return _allRoomDatas[roomIndex].roomInfo.BaseData.Type == RoomBaseData.Types.RoomType.World ||
                   _allRoomDatas[roomIndex].roomInfo.BaseData.Id != 0;
        }

        /// <summary>
        /// Clears a room's local data. The history file and the timestamp file are emptied by
        /// reopening them with FileMode.Create rather than deleted. A private room is also dropped
        /// from both private lookups, and the whole PrivateIds file is rewritten from what remains.
        /// The slot in _allRoomDatas is kept, so other indexes stay valid.
        /// </summary>
        public void RemoveRoom(int roomIndex)
        {
            FileStream fs = new FileStream( Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath+_allRoomDatas[roomIndex].savePathStr,FileMode.Create);
            fs.Close();
            fs = new FileStream( Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath+_historyTimeStampPath+_allRoomDatas[roomIndex].savePathStr, FileMode.Create);
            fs.Close();
            if (_allRoomDatas[roomIndex].roomInfo.BaseData.Type == RoomBaseData.Types.RoomType.Private)
            {
                _privateMsgIds.Remove(_allRoomDatas[roomIndex].roomInfo.BaseData.Id);
                _privateRoomList.Remove(_allRoomDatas[roomIndex].roomInfo.BaseData.Id);

                // FileMode.Create truncates the file, so only the remaining private ids are
                // written back, one JSON line each.
                StreamWriter writer =
                    new StreamWriter(new FileStream( Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath + _privateIdsPath,FileMode.Create));
                foreach (var privateMsgId in _privateMsgIds)
                {
                    var new_history = new ChatHistoryManager.PrivateHistory();
                    new_history.roomUid = privateMsgId;
                    var json = JsonUtility.ToJson(new_history);
                    writer.WriteLine(json);
                }
                writer.Close();
            }
        }

        public RoomAllData GetRoomAllDataByRoomIndex(int roomIndex)
        {
            return _allRoomDatas[roomIndex];
        }

        public string GetRoomNameByRoomIndex(int roomIndex)
        {
            var roomInfo = _allRoomDatas[roomIndex].roomInfo;
            if (roomInfo.BaseData.Type == RoomBaseData.Types.RoomType.Private)
            {
                return GetPlayerName(roomInfo.BaseData.Id,false);
            }
            if(roomInfo.BaseData.Type == RoomBaseData.Types.RoomType.Guild)
            {
                if (!ModuleQueryAdapter.HaveGuild())
                {
                    return string.Empty;
                }
                return ModuleQueryAdapter.GuildName();
            }
            return roomInfo.Title;
        }

        /// <summary>
        /// Returns the record for a room. World, guild and country come from their single slots and
        /// may be null. An unknown private room is created on the spot, so a message from a new
        /// player opens a room for them. An unknown group returns null after a warning, and callers
        /// such as TextMsgPro then drop the message.
        /// </summary>
        public RoomAllData GetRoomAllData(RoomBaseData roomData)
        {
            if (roomData.Type == RoomBaseData.Types.RoomType.World)
                return _worldRoomAllData;
            if (roomData.Type == RoomBaseData.Types.RoomType.Guild)
                return _guildRoomAllData;
            if (roomData.Type == RoomBaseData.Types.RoomType.Country)
                return _countryRoomAllData;
            if(roomData.Type == RoomBaseData.Types.RoomType.Private)
            {
                if (_privateRoomList.ContainsKey(roomData.Id))
                {
                    return _privateRoomList[roomData.Id];
                }

                var roomInfo = new RoomInfo
                {
                    Title = GetPlayerName(roomData.Id, false),
                    BaseData = roomData
                };
                return AddRoomInfo(roomInfo);
            }
            
            // Group ids can change, so groups are only looked up by id in the dictionary, never by
            // position.
            if (_groupRoomDic.ContainsKey(roomData.Id))
            {
                return _groupRoomDic[roomData.Id];
            }
            CommonUtility.Debug.LogWarning("GroupRoomList didn't has id " + roomData.Id);
            return null;
        }

        /// <summary>
        /// Replaces a room's info with a newer version from the server. A group that cannot be
        /// found is added without loading local history. The guild, world and country branches
        /// write to their slot, so that room must already exist. In every case an After inquiry
        /// from reconnectTime plus 1 ms is queued for the room.
        /// </summary>
        public void UpdateRoomInfo(RoomInfo newRoomInfo)
        {
            //缺少是群組的時候要重新新增群組
            if (newRoomInfo.BaseData.Type == RoomBaseData.Types.RoomType.Group)
            {
                //找到對應的聊天室
                var roomInfo = _allRoomDatas.Find(data=> data!=null &&  data.roomInfo.BaseData.Id == newRoomInfo.BaseData.Id &&
                                                          data.roomInfo.BaseData.Type == RoomBaseData.Types.RoomType.Group);
                if (roomInfo != null)
                {
                    roomInfo.roomInfo = newRoomInfo;
                }
                else
                {//找不到的話代表新增 
                    roomInfo = AddRoomInfo(newRoomInfo,false);
                }

            }
            else if (newRoomInfo.BaseData.Type == RoomBaseData.Types.RoomType.Guild)
            {
                _guildRoomAllData.roomInfo = newRoomInfo;
            }
            else if (newRoomInfo.BaseData.Type == RoomBaseData.Types.RoomType.World)
            {
                _worldRoomAllData.roomInfo = newRoomInfo;
            }
            else if (newRoomInfo.BaseData.Type == RoomBaseData.Types.RoomType.Country)
            {
                _countryRoomAllData.roomInfo = newRoomInfo;
            }

            var inquire = new InquireChatMsg(){
                Act = InquireChatMsg.Types.InquireAction.After,
                Room = newRoomInfo.BaseData,
                InquireTime = new InquireTime(){ Time = Timestamp.FromDateTime(this.reconnectTime.AddMilliseconds(1).ToUniversalTime())},
            };
            _queueInquireChatMsgs.Enqueue(inquire);
        }

        /// <summary>
        /// Writes the record back to the slot named by its own allRoomDatasIndex, so the record
        /// must come from this list.
        /// </summary>
        public void UpdateRoomAllData(RoomAllData roomAllData)
        {
            _allRoomDatas[roomAllData.allRoomDatasIndex] = roomAllData;
        }

        /// <summary>
        /// Sends the user's reminder on/off choice for the room straight to the map server, using
        /// the room's setting index.
        /// </summary>
        public void ChangeRoomRemindSetting(int roomIndex,bool bRemind)
        {
            NetSystem.C2M_ChatRoomSetSetting(_allRoomDatas[roomIndex].chatRoomSettingIndex,bRemind);
        }

        /// <summary>
        /// When the adapter reports that the room still needs a reminder for this message, the flag
        /// is cleared locally and the highest message id is kept per setting for BatchRoomState to
        /// report. Example: 50 is already queued; a call with 48 leaves 50, and a call with 60
        /// replaces it.
        /// </summary>
        public void ChangeRoomRemindState(int roomIndex, ulong msgId)
        {
            if (ModuleQueryAdapter.CheckChatRoomState(_allRoomDatas[roomIndex].chatRoomSettingIndex,msgId))
            {
                ModuleQueryAdapter.SetChatRoomState(_allRoomDatas[roomIndex].chatRoomSettingIndex,false);
                if (queueRoomState.ContainsKey(_allRoomDatas[roomIndex].chatRoomSettingIndex))
                {
                    if (queueRoomState[_allRoomDatas[roomIndex].chatRoomSettingIndex] < msgId)
                    {
                        queueRoomState[_allRoomDatas[roomIndex].chatRoomSettingIndex] = msgId;
                    }
                }
                else
                {
                    queueRoomState.Add(_allRoomDatas[roomIndex].chatRoomSettingIndex,msgId);
                }
            }
        }

        /// <summary>
        /// Called for the adapter's side effect; the returned flag is not used.
        /// </summary>
        public void CheckRoomRemindState(int roomIndex,ulong msgId)
        {
            ModuleQueryAdapter.CheckChatRoomState(_allRoomDatas[roomIndex].chatRoomSettingIndex,msgId);

        }

        /// <summary>
        /// Leaves a group locally. The group's history file is deleted, the group is removed from
        /// both group lookups, and its Id is set to 0. Because BaseData is shared with the slot in
        /// _allRoomDatas, the slot now counts as gone for CheckRoomExist.
        /// </summary>
        public void LeaveRoomInfo(uint roomId)
        {
            var group = _allRoomDatas.Find(data=> data!=null &&  data.roomInfo.BaseData.Id == roomId &&
                                                  data.roomInfo.BaseData.Type == RoomBaseData.Types.RoomType.Group);

            if (group != null)
            {
                File.Delete(Application.persistentDataPath+ChatPanelInfo.PlayerServerIDPath+group.roomInfo.BaseData.Type.ToString()+"_"+roomId.ToString());

                _groupRoomDic.Remove(group.roomInfo.BaseData.Id);
                _groupRoomList.Remove(group.allRoomDatasIndex);
                group.roomInfo.BaseData.Id = 0;
            }
        }

        /// <summary>
        /// Turns a server message into a display record bound to a local room. It returns null when
        /// GetRoomAllData has no room, which only happens for an unknown group. localSortId starts
        /// as the server id, and ReceiveChatMessage may replace it for placeholders.
        /// </summary>
        private ChatReceiveData TextMsgPro(ChatMessage data)
        {
            ChatReceiveData chatMsgData = new ChatReceiveData();
            chatMsgData.msg = data.Msg.Content;
            chatMsgData.id = data.Id;
            chatMsgData.localSortId = data.Id;
            chatMsgData.localTempId = data.LocalTempId;
            // A private message sent to this player has the player's own id as its room id. The
            // incoming message is rewritten to use the sender's id, so both directions land in the
            // room named after the other player. Example: player 7 writes to player 5; on player
            // 5's client the room id 5 becomes 7 and the message goes to Private_7.
            if (data.Room.Type == RoomBaseData.Types.RoomType.Private && data.Room.Id ==
                ModuleQueryAdapter.CharacterID())
            {
                data.Room.Id = data.Sender.Id;
            }

            // May create a private room for a new partner, as described at GetRoomAllData.
            var targetData = GetRoomAllData(data.Room);
            if (targetData == null)
                return null;
            
            chatMsgData.group.roomNum = targetData.allRoomDatasIndex;
            chatMsgData.group.roomType = targetData.roomInfo.BaseData.Type;
            
            chatMsgData.sender.self = IsMine(data.Sender.Id);
            chatMsgData.sender.sender = GetPlayerName(data.Sender.Id);
            chatMsgData.sender.id = data.Sender.Id;
            // Server time is converted to local time here, and newTime comparisons use local time
            // everywhere after this.
            chatMsgData.sender.time = data.Msg.Time.ToDateTime().ToLocalTime();
            return chatMsgData;
        }
        
        /// <summary>
        /// Main path for a single message, whether it is a server packet or one of the player's own
        /// placeholders. In order, it filters blocked senders, resolves a blocked-echo placeholder,
        /// refreshes guild or country rooms, builds the record, starts a photo download if needed,
        /// creates a placeholder if needed, and then either shows the placeholder or adds a new
        /// server message once per id. History batches pass bUpdate false, so there is no dispatch
        /// per message. Because the method is async void, code after an await runs later while the
        /// caller has already moved on.
        /// </summary>
        public async void ReceiveChatMessage(ChatMessage data,bool bUpdate = true)
        {
            // Called only for its side effect: an unknown sender gets a profile lookup queued.
            GetPlayerName(data.Sender.Id);
            // Dropped messages: a blacklisted sender's ordinary types (those below
            // FakeBroadCastDivider), and another player's SystemBlockByPlayer notice.
            // GuildShareMarker always gets through.
            if ((CheckBlacklist(data.Sender.Id) && (int)data.Msg.Type<(int)MessageInfo.Types.MsgType.FakeBroadCastDivider ||
                 (!IsMine(data.Sender.Id) && data.Msg.Type==MessageInfo.Types.MsgType.SystemBlockByPlayer)) &&
                 data.Msg.Type!=MessageInfo.Types.MsgType.GuildShareMarker)
            {
                return;
            }
            
            // The player's own message came back blocked with a real id and a known temp id. The
            // placeholder's text, type and time are saved to history under the real id, and the
            // placeholder is removed from the pending map.
            if(data.Id != 0 && IsMine(data.Sender.Id) && data.Msg.Type==MessageInfo.Types.MsgType.SystemBlockByPlayer &&
               LocalFakeMsgs.ContainsKey(data.LocalTempId))
            {
                var fakeMsg = LocalFakeMsgs[data.LocalTempId];
                var roomData = GetRoomAllData(data.Room);
                if (Singleton<ChatHistoryManager>.Instance != null)
                {
                    Singleton<ChatHistoryManager>.Instance.SaveHistoryMsg(data.Id,roomData,
                        roomData.roomInfo.BaseData.Type,fakeMsg.msg,fakeMsg.chatMsgType,fakeMsg.sender.time,
                        fakeMsg.sender.id,true);
                }
                LocalFakeMsgs.Remove(data.LocalTempId);
            }

            //檢查是否收到公會或是國家頻道訊息
            if (data.Room.Type == RoomBaseData.Types.RoomType.Guild)
            {
                // A guild or country message may arrive before the room exists or after the player
                // switched, so the room is checked first and GetRoomAllData then returns the
                // current one.
                CheckGuildRoom();
            }
            else if (data.Room.Type == RoomBaseData.Types.RoomType.Country)
            {
                CheckCountryRoom();
            }
            
            ChatReceiveData chatMsgData = new ChatReceiveData();
            chatMsgData = TextMsgPro(data);
            if (chatMsgData == null)
            {
                return;
            }
            // The cast assumes that ChatMsgType values mirror MessageInfo.MsgType number for
            // number.
            chatMsgData.chatMsgType = (ChatMsgType)data.Msg.Type;

            // Photo content is ChatImageData JSON whose localName is relative to
            // persistentDataPath. The image is downloaded only when the file is missing and a URL
            // is present, and the download is capped at photoDownloadSizeLimit bytes.
            if (chatMsgData.chatMsgType == ChatMsgType.Photo)
            {
                ChatImageData imageData = Newtonsoft.Json.JsonConvert.DeserializeObject<ChatImageData>(chatMsgData.msg);
                
                string path = Application.persistentDataPath + imageData.localName;
                
                CommonUtility.Debug.LogWarning("ChatMsgType.Photo");
                // The resolved path must stay inside the data folder; otherwise the download is
                // skipped and the message is shown without its image.
                if (!IsInsideFolder(path, Application.persistentDataPath))
                {
                    CommonUtility.Debug.LogWarning("photo path outside data folder: " + imageData.localName);
                }
                else if (!File.Exists(path) && imageData.downLoadUrl!=null)
                {
                    StorageReference storage_ref = ChatFirebase.GetStorageReference(imageData.downLoadUrl);
                    long maxAllowedSize = ChatPanelInfo.photoDownloadSizeLimit;
                    CommonUtility.Debug.Log(imageData.downLoadUrl);
                    if (storage_ref != null)
                    {
                        // FromCurrentSynchronizationContext runs the write and the dispatch on the
                        // context that was current when the continuation was registered.
                        storage_ref.GetBytesAsync(maxAllowedSize).ContinueWith(async task =>
                        {
                            if (task.IsFaulted || task.IsCanceled)
                            {
                                CommonUtility.Debug.LogWarning(task.Exception.ToString());
                            }
                            else
                            {
                                byte[] bytes = task.Result;
                                // The room folder is created before the write.
                                new FileInfo(path).Directory.Create();

                                System.IO.File.WriteAllBytes(path, bytes);

                                ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                                {
                                    dispatchData = new ChatDispatchData()
                                    {
                                        state = ChatStoreState.UpdateMsg
                                    }
                                });
                            }
                        }, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
                    }
                }
            }

            //如果在發送[會被關鍵字過濾掉的]手動為訊息動態刪除
            if (IsMine(data.Sender.Id) && (int)data.Msg.Type <(int)MessageInfo.Types.MsgType.FakeBroadCastDivider &&
                data.LocalTempId!=0 && data.Id == 0)
            {
                // Reached for the player's own ordinary message that has a temp id but no server
                // id yet, which is the first local echo from SendFakeMsg. The ContainsKey check
                // makes a second echo with the same temp id reuse the existing placeholder.
                var roomData = GetRoomAllData(data.Room);                
                if (!LocalFakeMsgs.ContainsKey(data.LocalTempId))
                {
                    chatMsgData.bFake = true;
                    if (roomData.nowShowData.Count != 0)
                    {
                        // The placeholder sorts after the last shown message by adding
                        // localFakeIdZone to that message's sort id. Example: last localSortId L
                        // gives L plus the zone; an empty room gives the zone alone.
                        chatMsgData.localSortId =  roomData.nowShowData[roomData.nowShowData.Count-1].localSortId + ChatPanelInfo.localFakeIdZone;
                    }
                    else
                    {
                        chatMsgData.localSortId =  ChatPanelInfo.localFakeIdZone;
                    }
                    
                    LocalFakeMsgs.Add(data.LocalTempId,chatMsgData);
                    SaveLocalTempData();
                }
            }

            // Placeholders go only to the UI queue and never into the room's chatReceiveMsgDatas,
            // so the server copy is added on its own when it arrives.
            if (chatMsgData.bFake)
            {
                _mReceiveTextMsgList.Add(chatMsgData);
                
                if (bUpdate)
                {
                    ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                    {
                        dispatchData = new ChatDispatchData()
                        {
                            state = ChatStoreState.UpdateMsg
                        }
                    });
                }
                
                // The scroll is asked for only for the player's own message that is not older than
                // the room's newTime. Awaiting first makes the NeedScroll dispatch come after the
                // UpdateMsg dispatch above instead of in the same call.
                if(IsMine(data.Sender.Id)&& _allRoomDatas[chatMsgData.group.roomNum].newTime <= chatMsgData.sender.time && bUpdate)
                {
                    await new WaitForSeconds(0.001f);
                    ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                    {
                        dispatchData = new ChatDispatchData()
                        {
                            state = ChatStoreState.NeedScroll
                        }
                    });
                }
                
                return;
            }
            
            //如果訊息不存在
            if (_allRoomDatas[chatMsgData.group.roomNum].chatReceiveMsgDatas.Find(x => x.id == data.Id) == null)
            {
                // Server messages are kept once per id within a room; a repeated id causes neither
                // storage nor a dispatch.
                _allRoomDatas[chatMsgData.group.roomNum].chatReceiveMsgDatas.Add(chatMsgData);
                _mReceiveTextMsgList.Add(chatMsgData);
                if (bUpdate)
                {
                    ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                    {
                        dispatchData = new ChatDispatchData()
                        {
                            state = ChatStoreState.CheckToUpdateMsg
                        }
                    });
                }

                // Only the player's own messages move newTime forward. CheckPrivateNum reads that
                // value to find the oldest private room.
                if (IsMine(data.Sender.Id) && _allRoomDatas[chatMsgData.group.roomNum].newTime <= chatMsgData.sender.time && bUpdate)
                {
                    _allRoomDatas[chatMsgData.group.roomNum].newTime = chatMsgData.sender.time;
                    
                    await new WaitForSeconds(0.001f);
                    ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                    {
                        dispatchData = new ChatDispatchData()
                        {
                            state = ChatStoreState.NeedScroll
                        }
                    });
                }
            }
        }
        
        /// <summary>
        /// Puts an already built record in the UI queue without storing it in any room.
        /// </summary>
        public void ReceiveBlackMessage(ChatReceiveData chatReceiveMsgData)
        {
            _mReceiveTextMsgList.Add(chatReceiveMsgData);
        }
        
        /// <summary>
        /// Sends a typed text message to the room at this index. Empty or whitespace text is
        /// rejected, and ClientCheckMsgSend enforces level and cooldown. The order matters:
        /// SendFakeMsg stamps LocalTempId and the time onto this same message object before Send,
        /// so the server echo carries the temp id that matches the placeholder.
        /// </summary>
        public void SendChatMessage(int nowRoomId, string message, MessageInfo.Types.MsgType type)
        {
            if (string.IsNullOrWhiteSpace(message))
            {
                CommonUtility.Debug.LogWarning("msg is empty");
                return;
            }

            if (!CheckRoomExist(nowRoomId))
            {
                CommonUtility.Debug.LogError("沒連到chatserver");
            }

            //檢查是否在cd時間、是否過等級
            if(!ClientCheckMsgSend(nowRoomId))
                return;
            
            var targetData = _allRoomDatas[nowRoomId];

            var chatMessage = new ChatMessage
            {
                Room = targetData.roomInfo.BaseData,
                Msg = new MessageInfo
                {
                    Type = type,
                    Content = message
                },
                Sender = new PlayerBaseData()
                {
                    Id = _playerChatInfo!.Id
                }
            };
            SendFakeMsg(chatMessage);

            Send(OpCode.ChatServerOpCode.ChatMessageRequest, chatMessage);
            
        }

        /// <summary>
        /// Shows an outgoing message as a local placeholder; types at or above FakeBroadCastDivider
        /// get none. Id is forced to 0 so ReceiveChatMessage treats it as not yet confirmed.
        /// </summary>
        public void SendFakeMsg(ChatMessage chatMessage)
        {
            if ((int)chatMessage.Msg.Type < (int)MessageInfo.Types.MsgType.FakeBroadCastDivider)
            {
                chatMessage.Id = 0;

                // The message takes the current temp id, and the counter then moves on.
                chatMessage.LocalTempId = this._localTempId;
                chatMessage.Msg.Time = TimeUtility.ServerUTCNowTimeStamp;
                // The counter wraps from 999 back to 1 and skips any id still pending. Example:
                // 999 is handed out, the counter becomes 1000 and is reset to 1, and if 1 is
                // pending it ends at 2.
                do
                {
                    this._localTempId += 1;
                    if (this._localTempId >= 1000)
                    {
                        this._localTempId = 1;
                    }
                } while (LocalFakeMsgs.ContainsKey(this._localTempId) );
                
                // The local copy of a remark is shown as plain text. The same object is sent
                // afterwards, so SendChatShareMessage sets the type back to ShareRemarks before
                // sending.
                if (chatMessage.Msg.Type == MessageInfo.Types.MsgType.ShareRemarks)
                {
                    chatMessage.Msg.Type = MessageInfo.Types.MsgType.Text;
                }
                
                ReceiveChatMessage(chatMessage);
            }
        }

        /// <summary>
        /// Sends a pending placeholder again with its original localTempId, so the server echo
        /// still resolves the same placeholder. The placeholder is found in the room's nowShowData
        /// by temp id, and its reSendTime is stamped. A photo is uploaded again from the local
        /// file, and the message is sent only after the upload succeeds; any other type is sent at
        /// once.
        /// </summary>
        public void ReSnedMsg(ChatReceiveData data,int nowRoomId)
        {
            {
                var roomData = _allRoomDatas[nowRoomId];

                var chatMessage = new ChatMessage
                {
                    Id = 0,
                    LocalTempId = data.localTempId,
                    Room = roomData.roomInfo.BaseData,
                    Msg = new MessageInfo
                    {
                        Type = (MessageInfo.Types.MsgType)data.chatMsgType,
                        Content = data.msg,
                        Time = TimeUtility.ServerUTCNowTimeStamp
                    },
                    Sender = new PlayerBaseData()
                    {
                        Id = _playerChatInfo!.Id
                    }
                };

                int index =_allRoomDatas[nowRoomId].nowShowData.FindIndex(x => x.bFake
                                                                               && x.id == 0 && x.localTempId == data.localTempId);

                if (data.chatMsgType == ChatMsgType.Photo)
                {
                    ChatImageData imageData = Newtonsoft.Json.JsonConvert.DeserializeObject<ChatImageData>(data.msg);
                    string job_savePath = Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath;
                    job_savePath = Path.Combine(job_savePath, roomData.roomInfo.BaseData.Type.ToString(),
                        roomData.roomInfo.BaseData.Id.ToString());
                    // Removes the room-folder prefix from the stored localName when it is present,
                    // leaving the name used for the player's storage reference.
                    string fileName = imageData.localName.Replace(job_savePath, "");
                    CommonUtility.Debug.LogWarning($"name:{fileName}");

                    StorageReference image_ref = ChatFirebase.GetPlayerStorageReference(fileName);
                    _allRoomDatas[nowRoomId].nowShowData[index].reSendTime = TimeUtility.ServerUtcNow.ToUniversalTime();

                    if (image_ref != null)
                    {
                        image_ref.PutBytesAsync(System.IO.File.ReadAllBytes(Application.persistentDataPath + imageData.localName)
                            , null, null, default(CancellationToken), null).ContinueWith(storageTask =>
                        {
                            if (storageTask.IsFaulted || storageTask.IsCanceled)
                            {
                                CommonUtility.Debug.LogError(storageTask.Exception.ToString());
                            }
                            else
                            {
                                imageData.downLoadUrl = ChatFirebase.GetFixedUploadPath(image_ref.Path);
                                chatMessage.Msg.Content = Newtonsoft.Json.JsonConvert.SerializeObject(imageData);
                                
                                Send(OpCode.ChatServerOpCode.ChatMessageRequest, chatMessage);

                                _allRoomDatas[nowRoomId].nowShowData[index].reSendTime = TimeUtility.ServerUtcNow.ToUniversalTime();
                            }
                        });
                    }
                }
                else
                {
                    Send(OpCode.ChatServerOpCode.ChatMessageRequest, chatMessage);
                    _allRoomDatas[nowRoomId].nowShowData[index].reSendTime =
                        TimeUtility.ServerUtcNow.ToUniversalTime();
                }
            }
        }

        /// <summary>
        /// Client-side gate before sending. World needs the main hall level set by WORLD_OPEN_LV
        /// and must be out of cooldown; country checks only the cooldown; private checks only the
        /// level; guild and group always pass. On success, the world or country stamp is moved to
        /// now unless the matching flag is false.
        /// </summary>
        public bool ClientCheckMsgSend(int nowRoomId,bool bUpdateWorldTime = true, bool bUpdateCountryTime = true)
        {
                var targetData = GetRoomAllDataByRoomIndex(nowRoomId);
                var cooldown = CommonSettingTable.GetValue((int) ChatCommonSettingID.CHAT_COOLDOWN);

                if (targetData.roomInfo.BaseData.Type == RoomBaseData.Types.RoomType.World)
                {
                    if (ModuleQueryAdapter.GetMainHallLv() <
                        CommonSettingTable.GetValue((int) ChatCommonSettingID.WORLD_OPEN_LV))
                    {
                        UISystem.NotifyChatMsg(FormSystem.GetFormatString(UIStringTable.T300511_NeedLevel,CommonSettingTable.GetValue((int) ChatCommonSettingID.WORLD_OPEN_LV)));
                        return false;
                    }
                    
                    // CompareTo returns 1 while the last send plus the cooldown is still in the
                    // future. Example: a 10 s cooldown and a last send at 12:00:00; at 12:00:05
                    // the limit 12:00:10 is later than now, so the message is held back.
                    if (worldCooolDownTime.AddSeconds(cooldown).CompareTo(TimeUtility.ServerUtcNow) == 1)
                    {
                        UISystem.NotifyChatMsg(FormSystem.GetString(UIStringTable.T300512_NoTalkFrequently));
                        return false;
                    }

                    if (bUpdateWorldTime)
                    {
                        worldCooolDownTime = TimeUtility.ServerUtcNow;
                    }
                }
                else if (targetData.roomInfo.BaseData.Type == RoomBaseData.Types.RoomType.Country)
                {
                    if (countryCoolDownTime.AddSeconds(cooldown).CompareTo(TimeUtility.ServerUtcNow) == 1)
                    {
                        UISystem.NotifyChatMsg(FormSystem.GetString(UIStringTable.T300512_NoTalkFrequently));
                        return false;
                    }

                    if (bUpdateCountryTime)
                    {
                        countryCoolDownTime = TimeUtility.ServerUtcNow;
                    }
                }
                else if (targetData.roomInfo.BaseData.Type == RoomBaseData.Types.RoomType.Private)
                {
                    if (ModuleQueryAdapter.GetMainHallLv() <
                        CommonSettingTable.GetValue((int) ChatCommonSettingID.WORLD_OPEN_LV))
                    {
                        UISystem.NotifyChatMsg(FormSystem.GetFormatString(UIStringTable.T300511_NeedLevel,CommonSettingTable.GetValue((int) ChatCommonSettingID.WORLD_OPEN_LV)));
                        return false;
                    }
                }

                return true;
        }
        
        /// <summary>
        /// Sends a shared item as one message whose content is JSON chosen by share type, followed
        /// by an optional remark message, and then hides the mail window. Battle and spy shares are
        /// also reported to the map server. Only an empty normal message is rejected; a type with
        /// no branch below is sent with empty content.
        /// </summary>
        public void SendChatShareMessage(int nowRoomId, ChatShareData chatShareData,string remarkText)
        {
            
            if (string.IsNullOrWhiteSpace(chatShareData.msg) && chatShareData.msgType == ChatMsgType.NormalMsg)
            {
                return;
            }

            if (!CheckRoomExist(nowRoomId))
            {
                CommonUtility.Debug.LogError("沒連到chatserver");
            }

            //檢查是否在cd時間、是否過等級
            if(!ClientCheckMsgSend(nowRoomId))
                return;
            String sendString = "";
            // A place share carries its text, the x and z coordinates and a title.
            if (chatShareData.msgType == ChatMsgType.SharePlace)
            {
                sendString = Newtonsoft.Json.JsonConvert.SerializeObject(new ChatSharePlaceData()
                {
                    content = chatShareData.msg,
                    shareCoordinateX = chatShareData.shareCoordinate.x,
                    shareCoordinateZ = chatShareData.shareCoordinate.z,
                    shareTitle = chatShareData.typeStr
                });
            }
            else if(chatShareData.msgType == ChatMsgType.ShareFight || chatShareData.msgType == ChatMsgType.ShareSpyInfo)
            {
                //分享到聊天室
                sendString = Newtonsoft.Json.JsonConvert.SerializeObject(new ChatShareMailData()
                {
                    Guid = chatShareData.Guid,
                    playerId = chatShareData.shareMailPlayerUid,
                    mailTitle = chatShareData.mailMainTitle,
                    mailSubTitle = chatShareData.mailSubTitle,
                    Time = chatShareData.Time
                });
                //分享到服務器
                NetSystem.C2M_ShareBattleReport(
                    chatShareData.Guid,
                    chatShareData.Time, 1);
            }else if (chatShareData.msgType == ChatMsgType.SharePvp)
            {
                sendString = Newtonsoft.Json.JsonConvert.SerializeObject(new ChatSharePvpData()
                {
                    pvpUid = chatShareData.pvpUid,
                    shareTitle = chatShareData.pvpTitle,
                    content = chatShareData.pvpContent
                });
            }                
            var chatMessage = new ChatMessage
            {
                Room = _allRoomDatas[nowRoomId].roomInfo.BaseData,
                Msg = new MessageInfo
                {
                    Type  = (MessageInfo.Types.MsgType)chatShareData.msgType,
                    Content = sendString
                },
                Sender = new PlayerBaseData()
                {
                    Id = _playerChatInfo!.Id
                }
            };
            SendFakeMsg(chatMessage);

            Send(OpCode.ChatServerOpCode.ChatMessageRequest, chatMessage);
            
            // The remark goes as a second message, cut to 240 characters. Example: a 300-character
            // remark keeps its first 240.
            if (remarkText != "")
            {
                if (remarkText.Length > 240)
                {
                    remarkText = remarkText.Substring(0, 240);
                }
                var chatMessage1 = new ChatMessage
                {
                    Room = _allRoomDatas[nowRoomId].roomInfo.BaseData,
                    Msg = new MessageInfo
                    {
                        Type = MessageInfo.Types.MsgType.ShareRemarks,
                        Content = remarkText
                    },
                    Sender = new PlayerBaseData()
                    {
                        Id = _playerChatInfo!.Id
                    }
                };
                SendFakeMsg(chatMessage1);
                // SendFakeMsg changed the type to Text for the local copy, so it is set back here
                // before the server gets it.
                chatMessage1.Msg.Type = MessageInfo.Types.MsgType.ShareRemarks;
                Send(OpCode.ChatServerOpCode.ChatMessageRequest, chatMessage1);
            }

            UISystem.SendUIEvent("WndForm_Mail",UIEventID.SetVisible,false);
        }

        /// <summary>
        /// Authenticates with the chat server using the stored chat id, player id and token, with
        /// ReloginType as the origin.
        /// </summary>
        public void SendChatLogin()
        {
            var cSubmitPlayerData = new SubmitPlayerData
            {
                ChatId = _playerChatInfo!.ChatId,
                BaseData = new PlayerBaseData() {Id = _playerChatInfo.Id},
                Token = _playerChatInfo.Token,
                Type = (SubmitPlayerData.Types.origin) this.ReloginType
            };
            Send(OpCode.ChatServerOpCode.ChatAuthenticate, cSubmitPlayerData);
        }

        //需要reset的時候才傳true
        public void SendChatRoomListRequest(DateTime dateTime,bool reset)
        {
            // Prepares chat after a connect. A non-zero player id on entry marks a reconnect, so
            // it must be read before the id is updated below. With reset true, every file directly
            // inside the per-server folder is deleted; room subfolders such as photos are kept
            // because GetFiles lists only the top level. After InitRoomData, the contact,
            // blacklist, invite and group lists are requested, followed by one InquireChatMsgAfter
            // from reconnectTime plus 1 ms on a reconnect or from _lastDateTime on a first login.
            bool bre = _chatPlayerId != 0;

            if (ModuleQueryAdapter.CharacterID() != 0 &&NetSystem.IsConnected(ServerConnectorType.MapServer))
            {
                _chatPlayerId = (uint) ModuleQueryAdapter.CharacterID();
            }

            if (reset)
            {
                //刪除歷史紀錄
                string saveDir = Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath;
                if (Directory.Exists(saveDir))
                {
                    DirectoryInfo di = new DirectoryInfo(saveDir);
                    FileInfo[] fileinfo = di.GetFiles();
                    foreach (FileInfo file in fileinfo)
                    {
                        file.Delete();
                    }
                }
            }
            _lastDateTime = Singleton<ChatHistoryManager>.Instance.GetLastDateTime();
            //如果是重連的狀況，就從上次登出時間查詢上次登出到重新連線的訊息
            if (bre)
            {
                // On a reconnect the last stored time becomes the catch-up start, and every
                // standing room is flagged for one requery.
                reconnectTime = this._lastDateTime;
                requeryFlag |= RequeryFlag_All;
            }
            
            //初始化聊天會話，創建群組與私訊聊天會話
            InitRoomData();
            //拉取群組與私訊好友列表
            Send(OpCode.ChatServerOpCode.ChatContactListRequest,new EmptyMessage());
            Send(OpCode.ChatServerOpCode.BlackListRequest,new EmptyMessage());
            Send(OpCode.ChatServerOpCode.HasSendInviteListRequest,new EmptyMessage());
            //拉取邀請好友列表
            Send(OpCode.ChatServerOpCode.ContactListRequest,new EmptyMessage());
            Send(OpCode.ChatServerOpCode.ChatGroupAddResponse,new EmptyMessage());
            
            //拉取從上次登出到這次登入的訊息
            Send(OpCode.ChatServerOpCode.InquireChatMsgAfter, new InquireTime()
            {
                Time = bre
                    ? Timestamp.FromDateTime(this.reconnectTime.AddMilliseconds(1).ToUniversalTime())
                    : Timestamp.FromDateTime(_lastDateTime.ToUniversalTime())
            });
        }

        /// <summary>
        /// Stores new chat credentials and reports whether they point to a different chat server id
        /// than the ones already held; the first call always returns false.
        /// </summary>
        public bool SetChatInfo(PlayerChatInfo chatInfo)
        {
            bool isChatServerChange = _playerChatInfo!=null && _playerChatInfo.ChatId != chatInfo.ChatId;
            _playerChatInfo = chatInfo;
            return isChatServerChange;
        }

        public void Connect(PlayerChatInfo chatInfo)
        {
            NetSystem.Connect(ServerConnectorType.ChatServer,chatInfo.ChatIp,chatInfo.ChatPort);
        }

        public void Disconnect()
        {
            NetSystem.Disconnect(ServerConnectorType.ChatServer);
        }
        
        public bool CheckBuddyList(uint playerId)
        {
            if (BuddyList.Contains(playerId))
            {
                return true;
            }
            return false;
        }
        
        public bool CheckBlacklist(uint playerId)
        {
            if (Blacklist.Contains(playerId))
            {
                return true;
            }
            return false;
        }
         
        public bool CheckBuddyInviteList(uint playerId)
        {
            if (BuddyInviteList.Contains(playerId))
            {
                return true;
            }
            return false;
        } 
        
        public bool CheckHasSendInviteList(uint playerId)
        {
            if (HasSendInviteList.Contains(playerId))
            {
                return true;
            }
            return false;
        }

        public void RemoveAlreadyInviteList(uint playerId)
        {
            if (HasSendInviteList.Contains(playerId))
            {
                HasSendInviteList.Remove(playerId);
            }
        }
        
        /// <summary>
        /// The reply is always stamped with the player's own character id as the replying player,
        /// whatever the caller set.
        /// </summary>
        public void AddBuddyReply(AddBuddyReply addBuddyReply)
        {
            addBuddyReply.ReplyPlayer = new PlayerBaseData
            {
                Id = (uint) ModuleQueryAdapter.CharacterID()
            };
            Send(OpCode.ChatServerOpCode.AddBuddyReply, addBuddyReply);
        }

        public void CreateRoomRequest(RoomInfo roomInfo)
        {
            Send(OpCode.ChatServerOpCode.CreateRoomRequest, roomInfo); 
        }
        
        public void AddBuddyRequest(PlayerBaseData playerBaseData)
        {
            Send(OpCode.ChatServerOpCode.AddBuddyRequest, playerBaseData);
            ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
            {
                dispatchData = new ChatDispatchData()
                {
                    state = ChatStoreState.UpdateInvite,
                }
            });
        }
        
        public void RemoveBuddyRequest(PlayerBaseData playerBaseData)
        {
            Send(OpCode.ChatServerOpCode.RemoveBuddyRequest, playerBaseData);
        }
        
        public void AddBlacklistRequest(PlayerBaseData playerBaseData)
        {
            Send(OpCode.ChatServerOpCode.AddBlacklistRequest, playerBaseData);
        }
        
        public void RemoveBlacklistRequest(PlayerBaseData playerBaseData)
        {
            Send(OpCode.ChatServerOpCode.RemoveBlacklistRequest, playerBaseData);
        }
        
        public void AddRoomMemberRequest(RoomMemberChange roomMemberChange)
        {
            Send(OpCode.ChatServerOpCode.AddRoomMemberRequest, roomMemberChange); 
        }
        
        public void RemoveRoomMemberRequest(RoomMemberChange roomMemberChange)
        {
            Send(OpCode.ChatServerOpCode.RemoveRoomMemberRequest, roomMemberChange); 
        }

        public void QuitRoomRequest(RoomBaseData roomBaseData)
        {
            Send(OpCode.ChatServerOpCode.QuitRoomRequest,new RoomBaseData(roomBaseData));
        }
        
        /// <summary>
        /// Checks a new group title before sending. Sensitive words, a length below MIN_GROUP_NAME
        /// or a length above MAX_GROUP_NAME each show a notice and stop. Both bounds are inclusive:
        /// with a minimum of 2 and a maximum of 10, lengths 2 to 10 are sent.
        /// </summary>
        public void ChangeGroupTitle(RoomEditTitle roomEditTitle)
        {
            if (SensitiveContentUtility.IsContainSensitiveContent(roomEditTitle.Title))
            {
                UISystem.NotifySensitveContent();
                return;
            }

            if (roomEditTitle.Title.Length < CommonSettingTable.GetData((int)ChatCommonSettingID.MIN_GROUP_NAME).Value)
            {
                UISystem.NotifyChatMsg(
                    string.Format(FormSystem.GetString(UIStringTable.T300545_GroupNameToShort), CommonSettingTable.GetData((int)ChatCommonSettingID.MIN_GROUP_NAME).Value));
                return;
            }
            
            if (roomEditTitle.Title.Length > CommonSettingTable.GetData((int)ChatCommonSettingID.MAX_GROUP_NAME).Value)
            {
                UISystem.NotifyChatMsg(
                    string.Format(FormSystem.GetString(UIStringTable.T300528_GroupNameToLong), CommonSettingTable.GetData((int)ChatCommonSettingID.MAX_GROUP_NAME).Value));
                return;
            }
            Send(OpCode.ChatServerOpCode.RoomRename, roomEditTitle);
        }

        public void TranslateMsg(C2Chat_Translate translatContent)
        {
            Send(OpCode.ChatServerOpCode.Translate,translatContent);
        }

        //bLogin 是判斷剛登入要拉的訊息，一開始是拉第一個聊天室最新的訊息，拉到利登出時間的訊息
        public void GetChatMsgInquire(RoomAllData roomAllData, bool bLogin,InquireChatMsg.Types.InquireAction act = InquireChatMsg.Types.InquireAction.Before)
        {
            // Picks the start time of the inquiry. A login inquiry for a room that never had times
            // asks Before now, which gives the latest page. A login inquiry for a known room
            // starts at _lastDateTime plus 1 ms with the given action. A paging inquiry starts at
            // lastTime, which is the oldest message already loaded. The request is only queued;
            // BatcRoomHistory sends it.
            Timestamp cTimestamp;
            
            if (bLogin)
            {
                //判斷要請求的聊天訊息與上次登出做對照
                if (roomAllData.newTime == DateTime.MinValue && roomAllData.lastTime == DateTime.MinValue)
                {
                    cTimestamp = Timestamp.FromDateTime(TimeUtility.ServerUtcNow.ToUniversalTime());
                    act = InquireChatMsg.Types.InquireAction.Before;
                }
                else
                {
                    cTimestamp = Timestamp.FromDateTime(_lastDateTime.AddMilliseconds(1).ToUniversalTime());
                }
            }
            else
            {
                cTimestamp = Timestamp.FromDateTime(roomAllData.lastTime.ToUniversalTime());
            }

            var request = new InquireChatMsg()
            {
                Act = act,
                Room = roomAllData.roomInfo.BaseData,
                InquireTime = new InquireTime(){Time = cTimestamp},
            };
            _queueInquireChatMsgs.Enqueue(request);
        }
        
        public List<uint> GetBuddyInviteList()
        {
            return this.BuddyInviteList;
        }
        
        public List<uint> GetBlacklist()
        {
            return this.Blacklist;
        }
         
        public List<uint> GetBuddyList()
        {
            return this.BuddyList;
        }
        
        /// <summary>
        /// Each packet either removes or adds every listed id. An added invite also drops the
        /// player's own sent invite to that player. A name lookup is made for each id, so its
        /// profile gets queued.
        /// </summary>
        public void BuddyInviteListUpdate(Packet packet)
        {
            CommonUtility.Debug.LogWarning("BuddyInviteListUpdate");
            var buddyInviteList = packet.ReadMessage<ChatList>();
            for (int i = 0; i < buddyInviteList.PlayerList.Count; i++)
            {
                var playerId = buddyInviteList.PlayerList[i];
                if (buddyInviteList.IsRemove)
                {
                    BuddyInviteList.Remove(playerId);
                }
                else
                {
                    if (BuddyInviteList.Contains(playerId) == false)
                    {
                        BuddyInviteList.Add(playerId);
                    }
                    Singleton<ChatNetManager>.Instance.RemoveAlreadyInviteList(playerId);
                }
                GetPlayerName(playerId);
            }
            
            ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
            {
                dispatchData = new ChatDispatchData()
                {
                    state = ChatStoreState.UpdateMsg
                }
            });
        }
        
        
        /// <summary>
        /// A new buddy is taken off the invite list. If this client made the request, a
        /// SystemFriend message naming the buddy is sent into the private room with that buddy.
        /// </summary>
        public void BuddyListUpdate(Packet packet)
        {
            CommonUtility.Debug.LogWarning("BuddyListUpdate");
            var chatList = packet.ReadMessage<ChatList>();
            for (int i = 0; i < chatList.PlayerList.Count; i++)
            {
                var playerId = chatList.PlayerList[i];
                if (chatList.IsRemove)
                {
                    BuddyList.Remove(playerId);
                }
                else
                {
                    if (BuddyList.Contains(playerId) == false)
                    {
                        BuddyList.Add(playerId);
                        BuddyInviteList.Remove(playerId);
                        if (IsMine(chatList.RequestId))
                        {
                            var message = new ChatMessage
                            {
                                Room = new RoomBaseData
                                {
                                    Id = playerId,
                                    Type = RoomBaseData.Types.RoomType.Private
                                },
                                Msg = new MessageInfo
                                {
                                    Type = MessageInfo.Types.MsgType.SystemFriend,
                                    Content = playerId.ToString()
                                },
                                Sender = new PlayerBaseData()
                                {
                                    Id = _playerChatInfo!.Id
                                }
                            };
                        
                            Send(OpCode.ChatServerOpCode.ChatMessageRequest, message);
                        }
                    }
                }
                GetPlayerName(playerId);
            }
            ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
            {
                dispatchData = new ChatDispatchData()
                {
                    state = ChatStoreState.UpdateMsg
                }
            });
        }
        
        /// <summary>
        /// Adds or removes blacklisted ids, avoiding duplicates. ReceiveChatMessage reads this list
        /// to drop messages from those senders.
        /// </summary>
        public void BlacklistUpdate(Packet packet)
        {
            CommonUtility.Debug.LogWarning("BlacklistUpdate");
            var chatList = packet.ReadMessage<ChatList>();
            for (int i = 0; i < chatList.PlayerList.Count; i++)
            {
                var playerId = chatList.PlayerList[i];
                if (chatList.IsRemove)
                {
                    Blacklist.Remove(playerId);
                }
                else
                {
                    if (Blacklist.Contains(playerId) == false)
                    {
                        Blacklist.Add(playerId);
                    }
                }
                GetPlayerName(playerId);
            }
            ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
            {
                dispatchData = new ChatDispatchData()
                {
                    state = ChatStoreState.UpdateMsg
                }
            });
        }
        
        /// <summary>
        /// Tracks invites the player has sent; BuddyInviteListUpdate also removes entries when the
        /// other player's invite arrives.
        /// </summary>
        public void HasSendInviteListUpdate(Packet packet)
        {
            CommonUtility.Debug.LogWarning("HasSendInviteListUpdate");
            var chatList = packet.ReadMessage<ChatList>();
            for (int i = 0; i < chatList.PlayerList.Count; i++)
            {
                var playerId = chatList.PlayerList[i];
                if (chatList.IsRemove)
                {
                    HasSendInviteList.Remove(playerId);
                }
                else
                {
                    if (HasSendInviteList.Contains(playerId) == false)
                    {
                        HasSendInviteList.Add(playerId);
                    }
                }

                GetPlayerName(playerId);
            }

            ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
            {
                dispatchData = new ChatDispatchData()
                {
                    state = ChatStoreState.UpdateMsg
                }
            });
        }
        
        /// <summary>
        /// Applies member changes to a known group room; packets for unknown groups only cause the
        /// refresh. Add appends the listed members, Remove filters them out, and OwnerChange sets
        /// the owner. When this player made an add or remove, a system message
        /// "executorId,firstMemberId" is sent, with the plural type when more than one member
        /// changed.
        /// </summary>
        public void UpdaterRoomMember(Packet packet)
        {
            CommonUtility.Debug.LogWarning("UpdaterRoomMember");
            RoomMemberUpdateData roomUpdate =packet.ReadMessage<RoomMemberUpdateData>();
            RoomAllData roomData;
            if (_groupRoomDic.TryGetValue(roomUpdate.Room.BaseData.Id, out roomData))
            {
                switch (roomUpdate.Type)
                {
                    case RoomMemberUpdateData.Types.UpdateType.Add:
                        roomData.roomInfo.Members.AddRange(roomUpdate.Room.Members);
                        if (IsMine(roomUpdate.Executor.Id))
                        {
                            ChatMessage roomMessage = new ChatMessage
                            {
                                Room = roomUpdate.Room.BaseData,
                                Msg = new MessageInfo
                                {
                                    Type = roomUpdate.Room.Members.Count>1
                                        ?MessageInfo.Types.MsgType.SystemGroupAddMebers:MessageInfo.Types.MsgType.SystemGroupAddMeber,
                                    Content = roomUpdate.Executor.Id +","+roomUpdate.Room.Members[0]
                                },
                                Sender = new PlayerBaseData()
                                {
                                    Id = _playerChatInfo!.Id
                                }
                            };
                            
                            Send(OpCode.ChatServerOpCode.ChatMessageRequest, roomMessage); 
                        }
                        break;
                    case RoomMemberUpdateData.Types.UpdateType.Remove:
                        // Removal keeps the order of the members that remain. Example: members
                        // [1,2,3,4] with [2,4] removed become [1,3].
                        HashSet<uint> removeSet = new HashSet<uint>();
                        for (int i = 0; i < roomUpdate.Room.Members.Count; i++)
                        {
                            removeSet.Add(roomUpdate.Room.Members[i]);
                        }

                        List<uint> newRoomList = new List<uint>();
                        for (int i = 0; i < roomData.roomInfo.Members.Count; i++)
                        {
                            var playerId = roomData.roomInfo.Members[i];
                            if (!removeSet.Contains(playerId))
                            {
                                newRoomList.Add(playerId);
                            }
                        }
                        roomData.roomInfo.Members.Clear();
                        roomData.roomInfo.Members.AddRange(newRoomList);

                        // An owner of 0 means the packet carries no new owner, so the current one
                        // is kept.
                        if (roomUpdate.Room.Owner !=0)
                        {
                            roomData.roomInfo.Owner = roomUpdate.Room.Owner;
                        }
                        
                        if (IsMine(roomUpdate.Executor.Id))
                        {
                            ChatMessage roomMessage = new ChatMessage
                            {
                                Room = roomUpdate.Room.BaseData,
                                Msg = new MessageInfo
                                {
                                    Type = roomUpdate.Room.Members.Count>1
                                        ?MessageInfo.Types.MsgType.SystemGroupDelectMebers:MessageInfo.Types.MsgType.SystemGroupDelectMeber,
                                    Content = roomUpdate.Executor.Id +","+roomUpdate.Room.Members[0]
                                },
                                Sender = new PlayerBaseData()
                                {
                                    Id = _playerChatInfo!.Id
                                }
                            };
                            
                            Send(OpCode.ChatServerOpCode.ChatMessageRequest, roomMessage); 
                        }
                        break;
                    case RoomMemberUpdateData.Types.UpdateType.OwnerChange:
                        roomData.roomInfo.Owner = roomUpdate.Room.Owner;
                        break;
                }
            }

            ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
            {
                dispatchData = new ChatDispatchData()
                {
                    state = ChatStoreState.UpdateMsg
                }
            });
        }

        /// <summary>
        /// Handles room-level changes. Leave clears the group locally. Add creates or updates the
        /// room, and then queues a login-style inquiry for its messages. TitleChange replaces the
        /// room info and refreshes the UI.
        /// </summary>
        public void UpdaterRoomState(Packet packet)
        {
            CommonUtility.Debug.LogWarning("UpdaterRoomState");
            RoomUpdateData roomUpdate =packet.ReadMessage<RoomUpdateData>();
            if (roomUpdate.Type == RoomUpdateData.Types.UpdateType.Leave)
            {
                LeaveRoomInfo(roomUpdate.Room.BaseData.Id);
                //舊的已存在的聊天頻道剛被剔除的處理，可能會造成聊天搜索布告欄過濾查詢錯誤，歷史紀錄要刪除，可能會讓msgid是oldNum,重發訊息的時候錯誤
                ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                {
                    dispatchData = new ChatDispatchData()
                    {
                        state = ChatStoreState.UpdateMsg
                    }
                });
                return;
            }else if (roomUpdate.Type == RoomUpdateData.Types.UpdateType.Add)
            {
                UpdateRoomInfo(roomUpdate.Room);

                // When this player owns the new group, the UI is told to open it, and a system
                // message announcing the owner and one other member is sent.
                if (IsMine(roomUpdate.Room.Owner))
                {
                    var newGroupRoom = Singleton<ChatNetManager>.Instance.GetRoomAllData(roomUpdate.Room.BaseData);
                    ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                    {
                        dispatchData = new ChatDispatchData()
                        {
                            state = ChatStoreState.NewRoomCreate,
                            shareData = new ChatShareData()
                            {
                                roomIndex = newGroupRoom.allRoomDatasIndex
                            }
                        }
                    });

                    //如果是自己創建的新群組，會發送系統訊息
                    var index = 0;
                    // Takes the first member who is not the owner. Example: members [owner, 9, 12]
                    // give index 1 and the content "ownerId,9".
                    if (roomUpdate.Room.Members[index] == roomUpdate.Room.Owner)
                    {
                        index++;
                    }
                    
                    ChatMessage roomMessage = new ChatMessage
                    {
                        Room = roomUpdate.Room.BaseData,
                        Msg = new MessageInfo
                        {
                            Type = MessageInfo.Types.MsgType.SystemGroupAddMebers,
                            Content = roomUpdate.Room.Owner +","+roomUpdate.Room.Members[index]
                        },
                        Sender = new PlayerBaseData()
                        {
                            Id = _playerChatInfo!.Id
                        }
                    };
                            
                    Send(OpCode.ChatServerOpCode.ChatMessageRequest, roomMessage); 
                }
                else
                {
                    ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                    {
                        dispatchData = new ChatDispatchData()
                        {
                            state = ChatStoreState.UpdateMsg
                        }
                    });
                }
                GetChatMsgInquire(GetRoomAllData(roomUpdate.Room.BaseData),true);
                return;
            }
            else if(roomUpdate.Type == RoomUpdateData.Types.UpdateType.TitleChange)
            {
                UpdateRoomInfo(roomUpdate.Room);

                ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                {
                    dispatchData = new ChatDispatchData()
                    {
                        state = ChatStoreState.UpdateMsg
                    }
                });
            }
        }

        /// <summary>
        /// Handles one page of room history. Messages are sorted by ascending id, the room's list
        /// of loaded id ranges is extended or merged, and lastTime becomes the oldest message's
        /// time. A short page asks for older messages. Stored messages in the newest range that are
        /// not shown yet are queued, and new messages go newest-first through ReceiveChatMessage
        /// without a dispatch per message. One UpdateMsg ends it.
        /// </summary>
        public void ChatMessageResponse(Packet packet)
        {
            CommonUtility.Debug.LogWarning("ChatMessageResponse");

            ChatMsgList chatMsgList = packet.ReadMessage<ChatMsgList>();
            if (chatMsgList == null)
            {
                return;
            }
            
            List<ChatMessage> chatMessageList = new List<ChatMessage>();
            var targetData =GetRoomAllData(chatMsgList.Room);
            if(chatMsgList.List.Count!=0){
               foreach (var message in chatMsgList.List)
                {
                    chatMessageList.Add(message);
                }
               chatMessageList.Sort((x,y)=> x.Id.CompareTo(y.Id));

               // A new range is recorded when there is none yet or the page reaches past the
               // newest range's top; the reminder state is then checked against the newest id.
               // Otherwise a page that starts below the range only lowers its start. Example:
               // range 100–150 and page 140–180 add range 140–180.
               if (targetData.chatHistoryDateZone.Count==0 ||
                   targetData.chatHistoryDateZone[targetData.chatHistoryDateZone.Count-1].to < chatMessageList[chatMessageList.Count-1].Id)
               {
                   Singleton<ChatNetManager>.Instance.CheckRoomRemindState(targetData.allRoomDatasIndex,chatMessageList[chatMessageList.Count-1].Id);
                   targetData.chatHistoryDateZone.Add(new ChatHistoryDateUid
                   {
                       from = chatMessageList[0].Id,
                       to = chatMessageList[chatMessageList.Count-1].Id
                   });
               }
               else if(targetData.chatHistoryDateZone[targetData.chatHistoryDateZone.Count-1].from > chatMessageList[0].Id)
               {
                   targetData.chatHistoryDateZone[targetData.chatHistoryDateZone.Count-1].from =
                       chatMessageList[0].Id;
               }
               
               // The oldest time in the page becomes lastTime, which a paging inquiry uses as its
               // start.
               targetData.lastTime = chatMessageList[0].Msg.Time.ToDateTime().ToLocalTime();
               
               // A page with fewer than 20 messages queues another inquiry for older messages.
               if (chatMsgList.List.Count < 20)
               {
                    GetChatMsgInquire(targetData,false);
               }
               
               // Merges the newest range into earlier ones while they touch or overlap. Example:
               // [100–150] and [140–180]; 140 is not above 150, so they become [100–180].
               if (targetData.chatHistoryDateZone.Count >1)
               {
                   int nowNum = targetData.chatHistoryDateZone.Count;
                   if (targetData.chatHistoryDateZone[nowNum-1].from >= chatMessageList[0].Id)
                   {
                       targetData.chatHistoryDateZone[nowNum-1].from = chatMessageList[0].Id;
                       while (nowNum > 1)
                       {
                           if (targetData.chatHistoryDateZone[nowNum-1].from > targetData.chatHistoryDateZone[nowNum-2].to)
                           {
                               break;
                           }
                           targetData.chatHistoryDateZone[nowNum-2].to =targetData.chatHistoryDateZone[nowNum-1].to;
                           targetData.chatHistoryDateZone.RemoveAt(nowNum-1);
                           nowNum = targetData.chatHistoryDateZone.Count;
                       }
                   }
               }
                
            }else if (targetData.chatHistoryDateZone.Count == 0)
            {
                // An empty first page leaves a 0–0 range so the code below always has a last range
                // to read.
                targetData.chatHistoryDateZone.Add(new ChatHistoryDateUid()
                {
                    from = 0,
                    to = 0,
                });
            }


            // Stored records from the newest range's start upward that are neither in
            // historyMsgIds nor queued are queued for the UI, with localSortId reset to their
            // server id.
            ulong checkUid = targetData.chatHistoryDateZone[targetData.chatHistoryDateZone.Count-1].from;
            //目前已上架資料保存
            foreach (ChatReceiveData msg in  targetData.chatReceiveMsgDatas.FindAll(x => x.id >= checkUid))
            {
                //要在返回的訊息可包含，且訊息池沒有存在的訊息
                if (!targetData.historyMsgIds.Contains(msg.id) &&
                    _mReceiveTextMsgList.FindIndex(x=>x.id == msg.id) ==-1)
                {
                    msg.localSortId = msg.id;
                    _mReceiveTextMsgList.Add(msg);
                    targetData.historyMsgIds.Add(msg.id);
                    if (msg.chatMsgType == ChatMsgType.SharePlace)
                    {
                        var chatShareData = Newtonsoft.Json.JsonConvert.DeserializeObject<ChatSharePlaceData>(msg.msg);

                    }
                }
            }
            Singleton<ChatHistoryManager>.Instance.SaveHistoryDateTime(targetData);
            
            // Newest-first order, and ids already in historyMsgIds are skipped.
            chatMessageList.Reverse();
            foreach (ChatMessage message in chatMessageList)
            {
                if (!targetData.historyMsgIds.Contains(message.Id)) 
                {
                    Singleton<ChatNetManager>.Instance.ReceiveChatMessage(message,false);
                }
            }
            

            ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
            {
                dispatchData = new ChatDispatchData()
                {
                    state = ChatStoreState.UpdateMsg
                }
            });
        }
        
        /// <summary>
        /// Creates a private room for each player listed with unread messages who has no room yet.
        /// AddRoomInfo sets the title to the player's name. It then reloads the pending
        /// placeholders from disk.
        /// </summary>
        public void UnreadPrivateListResponse(Packet packet)
        {
            CommonUtility.Debug.LogWarning("UnreadPrivateListResponse");
            var  privateListResponse = packet.ReadMessage<ChatPlayerList>();
            for(int i = 0;i< privateListResponse.Players.Count;++i)
            {
                //如果無此聊天室新增
                if (!_privateRoomList.ContainsKey(privateListResponse.Players[i]))
                {
                    var newRoomInfo = new RoomInfo
                    {
                        Title = "",
                        BaseData = new RoomBaseData
                        {
                            Id = privateListResponse.Players[i],
                            Type = RoomBaseData.Types.RoomType.Private
                        }
                    };
                
                    AddRoomInfo(newRoomInfo); 
                }
            }

            LoadLocalTempData();
        }
        public void RoomGroupChangeTitle(Packet packet)
        {
            CommonUtility.Debug.LogWarning("RoomGroupChangeTitle");
        }

        /// <summary>
        /// Stores the translated text by message id and refreshes the UI so it can be shown.
        /// </summary>
        public void TranslateResponse(Packet packet)
        {
            CommonUtility.Debug.LogWarning("TranslateResponse");
            var translatContent = packet.ReadMessage<Chat2C_Translate>();
            TranslateMsgs[translatContent.Id] = translatContent.Word;
            
            ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
            {
                dispatchData = new ChatDispatchData()
                {
                    state = ChatStoreState.UpdateMsg
                }
            });
        }

        /// <summary>
        /// Stores a full profile and its fetch time, and clears the player from the wait list. The
        /// refresh is dispatched only once the wait list is empty, so a batch of answers causes one
        /// UI update after the last one.
        /// </summary>
        public void SetPlayerData(M2CQueryPlayerProfile playerData)
        {
            if (!_playerDataList.ContainsKey(playerData.CharacterId))
            {
                _playerLastUpdateTime.Add(playerData.CharacterId,DateTime.Now.ToLocalTime());
                _playerDataList.Add(playerData.CharacterId, playerData );
            }
            else
            {
                _playerLastUpdateTime[playerData.CharacterId] = DateTime.Now.ToLocalTime();
                _playerDataList[playerData.CharacterId]  = playerData;
            }
            
            if (_waitUpdateUids.Contains(playerData.CharacterId))
            {
                _waitUpdateUids.Remove(playerData.CharacterId);
                
            }

            //拿到所有要更新的回應後，做一次UI刷新
            if (_waitUpdateUids.Count == 0)
            {
                ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                {
                    dispatchData = new ChatDispatchData()
                    {
                        state = ChatStoreState.UpdateMsg
                    }
                });
            }

        }

        /// <summary>
        /// Updates only the guild, rank and power fields of a cached profile and stamps its
        /// Timestamp with the current server time. The dictionary indexer throws
        /// KeyNotFoundException when the player has no entry, so SetPlayerData must have run for
        /// this player first.
        /// </summary>
        public void UpdatePlayerData(M2CQueryPlayerProfile playerData)
        {
            _playerDataList[playerData.CharacterId].Timestamp = Timestamp.FromDateTimeOffset(
                TimeUtility.ServerUtcNow.ToUniversalTime());
            _playerDataList[playerData.CharacterId].GuildJob = playerData.GuildJob;
            _playerDataList[playerData.CharacterId].GuildName = playerData.GuildName;
            _playerDataList[playerData.CharacterId].EmpirePostion = playerData.EmpirePostion;
            _playerDataList[playerData.CharacterId].CountryPostion = playerData.CountryPostion;
            _playerDataList[playerData.CharacterId].BattlePower = playerData.BattlePower;

            _playerLastUpdateTime[playerData.CharacterId] = DateTime.Now.ToLocalTime();

            if (_waitUpdateUids.Contains(playerData.CharacterId))
            {
                _waitUpdateUids.Remove(playerData.CharacterId);
                
            }

            //拿到所有要更新的回應後，做一次UI刷新
            if (_waitUpdateUids.Count == 0)
            {
                ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                {
                    dispatchData = new ChatDispatchData()
                    {
                        state = ChatStoreState.UpdateMsg
                    }
                });
            }
        }

        /// <summary>
        /// Returns the country color from the cached profile, or the fixed default when the player
        /// is unknown or belongs to none of the four listed countries. The player's own id has no
        /// special case and also uses the cache.
        /// </summary>
        public Color GetPlayerNameColor(uint playerId)
        {
            Color color = new Color(4292135092);

            if (_playerDataList.ContainsKey(playerId))
            {
               
                if (_playerDataList[playerId].CountryId == (uint)CommonDefine.CountryId.Wei)
                {
                    color = WeiColor;
                }
                else if(_playerDataList[playerId].CountryId == (uint)CommonDefine.CountryId.Shu)
                {
                    color = ShuColor;
                }
                else if(_playerDataList[playerId].CountryId == (uint)CommonDefine.CountryId.Wu)
                {
                    color = WuColor;
                }else if (_playerDataList[playerId].CountryId == (uint)CommonDefine.CountryId.Qun)
                {
                    color = QunColor;
                }
            }

            return color;
        }

        /// <summary>
        /// Returns a title icon path or "". The player's own ranks come from the adapter and other
        /// players' ranks from the cache; an unknown player gets "". The emperor icon wins over
        /// lord, and a lord gets an icon only for the three countries listed.
        /// </summary>
        public string GetPlayerTitlePath(uint playerId)
        {
            string iconPath = "";
            
            CommonDefine.EmpirePosition empirePosition =  CommonDefine.EmpirePosition.None;
            Main_TableDefine.CountryPosition countryPosition = Main_TableDefine.CountryPosition.None;
            CommonDefine.CountryId countryId = CommonDefine.CountryId.None;
            if (IsMine(playerId))
            {
                empirePosition = (CommonDefine.EmpirePosition)ModuleQueryAdapter.GetEmpirePosition();
                countryPosition = (Main_TableDefine.CountryPosition)ModuleQueryAdapter.GetCountryPosition();
                countryId = (CommonDefine.CountryId) ModuleQueryAdapter.CountryId();
                
            }
            else if (_playerDataList.TryGetValue(playerId, out var playerData))
            {
                empirePosition =  (CommonDefine.EmpirePosition)playerData.EmpirePostion;
                countryPosition = (Main_TableDefine.CountryPosition)playerData.CountryPostion;
                countryId = (CommonDefine.CountryId)playerData.CountryId;
            }
            if (empirePosition == CommonDefine.EmpirePosition.Emperor)
            {
                iconPath =  ChatPanelInfo.EmpireIconStr;
            }
            else if (countryPosition == Main_TableDefine.CountryPosition.Lord)
            {
                if (countryId == CommonDefine.CountryId.Wei)
                {
                    iconPath =  ChatPanelInfo.KingWeiIconStr;
                }
                else if (countryId == CommonDefine.CountryId.Shu)
                {
                    iconPath = ChatPanelInfo.KingShuIconStr;
                }
                else if (countryId == CommonDefine.CountryId.Wu)
                {
                    iconPath =  ChatPanelInfo.KingWuIconStr;
                }
            }

            return iconPath;
        }
        
        /// <summary>
        /// Builds a display name. It returns "" for id 0 or for a player without a cached profile,
        /// and that lookup queues a fetch. With titles on and a non-empty guild name, a leader or
        /// co-leader label is put in front and the formatted guild name appended. When
        /// isNeedGuildName is false, the guild name stays empty and the plain name is returned
        /// without any job label.
        /// </summary>
        public string GetPlayerName(uint playerId, bool isNeedTitle = true,bool isNeedGuildName = true)
        {
            string name ="";
            
            if(_playerDataList == null || playerId == 0)
                return name;
            
            if (IsMine(playerId))
            {
                name = ModuleQueryAdapter.CharacterName();
                GetMemberJob(playerId);
            }
            else
            {
                var playerData = GetPlayerData(playerId);
                if (playerData == null)
                {
                    return name;
                }
                name = playerData.Name;
            }
            
            if(!isNeedTitle)
                return name;
            
            var job = 0;
            var guildName = "";
            if (IsMine(playerId))
            {
                job = GetMemberJob(playerId);
                if (isNeedGuildName)
                {
                    guildName = ModuleQueryAdapter.GuildName();
                }
            }
            else
            {
                job = _playerDataList[playerId].GuildJob;
                if (isNeedGuildName)
                {
                    guildName = _playerDataList[playerId].GuildName;
                }
            }

            // A player with no guild name gets the plain name, even when a job is known.
            if(string.IsNullOrEmpty(guildName))
                return name;

            if (job == (int) CommonDefine.GuildDefine.GuildJob.Leader)
            {
                name = FormSystem.GetString(UIStringTable.T300029_GuildLeader) + name;
            }
            else if (job == (int) CommonDefine.GuildDefine.GuildJob.CoLeader)
            {
                name = FormSystem.GetString(UIStringTable.T300030_GuildAssistantLeader) + name;
            }

            if (isNeedGuildName)
            {
                name += FormSystem.GetFormatString(UIStringTable.T300115_ChatGuildName,guildName);
            }
            
            return name;
        }
        
        
        /// <summary>
        /// Returns a cached profile, or null for id 0, for the player's own id and for unknown
        /// players; an unknown player is queued for a lookup. A stale entry is still returned, and
        /// a refresh is queued once it is _playerDataCDTime minutes old. Example: fetched at 10:00
        /// with a 5-minute limit; a call at 10:06 queues a refresh and returns the 10:00 data.
        /// </summary>
        public M2CQueryPlayerProfile GetPlayerData(uint playerId)
        {
            M2CQueryPlayerProfile playerData = null ;
            
            if(playerId == 0 || IsMine(playerId))
                return playerData;
            if(!_playerDataList.ContainsKey(playerId))
            {
                //沒資料之前詢問，會需要請求
                if(!_waitUpdateUids.Contains(playerId))
                {
                    _queueUpdateUids.Enqueue(playerId);
                    _waitUpdateUids.Add(playerId);
                }
                return playerData;
            }
            
            if (_playerLastUpdateTime.ContainsKey(playerId))
            {
                // Both times are local ticks, so the difference is the age of the cached entry.
                TimeSpan elapsed = new TimeSpan(DateTime.UtcNow.ToLocalTime().Ticks - _playerLastUpdateTime[playerId].Ticks);
                if (elapsed.TotalMinutes >= _playerDataCDTime && !_waitUpdateUids.Contains(playerId))
                {
                    _queueUpdateUids.Enqueue(playerId);
                    _waitUpdateUids.Add(playerId);
                }
                playerData = _playerDataList[playerId];
            }
            else
            {//應該不會到這邊
                playerData = _playerDataList[playerId];
            }
            
            return playerData;
        }

        public List<int> GetAllGroupRoomList()
        {
            return _groupRoomList;
        }

        /// <summary>
        /// Rewrites the placeholder file from scratch. Each placeholder takes three lines: the
        /// record as JSON, its group as JSON, and its send time as ticks. LoadLocalTempData reads
        /// them back in that order. With no placeholders, the file is deleted.
        /// </summary>
        public void SaveLocalTempData()
        {
            string savePath = Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath;
            string path = savePath + this.localTempDataPath;
            if (LocalFakeMsgs.Count == 0)
            {
                File.Delete(path);
                return;
            }
            
            StreamWriter writer = new StreamWriter(new FileStream(path, FileMode.Create));
            foreach (var temp in this.LocalFakeMsgs)
            {
                var json = JsonUtility.ToJson(temp.Value);
                writer.WriteLine(json);
                
                json = JsonUtility.ToJson(temp.Value.group);
                writer.WriteLine(json);

                var ticks = temp.Value.sender.time.Ticks;
                writer.WriteLine(ticks);
            }
            writer.Close();
        }
        /// <summary>
        /// Replaces the in-memory placeholders with those on disk and queues them for the UI.
        /// Sender id and self are set to the current character, and the time is rebuilt from the
        /// saved ticks with Utc kind. The blocked-message history is requested whether or not the
        /// file exists.
        /// </summary>
        public void LoadLocalTempData()
        {
            string savePath = Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath;
            string path = savePath + localTempDataPath;

            if (this.LocalFakeMsgs == null)
            {
                this.LocalFakeMsgs = new Dictionary<uint, ChatReceiveData>();
            }
            else
            {
                this.LocalFakeMsgs.Clear();
            }
            if (File.Exists(path))
            {
                var reader = new StreamReader(new FileStream(path, FileMode.OpenOrCreate));
                while (reader.Peek() >= 0)
                {
                    var chatMsgData = JsonUtility.FromJson<ChatReceiveData>(reader.ReadLine());
                    var group = JsonUtility.FromJson<ChatReceiveMsgGroupData>(reader.ReadLine());
                    var ticks = Int64.Parse(reader.ReadLine());
                    
                    chatMsgData.group.roomNum = group.roomNum;
                    chatMsgData.group.roomType = group.roomType;
                    chatMsgData.sender.id = (uint) ModuleQueryAdapter.CharacterID();
                    chatMsgData.sender.self = true;
                    // Adding the saved tick count to tick 0 gives a DateTime with exactly those
                    // ticks, marked as UTC.
                    chatMsgData.sender.time =  new DateTime(0,DateTimeKind.Utc).Add(new TimeSpan(ticks));

                    if (chatMsgData != null)
                    {
                        this.LocalFakeMsgs.Add(chatMsgData.localTempId,chatMsgData);
                        this._mReceiveTextMsgList.Add(chatMsgData);
                    }
                }

                reader.Close();

                ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                {
                    dispatchData = new ChatDispatchData()
                    {
                        state = ChatStoreState.UpdateMsg
                    }
                });
            }
            Singleton<ChatHistoryManager>.Instance.GetBlackMsgHistory();
        }

        /// <summary>
        /// Opens the gallery. For a chosen image, it builds a file name from the current server
        /// ticks and the MIME subtype, under the folder PlayerServerIDPath/roomType/roomId. It then
        /// shows a photo placeholder and, after a short wait, dispatches UpdatePickImage with the
        /// upload data, so the UI can call PickImageDownLoad. The texture loaded here is only used
        /// for the size check and is destroyed at the end.
        /// </summary>
        public void PickImageButton(int nowChatGroupId)
        {
            NativeGallery.Permission permission = NativeGallery.GetImageFromGallery(async (path) =>
            {
                if (path != null)
                {
                    CommonUtility.Debug.LogWarning("Image path: " + path);
                    var imageProperties = NativeGallery.GetImageProperties(path);
                    if (imageProperties.mimeType == null)
                    {
                        CommonUtility.Debug.LogWarning("no imageProperties");
                    }

                    CommonUtility.Debug.LogWarning($"{imageProperties.mimeType} {imageProperties.orientation}");

                    // Create Texture from selected image
                    Texture2D texture =
                        NativeGallery.LoadImageAtPath(path, ChatPanelInfo.photoSizeLimit, false, true, false);
                    // An image loaded as an 8 by 8 texture is reported as too big, and nothing is
                    // sent.
                    if (texture.width == 8 && texture.height == 8)
                    {
                        UISystem.NotifyChatMsg(FormSystem.GetString(UIStringTable.T300539_FileTooBig));
                        return;
                    }

                    
                    //儲存路徑
                    var str = TimeUtility.ServerUtcNow.Ticks;
                    // Substring(6) takes the part after "image/"; for example "image/png" gives
                    // "png". With no MIME type the name ends in "jpeg".
                    string tail = imageProperties.mimeType == null ? "jpeg": imageProperties.mimeType.Substring(6);
                    string fileName = $"{str}.{tail}";
                    var targetData =GetRoomAllDataByRoomIndex(nowChatGroupId);

                    string savePath = Path.Combine(ChatPanelInfo.PlayerServerIDPath, targetData.roomInfo.BaseData.Type.ToString(),
                        targetData.roomInfo.BaseData.Id.ToString(), fileName);
                    // An unknown orientation, or no MIME type at all, is sent as zero quarter
                    // turns.
                    int orientation = (int) imageProperties.orientation;
                    if (imageProperties.orientation == NativeGallery.ImageOrientation.Unknown)
                        orientation = 0;
                    if (imageProperties.mimeType == null)
                        orientation = 0;
                    var chatMessage = SendImageFakeMsg(savePath, nowChatGroupId, imageProperties.width, imageProperties.height, orientation);
                    
                    ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                    {
                        dispatchData = new ChatDispatchData()
                        {  
                            state = ChatStoreState.UpdateMsg
                        }
                    });
                    
                    //直接執行會訊息會先行被上架，再塞入本地訊息，造成上下線錯誤
                    await new WaitForSeconds(0.1f);
                    var upLoadData = new ChatUpLoadData()
                    {
                        imageName = fileName,
                        chatMessage = chatMessage,
                        originPath = path,
                        bCamera = false,
                    };
                    ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                    {
                        dispatchData = new ChatDispatchData()
                        {
                            state = ChatStoreState.UpdatePickImage,
                            upLoadData = upLoadData
                        }
                    });
                    
                    // If a procedural texture is not destroyed manually, 
                    // it will only be freed after a scene change
                    Object.Destroy(texture);
                }
            },
            "Select a PNG image", "image/png");

            CommonUtility.Debug.Log("Permission result: " + permission);

        }
        /// <summary>
        /// Writes the chosen image to the placeholder's local path and uploads it. JPEG, PNG and
        /// unknown types are limited to 1920 px on the longest side and encoded as JPG; any other
        /// type keeps its original bytes. The final texture size goes into photoData for the
        /// message that UpLoadImage sends.
        /// </summary>
        public void PickImageDownLoad(int nowChatGroupId,ChatUpLoadData photoData)
        {
            //先把圖片在本地存下來，再上傳，完成再送訊息
            var origin = File.ReadAllBytes(photoData.originPath);

            NativeGallery.ImageProperties imageProperties =
                NativeGallery.GetImageProperties(photoData.originPath);
            Texture2D texture =
                NativeGallery.LoadImageAtPath(photoData.originPath, ChatPanelInfo.photoSizeLimit, false, true, false);

            //存在手機的
            ChatImageData imageData = (Newtonsoft.Json.JsonConvert.DeserializeObject<ChatImageData>(photoData.chatMessage.Msg.Content));
            string localName = imageData.localName;

            string savePath = Application.persistentDataPath + localName;

            if (imageProperties.mimeType == "image/jpeg" || imageProperties.mimeType == "image/png" || imageProperties.mimeType == null )
            {
                texture = CheckWH(texture);
                origin = texture.EncodeToJPG();
            }
            else
            {
                origin = File.ReadAllBytes(photoData.originPath);
            }

            photoData.width = texture.width;
            photoData.height = texture.height;
            
            new FileInfo(savePath).Directory.Create();
            System.IO.File.WriteAllBytes(savePath, origin );

            int orientation = (int) imageProperties.orientation;
            if (imageProperties.orientation == NativeGallery.ImageOrientation.Unknown)
                orientation = 0;
            if (imageProperties.mimeType == null)
                orientation = 0;
            
            UpLoadImage(photoData,localName,origin,orientation);
            // If a procedural texture is not destroyed manually, 
            // it will only be freed after a scene change
            Object.Destroy(texture);
        }
        
        /// <summary>
        /// Opens the camera. For a taken photo, it builds the file name the same way as
        /// PickImageButton, shows a placeholder with the reported size and, after a short wait,
        /// dispatches UpdateTakePicture so the UI can call TakePictureDownLoad. The orientation is
        /// not passed, so the placeholder has zero quarter turns.
        /// </summary>
        public void TakePictureButton(int nowChatGroupId, int maxSize)
        {
            NativeCamera.Permission permission = NativeCamera.TakePicture(async (path) =>
            {
                CommonUtility.Debug.LogWarning("Image path: " + path);
                if (path != null)
                {
                    var imageProperties = NativeCamera.GetImageProperties(path);
                    if (imageProperties.mimeType == null)
                    {
                        CommonUtility.Debug.LogWarning("no imageProperties");
                    }
                    
                    CommonUtility.Debug.LogWarning($"mimeType: {imageProperties.mimeType}  orientation: {imageProperties.orientation}");

                    //儲存路徑
                    var str = TimeUtility.ServerUtcNow.Ticks;
                    string tail = imageProperties.mimeType == null ? "jpeg": imageProperties.mimeType.Substring(6);
                    string fileName = $"{str}.{tail}";
                    var targetData =GetRoomAllDataByRoomIndex(nowChatGroupId);

                    string savePath = Path.Combine(ChatPanelInfo.PlayerServerIDPath, targetData.roomInfo.BaseData.Type.ToString(),
                        targetData.roomInfo.BaseData.Id.ToString(), fileName);
                    
                    //圖片顯示
                    var chatMessage = SendImageFakeMsg(savePath, nowChatGroupId, imageProperties.width, imageProperties.height);
                    
                    ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                    {
                        dispatchData = new ChatDispatchData()
                        {
                            state = ChatStoreState.UpdateMsg
                        }
                    });
                    
                    //直接執行會訊息會先行被上架，再塞入本地訊息，造成上下線錯誤
                    await new WaitForSeconds(0.1f);
                    var upLoadData = new ChatUpLoadData()
                    {
                        imageName = fileName,
                        chatMessage = chatMessage,
                        originPath = path,
                        bCamera = true,
                    };
                    ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                    {
                        dispatchData = new ChatDispatchData()
                        {
                            state = ChatStoreState.UpdateTakePicture,
                            upLoadData = upLoadData
                        }
                    });
                }
            },
            maxSize, true, NativeCamera.PreferredCamera.Default);

            CommonUtility.Debug.Log("Permission result: " + permission);
        }

        /// <summary>
        /// Loads the camera file, limits it to 1920 px on the longest side, then re-encodes it as
        /// JPG or PNG to match its MIME type; any other type keeps the first JPG encoding. It saves
        /// the result to the placeholder's local path and uploads it with zero quarter turns. Both
        /// textures are destroyed afterwards.
        /// </summary>
        public void TakePictureDownLoad(int nowChatGroupId,ChatUpLoadData photoData)
        {
            CommonUtility.Debug.LogWarning("TakePictureDownLoad");
            
            //先把圖片在本地存下來，再上傳，完成再送訊息
            var maxsize = ChatPanelInfo.photoSizeLimit;
            var camera = NativeCamera.LoadImageAtPath(photoData.originPath, maxsize, false, true, false);

            if (camera == null)
            {
                CommonUtility.Debug.Log("Couldn't load texture from " + photoData.originPath);
                return;
            }

            var origin = camera.EncodeToJPG();
            NativeCamera.ImageProperties imageProperties =
                NativeCamera.GetImageProperties(photoData.originPath);

            if (imageProperties.mimeType == null)
            {
                CommonUtility.Debug.LogWarning("no imageProperties");
            }
            
            CommonUtility.Debug.LogWarning($"{imageProperties.mimeType} {imageProperties.orientation}");
            
            // The starting size does not matter, because Texture2D.LoadImage replaces it with the
            // size of the decoded image.
            Texture2D texture = new Texture2D(imageProperties.height, imageProperties.width);
            CommonUtility.Debug.LogWarning($"width: {texture.width} height:{texture.height}" );
            
            texture.LoadImage(origin);
            texture = CheckWH(texture);
            
            //存在手機的
            ChatImageData imageData = Newtonsoft.Json.JsonConvert.DeserializeObject<ChatImageData>(photoData.chatMessage.Msg.Content);
            string localName = imageData.localName;
            
            if (imageProperties.mimeType == "image/jpeg")
            {
                origin = texture.EncodeToJPG();
            }
            else if (imageProperties.mimeType == "image/png")
            {
                origin = texture.EncodeToPNG();
            }
            photoData.width = texture.width;
            photoData.height = texture.height;
            
            string savePath = Application.persistentDataPath + localName;
            new FileInfo(savePath).Directory.Create();
            System.IO.File.WriteAllBytes(savePath, origin );
            UpLoadImage(photoData, localName, origin);

            // If a procedural texture is not destroyed manually, 
            // it will only be freed after a scene change
            UnityEngine.Object.Destroy(camera);
            UnityEngine.Object.Destroy(texture);
        }

        /// <summary>
        /// Builds a photo message whose content holds the local path and the size, and shows it as
        /// a placeholder. SendFakeMsg stamps LocalTempId onto this object, and UpLoadImage later
        /// sends the same object, so the echo resolves the placeholder.
        /// </summary>
        private ChatMessage SendImageFakeMsg(string localName, int nowChatGroupId,float width, float height,int quarterTurns = 0)
        {
            //訊息發送
            ChatImageData chatImageData = new ChatImageData()
            {
                localName = localName,
                quarterTurns = quarterTurns,
                width = width,
                height = height
            };
            var targetData =GetRoomAllDataByRoomIndex(nowChatGroupId);
            var chatMessage = new ChatMessage
            {
                Room = targetData.roomInfo.BaseData,
                Msg = new MessageInfo
                {
                    Type = MessageInfo.Types.MsgType.Photo,
                    Content =  Newtonsoft.Json.JsonConvert.SerializeObject(chatImageData)
                },
                Sender = new PlayerBaseData()
                {
                    Id = _playerChatInfo!.Id
                }
            };
            SendFakeMsg(chatMessage);
            
            return chatMessage;
        }
        
        /// <summary>
        /// Uploads the bytes under the image name in the player's storage. After a successful
        /// upload, it replaces the message content with the download path, orientation and final
        /// size, while keeping localName, and sends it; a failed upload is only logged.
        /// </summary>
        private void UpLoadImage(ChatUpLoadData photoData, string localName, byte[] bytes,int quarterTurns = 0)
        {
            CommonUtility.Debug.LogWarning("UpLoadImage");
            
            ChatImageData chatImageData = new ChatImageData()
            {
                localName = localName,
            };

            StorageReference image_ref = ChatFirebase.GetPlayerStorageReference(photoData.imageName);
            
            if (image_ref != null)
            {
                image_ref.PutBytesAsync(bytes
                    , null, null, default(CancellationToken), null).ContinueWith(storageTask =>
                {
                    if (storageTask.IsFaulted || storageTask.IsCanceled)
                    {
                        CommonUtility.Debug.LogError(storageTask.Exception.ToString());
                    }
                    else
                    {
                        CommonUtility.Debug.LogWarning("UpLoadImage done");
                        Game.Protobuf.Types.ChatMessage chatMessage = photoData.chatMessage;
                        chatImageData.downLoadUrl = ChatFirebase.GetFixedUploadPath(image_ref.Path);
                        chatImageData.quarterTurns = quarterTurns;
                        //原始大小傳遞
                        chatImageData.height = photoData.height;
                        chatImageData.width = photoData.width;
                        chatMessage.Msg.Content = Newtonsoft.Json.JsonConvert.SerializeObject(chatImageData);
                        
                        Send(OpCode.ChatServerOpCode.ChatMessageRequest, chatMessage);
                    }
                });
            }
        }

        /// <summary>
        /// Resamples by reading the source bilinearly at each target pixel's relative position,
        /// x/width and y/height, which costs one GetPixelBilinear per target pixel. The new texture
        /// is applied before it is returned.
        /// </summary>
        private Texture2D ScaleTexture(Texture2D source, int targetWidth, int targetHeight,bool bApply = true)
        {
            CommonUtility.Debug.LogWarning("start scale" + TimeUtility.ServerUtcNow.ToString());
            Texture2D newTexture = new Texture2D(targetWidth, targetHeight);
            UnityEngine.Color[] pixels = new UnityEngine.Color[targetWidth * targetHeight];

            for (int y = 0; y < newTexture.height; y++)
            {
                for (int x = 0; x < newTexture.width; x++)
                {
                    pixels[x + y * newTexture.width] =
                        source.GetPixelBilinear((float)x / newTexture.width, (float)y / newTexture.height);
                }
            }

            newTexture.SetPixels(pixels);
            newTexture.Apply();
            CommonUtility.Debug.LogWarning("end scale" + TimeUtility.ServerUtcNow.ToString());
            return newTexture;
        }
        
        /// <summary>
        /// Limits the longest side to 1920 and keeps the aspect ratio, truncating the short side.
        /// Example: 4000x3000 becomes 1920x1440; 1080x2400 becomes 864x1920. A texture within the
        /// limit is returned unchanged; otherwise a new texture is returned and the source is left
        /// as it is.
        /// </summary>
        private Texture2D CheckWH(Texture2D texture2D,bool bApply = true)
        {
            int targetWidth = texture2D.width;
            int targetHeight = texture2D.height;
            if (targetWidth > 1920 || targetHeight > 1920)
            {
                //過大的話，就依照最長的那邊做一比一轉換，短那邊省略。
                if (targetWidth > targetHeight)
                {
                    targetHeight = (int)(targetHeight * 1920.0f / targetWidth);
                    targetWidth = 1920;
                    CommonUtility.Debug.Log("fix width change to height : " + targetHeight +" width: "+targetWidth);
                }
                else
                {
                    targetWidth = (int)(targetWidth * 1920.0f / targetHeight);
                    targetHeight = 1920;
                    CommonUtility.Debug.Log("fix height change to height : " + targetHeight +" width: "+targetWidth);
                }
                
                texture2D = ScaleTexture(texture2D,targetWidth,targetHeight,bApply);
            }
            return texture2D;
        }
        /// <summary>
        /// The argument is ChatRecordData JSON, not a path. If localName plus ".mp3" already
        /// exists, it becomes the play path and PlayNowRecord is dispatched. Otherwise it becomes
        /// the load path, the file is downloaded up to voiceSizeLimit bytes and saved, the load
        /// path moves to play, and DownLoadRecordDone is dispatched. A failed download shows a file
        /// error.
        /// </summary>
        public void PlayRecordFile(string path)
        {
            ChatRecordData chatRecordData = Newtonsoft.Json.JsonConvert.DeserializeObject<ChatRecordData>(path);

            if (File.Exists(Application.persistentDataPath + chatRecordData.localName+".mp3"))
            {
                _nowLoadRecordPath = "";
                _nowPlayRecordPath = chatRecordData.localName;
                
                ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                {
                    dispatchData = new ChatDispatchData()
                    {  
                        state = ChatStoreState.PlayNowRecord,
                        upLoadData = new ChatUpLoadData()
                        {
                            recordLength = chatRecordData.recordLength
                        }
                    }
                });
            }
            else
            {
                _nowLoadRecordPath = chatRecordData.localName;
                _nowPlayRecordPath = "";
                
                string savePath = Application.persistentDataPath + _nowLoadRecordPath;
                // The resolved target must be inside the data folder; otherwise the player sees a
                // file error and nothing is downloaded.
                if (!IsInsideFolder(savePath + ".mp3", Application.persistentDataPath))
                {
                    CommonUtility.Debug.LogWarning("record path outside data folder: " + chatRecordData.localName);
                    UISystem.NotifyChatMsg(FormSystem.GetString(UIStringTable.T300540_FileError));
                    return;
                }
                StorageReference storage_ref = ChatFirebase.GetStorageReference(chatRecordData.downLoadUrl);
                long maxAllowedSize = ChatPanelInfo.voiceSizeLimit;
                CommonUtility.Debug.Log(chatRecordData.downLoadUrl);
                if (storage_ref != null)
                {
                    storage_ref.GetBytesAsync(maxAllowedSize).ContinueWith(async task =>
                    {
                        if (task.IsFaulted || task.IsCanceled)
                        {
                            CommonUtility.Debug.LogWarning(task.Exception.ToString());
                            UISystem.NotifyChatMsg(FormSystem.GetString(UIStringTable.T300540_FileError));
                        }
                        else
                        {
                            byte[] data = task.Result;
                            SaveRecordFile(data,savePath+".mp3");
                            _nowPlayRecordPath = _nowLoadRecordPath;
                            _nowLoadRecordPath = "";
                            
                            ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                            {
                                dispatchData = new ChatDispatchData()
                                {  
                                    state = ChatStoreState.DownLoadRecordDone,
                                    upLoadData = new ChatUpLoadData()
                                    {
                                        recordLength = chatRecordData.recordLength
                                    }
                                }
                            });
                        }
                    }, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
                }
            }
        }
        
        
        /// <summary>
        /// Both paths are resolved to full form, which collapses "..", and the base gets exactly
        /// one trailing separator, so a sibling folder that shares the prefix does not count. The
        /// comparison is ordinal and therefore case-sensitive. Example: base /data and path
        /// /data/../etc/x resolve to /etc/x, which gives false; /data2/x also gives false against
        /// "/data/".
        /// </summary>
        private static bool IsInsideFolder(string path, string baseFolder)
        {
            string fullBase = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
                              + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(fullBase, StringComparison.Ordinal);
        }

        /// <summary>
        /// Creates the folder first, then writes the file, replacing any file already there.
        /// </summary>
        public void SaveRecordFile(byte[] bytes, string savePath)
        {
            new FileInfo(savePath).Directory.Create();
            System.IO.File.WriteAllBytes(savePath, bytes);
        }
        /// <summary>
        /// Shows a voice message as a placeholder and returns it; the caller passes the same object
        /// to UpLoadRecord so the echo resolves the placeholder.
        /// </summary>
        public ChatMessage SendFakeRecord(float recordLength,int nowChatGroupId, string recordName)
        {
            //訊息發送

            var targetData =GetRoomAllDataByRoomIndex(nowChatGroupId);
            ChatRecordData chatRecordData = new ChatRecordData()
            {
                localName = recordName,
                recordLength = recordLength
            };
            var chatMessage = new ChatMessage
            {
                Msg = new MessageInfo
                {
                    Type = MessageInfo.Types.MsgType.Voice,
                    Content =  Newtonsoft.Json.JsonConvert.SerializeObject(chatRecordData)
                },
                Room = targetData.roomInfo.BaseData,
                Sender = new PlayerBaseData()
                {
                    Id = Singleton<ChatNetManager>.Instance._playerChatInfo!.Id
                }
            };

            SendFakeMsg(chatMessage);
            ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
            {
                dispatchData = new ChatDispatchData()
                {  
                    state = ChatStoreState.UpdateMsg
                }
            });
            return chatMessage;
        }
        /// <summary>
        /// Uploads a recording under a name made from the current server ticks. After success, it
        /// writes the download path into the content, keeps a local copy named localName plus
        /// ".mp3" so PlayRecordFile can play it without downloading, and sends the message.
        /// </summary>
        public void UpLoadRecord( ChatMessage chatMessage,byte[] bytes, int nowChatGroupId)
        {
            String uuid = TimeUtility.ServerUtcNow.Ticks.ToString();
            var targetData =GetRoomAllDataByRoomIndex(nowChatGroupId);

            StorageReference record_ref = ChatFirebase.GetPlayerStorageReference(uuid);
            
            if (record_ref != null)
            {
                record_ref.PutBytesAsync(bytes
                    , null, null, default(CancellationToken), null).ContinueWith(storageTask =>
                {
                    if (storageTask.IsFaulted || storageTask.IsCanceled)
                    {
                        CommonUtility.Debug.LogError(storageTask.Exception.ToString());
                    }
                    else
                    {
                        ChatRecordData chatRecordData =
                            Newtonsoft.Json.JsonConvert.DeserializeObject<ChatRecordData>(chatMessage.Msg.Content);
                        chatRecordData.downLoadUrl = ChatFirebase.GetFixedUploadPath(record_ref.Path);
                        chatMessage.Msg.Content = Newtonsoft.Json.JsonConvert.SerializeObject(chatRecordData);
                        SaveRecordFile(bytes, Application.persistentDataPath + chatRecordData.localName+".mp3");
                        CommonUtility.Debug.LogWarning(chatMessage.Msg.Content);
                        Send(OpCode.ChatServerOpCode.ChatMessageRequest, chatMessage);
                    }
                });
            }
        }

        public string GetNowPlayRecordPath()
        {
            return _nowPlayRecordPath;
        }
        public string GetNowLoadRecordPath()
        {
            return _nowLoadRecordPath;
        }

        public void EndPlayRecordClearPath()
        {
            _nowPlayRecordPath = "";
            _nowLoadRecordPath = "";

        }

        public void ResetGuildJob()
        {
            _guildMeberJobs.Clear();
        }
        
        /// <summary>
        /// Asks the adapter once per player and keeps that answer until ResetGuildJob.
        /// </summary>
        public int GetMemberJob(uint playerId)
        {
            if (!_guildMeberJobs.ContainsKey(playerId))
            {
                int job = ModuleQueryAdapter.GetMemberJob(playerId);
                _guildMeberJobs.Add(playerId,job);
            }
            
            return _guildMeberJobs[playerId];
        }
        
        
        /// <summary>
        /// Static entry point that resets the singleton's state.
        /// </summary>
        public static void Clear()
        {
            Singleton<ChatNetManager>.Instance.Reset();
        }
        /// <summary>
        /// Empties the rooms, lookups, caches, placeholders, relation lists and queued UI messages,
        /// and sets the room counter and temp id back to their starting values. Setting
        /// _chatPlayerId to 0 makes the next SendChatRoomListRequest count as a first login.
        /// Cooldown stamps, reconnectTime, requeryFlag, the guild job cache and the send, inquiry
        /// and room-state queues keep their values.
        /// </summary>
        private void Reset()
        {
            
            //信箱中心，聊天資料清乾淨
            _allRoomDatas.Clear();
        
            //世界頻道
            _worldRoomAllData = null;
        
            _guildRoomAllData = null;
        
            _countryRoomAllData = null;
            
            _privateRoomList.Clear();
            
            _groupRoomList.Clear();
            _groupRoomDic.Clear();
            
            _playerDataList.Clear();

            LocalFakeMsgs.Clear();

            _waitUpdateUids.Clear();
            _queueUpdateUids.Clear();
            _playerLastUpdateTime.Clear();
            _mReceiveTextMsgList.Clear();
            _privateMsgIds.Clear();
            TranslateMsgs.Clear();
            bInitRoom = false;

            _lastDateTime = TimeUtility.ServerUtcNow.ToLocalTime().AddDays(-3);
            _playerChatInfo = null;
            
            _localTempId = 1;
            _nowPlayRecordPath = "";
            _nowLoadRecordPath = "";
            _chatPlayerId = 0;
            NeedRelogin = false;
            nowRoomIndex = 0;
            
            BuddyList.Clear();
            Blacklist.Clear();
            BuddyInviteList.Clear();
            HasSendInviteList.Clear();

        }

        /// <summary>向聊天服发送消息</summary>
        /// <param name="sendOpCode">发出消息码</param>
        /// <param name="msg">发出消息</param>
        public void Send(OpCode.ChatServerOpCode sendOpCode, IMessage msg)
        {
            // With ChatPackFrameSend on, the packet waits in the queue and leaves a few per Update
            // in the order it was queued; otherwise it goes out at once.
            if (ClientSystem.GameConfig.ServerSetting.ChatPackFrameSend)
            {
                _chatPackQueues.Enqueue(new ChatPackData(sendOpCode,msg));
            }
            else
            {
                NetSystem.Send(sendOpCode, msg);
            }
        }
        
        /// <summary>向地图服发送消息</summary>
        /// <param name="sendOpCode">发出消息码</param>
        /// <param name="msg">发出消息</param>
        public void Send(OpCode.MapServerOpCode sendOpCode, IMessage msg)
        {
            // Map-server messages are always sent at once and never pass through the chat packet
            // queue.
            NetSystem.Send(sendOpCode,msg);
        }

        /// <summary>
        /// Called each frame. It drains the chat packet queue, then history inquiries, then profile
        /// lookups, then room reminder states.
        /// </summary>
        public void Update()
        {
            BatchSendChatPack();
            BatcRoomHistory();
            BatchQueryPlayerProfile();
            BatchRoomState();
        }

        /// <summary>
        /// Sends up to ONE_FRAME_SEND_CHATPACK packets and returns early once the queue is empty.
        /// After a full round, a backlog of 200 or more is dropped completely. Example: 205 queued,
        /// 3 sent, 202 left, so the queue is cleared.
        /// </summary>
        void BatchSendChatPack()
        {
            for (int i = 0; i < ONE_FRAME_SEND_CHATPACK; i++)
            {
                if (_chatPackQueues.Count <= 0)
                {
                    return;
                }

                var data = _chatPackQueues.Dequeue();
                NetSystem.Send(data.SendOpCode, data.Msg);
            }
            
            //訊息累積到200，直接清空
            if (_chatPackQueues.Count >= 200)
            {
                CommonUtility.Debug.LogError("聊天又搞事情了,累積一大堆封包送不出去");
                this._chatPackQueues.Clear();
            }
        }

        /// <summary>
        /// Sends one query per call with at most MAX_GET_PERSON ids and leaves the rest for later
        /// Updates. Each id carries the cached profile's Timestamp, or an empty one for a player
        /// that is not cached.
        /// </summary>
        void BatchQueryPlayerProfile()
        {
            if (_queueUpdateUids.Count > 0)
            {
                C2MQueryPlayerProfiles playerProfiles = new C2MQueryPlayerProfiles();

                while (_queueUpdateUids.Count > 0)
                {
                    var playerId = _queueUpdateUids.Dequeue();
                    playerProfiles.QueryPlayerProfiles.Add(new C2MQueryPlayerProfile()
                    {
                        CharacterId = playerId,
                        Timestamp = _playerDataList.ContainsKey(playerId) ? _playerDataList[playerId].Timestamp : new Timestamp(),
                    });
                    if (playerProfiles.QueryPlayerProfiles.Count >=
                        FormSystem.Table.CommonSettingsTable.GetData((int) ChatCommonSettingID.MAX_GET_PERSON).Value)
                        break;
                }
                Send(OpCode.MapServerOpCode.C2M_QueryPlayerProfile, playerProfiles);
            }
        }

        /// <summary>
        /// Waits for InitRoomData, then packs inquiries up to the MAX_GET_PERSON limit into one
        /// packet per call; a missing setting means one inquiry per packet. Example: a limit of 5
        /// and 12 queued take three Updates, sending 5, 5 and 2.
        /// </summary>
        void BatcRoomHistory()
        {
            if (bInitRoom && _queueInquireChatMsgs.Count > 0)
            {
                InquireChatMsgs inquireChatMsgs = new InquireChatMsgs();

                while (_queueInquireChatMsgs.Count > 0)
                {
                    var inquireChatMsg = _queueInquireChatMsgs.Dequeue();
                    inquireChatMsgs.InquireChatMsg.Add(inquireChatMsg);
                    var cData = FormSystem.Table.CommonSettingsTable.GetData((int) ChatCommonSettingID.MAX_GET_PERSON);
                    if (cData == null || inquireChatMsgs.InquireChatMsg.Count >= cData.Value) 
                        break;
                }
                
                Send(OpCode.ChatServerOpCode.InquireChatMsgs_Before, inquireChatMsgs);
            }
        }

        /// <summary>
        /// Time.time value before which BatchRoomState will not send again.
        /// </summary>
        private float _updateTime;
        private const int UPDATE_INTERVAL = 1;        
        /// <summary>
        /// Sends the whole reminder-state map at most once per UPDATE_INTERVAL second and then
        /// clears it, so repeated changes within that second are merged into one packet.
        /// </summary>
        void BatchRoomState()
        {
            if (_updateTime < Time.time && queueRoomState.Count !=0)
            {
                _updateTime = Time.time + UPDATE_INTERVAL;

                NetSystem.C2M_ChatRooomSetState(queueRoomState);
                queueRoomState.Clear();
            }
        }

        /// <summary>
        /// Set at the end of InitRoomData and cleared by Reset; history inquiries stay queued while
        /// it is false.
        /// </summary>
        private bool bInitRoom;
        /// <summary>
        /// Reminder setting index mapped to the highest message id to report; ChangeRoomRemindState
        /// fills it and BatchRoomState empties it.
        /// </summary>
        private Dictionary<uint,ulong> queueRoomState = new Dictionary<uint, ulong>();
    }
}
