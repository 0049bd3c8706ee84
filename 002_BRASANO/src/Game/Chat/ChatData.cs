using System;
using System.Collections.Generic;
using Game.Protobuf.Types;
using UnityEngine;
using GameEngine.Data.Client;
using System.IO;
using Main.Game.Common;

namespace Game.Chat
{
    /// <summary>
    /// 界面所需的数据
    /// </summary>
    public class ChatMsgInfo
    {
        public string img;
        public string name;
        public string msg;
    }
    public class ChatGroupInfo
    {
        public string img;
        public string name;
        public string msg;
        public string time;
    }

    public class ChatReceiveMsgGroupData
    {
        public int roomNum;
        public RoomBaseData.Types.RoomType roomType;// 表示回话群体数 1为私聊 >1为多人聊天(显示成员数量)
    }
    public class ChatReceiveMsgSenderData
    {
        public bool self;
        public string sender;
        public int icon;
        public string league;
        public DateTime time;
        public uint id;
    }

    public class ChatReceiveMsgBaseData
    {
        /// <summary>
        /// Both parts are created along with the record, so derived records such as ChatReceiveData
        /// can set group and sender fields without null checks.
        /// </summary>
        public ChatReceiveMsgGroupData group = new ChatReceiveMsgGroupData();
        public ChatReceiveMsgSenderData sender = new ChatReceiveMsgSenderData();
    }

    /// <summary>
    /// 接收聊天系统数据打包
    /// </summary>
    public class ChatReceiveData : ChatReceiveMsgBaseData
    {
        public ulong id;
        public uint localTempId;
        public double localSortId;

        // 显示在当前聊天的标识
        public bool bFake = false;

        public string msg;

        /// <summary>
        /// reSendTime and sendTime start at DateTime.MinValue, which GetTimeString renders as an
        /// empty string.
        /// </summary>
        public DateTime reSendTime = DateTime.MinValue;

        public DateTime sendTime = DateTime.MinValue;

        /// <summary>
        /// 分享时，对应分享的标题
        /// </summary>
        public string shareTitle;

        public Vector3 shareCoordinate;

        /// <summary>
        /// 分享时的邮件uid
        /// </summary>
        public uint shareMailUid;
        public uint sharePlayerUid;

        public ChatMsgType chatMsgType;

        public bool bBlackMsg;
        //这里使用图片描述来声明当前消息的唯一性
        public string guid = string.Empty;

        public ulong pvpUid;

    }

    /// <summary>
    /// 聊天分享的 最终数据类型 将通过不同渠道分享的数据统一到这里
    /// 本质完全是由ChatSharePlaceData 及 ChatShareMailData 投射成这个类
    /// 作为最终分享 给 ChatMsgPack里面的数据使用的
    /// </summary>
    public class ChatShareData
    {
        /// <summary>
        /// 分享类型
        /// </summary>
        public ChatMsgType msgType;

        public int roomIndex;
        /// <summary>
        /// 分享文字
        /// </summary>
        public string msg;
        /// <summary>
        /// 标记标题
        /// </summary>
        public string typeStr;

        /// <summary>
        /// 分享坐标
        /// </summary>
        public Vector3 shareCoordinate;
        /// <summary>
        /// 分享标记类型
        /// </summary>
        public CommonDefine.GuildDefine.MarkerType guildMarkerType;

        // 经过测试 这里用Guid 作为分享的附属信息类型是比较客观和可靠的
        public string Guid;

        /// <summary>
        /// 分享邮件玩家Id
        /// </summary>
        public uint shareMailPlayerUid;
        /// <summary>
        /// 分享邮件主体标题
        /// </summary>
        public string mailMainTitle;
        public string mailSubTitle;
        /// <summary>
        /// 分享文本内容
        /// </summary>
        public string remarkText;

        public DateTime Time;

        public ulong pvpUid;

        public string pvpTitle;
        public string pvpContent;

        //分享玩家名字片通过玩家uid查找玩家头像和名字
        public uint PlayerId;
    }
    /// <summary>
    /// 分享城市
    /// </summary>
    public class ChatSharePlaceData
    {
        public string shareTitle;

        public float shareCoordinateX;
        public float shareCoordinateZ;

        public string content;

        public string remarkText;
        public uint remarkId;
    }

    /// <summary>
    /// 分享邮件
    /// </summary>
    public class ChatShareMailData
    {
        public uint playerId;
        public uint mailId;
        public string mailTitle;
        public string mailSubTitle;

        public string remarkText;
        public uint remarkId;
        public string Guid;
        public DateTime Time;
    }

    /// <summary>
    /// 分享标记 - 已废弃 - 标记分享  使用的ChatShareData
    /// </summary>
    public class ChatGuildShareMarkerData
    {
        /// <summary>
        ///  标记类型
        /// </summary>
        public CommonDefine.GuildDefine.MarkerType type;
        /// <summary>
        /// 发送文字
        /// </summary>
        public string msg;
    }

    /// <summary>
    /// Pvp数据 - 已废弃 - pvp分享 现在使用的是 ChatShareData
    /// </summary>
    public class ChatSharePvpData
    {
        /// <summary>
        /// pvpUid
        /// </summary>
        public ulong pvpUid;

        /// <summary>
        /// 分享的文本标题
        /// </summary>
        public string shareTitle;

        /// <summary>
        /// 文本内容
        /// </summary>
        public string content;
    }

    /// <summary>
    /// 聊天图片 - 已废弃 - 图片分享 现在使用的是 ChatUpLoadData
    /// </summary>
    public class ChatImageData
    {
        /// <summary>
        /// 对应下载url
        /// </summary>
        public string downLoadUrl;

        /// <summary>
        /// 对应的本地名字
        /// </summary>
        public string localName;

        /// <summary>
        /// 图片需旋转角度
        /// </summary>
        public int quarterTurns;

        /// <summary>
        /// 宽 - 本地发送时记录 接收时通过读取 GroupLocalTalkImgList获得
        /// </summary>
        public float width;

        /// <summary>
        /// 高 - 本地发送时记录 接收时通过读取 GroupLocalTalkImgList获得
        /// </summary>
        public float height;
    }

    /// <summary>
    /// 聊天语音 - 已废弃 - 语音分享 现在使用的是 ChatUpLoadData
    /// </summary>
    public class ChatRecordData
    {
        /// <summary>
        /// 对应下载url
        /// </summary>
        public string downLoadUrl;

        /// <summary>
        /// 对应的本地名字
        /// </summary>
        public string localName;

        /// <summary>
        /// 录音长度
        /// </summary>
        public float recordLength;
    }

    /// <summary>
    /// 点击图片的数据
    /// </summary>
    public class ChatUpLoadData
    {
        public ChatMessage chatMessage;
        public string imageName;
        public string originPath;
        public bool bCamera;
        public float width;
        public float height;
        public float recordLength;
    }

    /// <summary>
    /// 聊天主页的信息
    /// </summary>
    public class ChatMainPageMsgData
    {
        public string senderName;
        public string msg;
        public string typeStr;

        public ChatMsgType msgType;

        // 类型（当做类型处理）
        public RoomBaseData.Types.RoomType roomType;

        public enum NotfityType
        {
            City,
            Bunker,
        };

        public uint sharePlayerUid; // 根据分享的玩家Uid 拿到对应玩家名
        public uint shareMailUid; // 根据分享的邮件Uid 拿到对应邮件内容

        public Vector3 shareCoordinate; // 分享的坐标 记录不管

        public string guid; // 标记的附属信息存储结构
        public DateTime sendTime;

        public ulong pvpUid;
    }

    /// <summary>
    /// 聊天记录日期唯一标识
    /// </summary>
    public class ChatHistoryDateUid
    {
        public ulong from;
        public ulong to;
    }

    /// <summary>
    /// 一个房间的所有数据
    /// 需要面对 主要与 已经列在房间面板的房间索引
    /// 和 存储在服务器上目前不存储在本地的有活动性质的历史房间索引
    /// 
    /// </summary>
    public class RoomAllData
    {
        public RoomInfo roomInfo = null;
        /// <summary>
        /// new DateTime() equals DateTime.MinValue, so lastTime and newTime start at the same unset
        /// value as newTimeStampDatetime.
        /// </summary>
        public DateTime lastTime = new DateTime();
        public DateTime newTime = new DateTime();

        public int allRoomDatasIndex;    // 本地实际存储的房间Index
        public ulong msgUid; // 消息Key   接收消息 顺序的key 从老到新 排序前4位作为索引

        public DateTime newTimeStampDatetime = DateTime.MinValue; // 比较新消息是否最新的时间戳
        public List<ChatReceiveData> chatReceiveMsgDatas = new List<ChatReceiveData>(); // 聊天消息List ID从小到大， 时间从久到现
        public List<ChatReceiveData> nowShowData = new List<ChatReceiveData>(); // 当前聊天面板需要显示的数值
        public List<ChatHistoryDateUid> chatHistoryDateZone = new List<ChatHistoryDateUid>(); // 输入历史聊天日期范围
        public List<ulong> historyMsgIds = new List<ulong>(); // 历史消息ID 排除当前存储消息ID 防止 多次加载相同数据

        /// <summary>
        /// Unlike the other lists, this one starts as null, so code that reads it has to handle
        /// null until it is assigned.
        /// </summary>
        public List<DateTime> dateTimes = null;   // 当前实际房间历史数据具有的日期索引 控制插入日期的条件

        public uint chatRoomSettingIndex; // 用于表示设置的index

        public bool bNewMsgSetting = true;

        public bool bNewMsgState = false;  // 判断是否最新消息
        public string savePathStr = null;
    }
    /// <summary>
    /// ID 从小到大
    /// 时间 从久及新排序
    /// </summary>
    public class ChatPanelInfo
    {
        /// <summary>
        /// Recomputed on every read from the current server's MapId and the character id. For
        /// example, MapId 3 and character 42 give "3/42", and the result follows any change of
        /// server or character.
        /// </summary>
        public static string PlayerIdServerStr
        {
            get
            {
                return ClientSystem.GameConfig.ServerInfo.GetNowServerInfo().MapId.ToString() + "/" + ModuleQueryAdapter.CharacterID().ToString();
            }
        }
        /// <summary>
        /// Builds the same two ids into a rooted folder with a trailing slash, for example
        /// "/Chat/Server/3/42/", so a file name can be appended directly.
        /// </summary>
        public static string PlayerServerIDPath
        {
            get
            {
                return ("/Chat/Server/" + ClientSystem.GameConfig.ServerInfo.GetNowServerInfo().MapId.ToString() + "/" + ModuleQueryAdapter.CharacterID().ToString() + "/");
            }
        }

        public static string BlackMsgPath = "BlackMsg";

        /// <summary>
        /// Width and Height are properties that read Screen each time. The plain static fields
        /// below that use Screen are computed once, when ChatPanelInfo is first touched, and keep
        /// those values if the resolution changes later.
        /// </summary>
        public static float Width { get { return Screen.width; } }
        // 总高度
        public static float Height { get { return Screen.height; } }
        // 适配后的左右宽度
        public static float SafePaddingWidth { get { return SafeAreaManager.PaddingWidth; } }
        /// <summary>
        /// 群组区域宽度
        /// </summary>
        public static float GroupArea_W { get { return Screen.width * 0.795f * 0.92f * 0.345f; } }

        /// <summary>
        /// The group and message areas split 0.795 × 0.92 of the screen width as 0.345 and 0.655,
        /// and CloseBtnArea_W takes 0.08 of the 0.795 share. On a 1920 px screen that is about
        /// 484.5 + 919.8 + 122.1 = 1526.4 px.
        /// </summary>
        public static float MsgArea_W { get { return Screen.width * 0.795f * 0.92f * 0.655f; } }

        public static float CloseBtnArea_W = Screen.width * 0.795f * 0.08f;

        /// <summary>
        /// Static field initializers run in textual order. This one and its neighbours only read
        /// properties, so their order does not matter. A new initializer that reads a static field
        /// declared further down would see 0 instead.
        /// </summary>
        public static float TitleBar_H = GetHeightPercent(0.07f);

        /// <summary>
        /// Height left for the message list between the title bar and the input bar. On a 1080 px
        /// screen: 1080 − 75.6 − 108 = 896.4.
        /// </summary>
        public static float ListHeight
        {
            get
            {
                return Height - TitleBar_H - mInputBarHeight;
            }
        }

        /// <summary>
        /// Fixed at startup as 10% of the message area width, about 92 px on a 1920 px screen.
        /// </summary>
        public static float IconWidth = MsgArea_W * 0.1f;

        /// <summary>
        /// Ratios to a 1920 × 1080 reference. A 1280 × 720 screen gives about 0.667 for both.
        /// </summary>
        public static float FitHeight = Screen.height / 1080f;
        public static float FitWidth = Screen.width / 1920f;
        public static float FontSizeMultiple = 1f;
        public static float FontSize = 28;

        public static float CloseButtonWidth = 0.10116071f * Screen.height;
        public static float CloseButtonHeight = 0.103f * Screen.height;

        public static float ChatThreePieceHeight = Screen.height * 0.12f;
        public static float ChatThreePieceTotalWidth = GroupArea_W * 0.92f;

        /// <summary>
        /// Diagonal of the message list inside a frameWidth border on each side. With the 1920 ×
        /// 1080 figures above, √(887.8² + 864.4²) ≈ 1239.1. frameWidth is read at call time, so it
        /// being declared later in the class does not matter here.
        /// </summary>
        public static double DiagonalLength
        {
            get
            {
                return (Math.Pow(Math.Pow((MsgArea_W - frameWidth * 2), 2) + Math.Pow((ListHeight - frameWidth * 2), 2), 0.5f));
            }
        }
        /// <summary>
        /// Diagonal of a box 48% of the message area wide and 90% of the screen tall. It is
        /// computed in double and then cast to float.
        /// </summary>
        public static float FriendDiagonalLength
        {
            get
            {
                return (float)(Math.Pow(Math.Pow(((MsgArea_W * 0.48f)), 2) + Math.Pow(((Screen.height * 0.9f)), 2), 0.5f));
            }
        }

        /// <summary>
        /// readonly, and set once during type initialization from the screen height. The input bar
        /// is 10% of the height, which is 108 px at 1080.
        /// </summary>
        public static readonly float mInputBarHeight = GetHeightPercent(0.1f);
        public static readonly float mPhizZoneHeight = GetHeightPercent(0.286f);
        public static readonly float mPhizZoneSpace = GetHeightPercent(0.02f);
        public static readonly int photoSizeLimit = 1024;
        /// <summary>
        /// 5 × 1024 × 1024 = 5,242,880 and 100 × 1024 × 1024 = 104,857,600. photoSizeLimit, by
        /// contrast, is a bare 1024.
        /// </summary>
        public static readonly int photoDownloadSizeLimit = 5 * 1024 * 1024;
        public static readonly int voiceSizeLimit = 100 * 1024 * 1024;
        public static float localFakeIdZone = 0.01f;

        // 默认人物头像
        public static string playerIconStr = "PlayerFace_10001";
        // 小世界
        public static string worldIconStr = "ChatGroup_Head_World";
        // 军团小队
        public static string GuildIconStr = "ChatGroup_Head_Guild";



        // 三国头像 
        public static string WeiIconStr = "ChatGroup_Head_Wei";
        public static string ShuIconStr = "ChatGroup_Head_Shu";
        public static string WuIconStr = "ChatGroup_Head_Wu";

        // 当前帝国名称 KingAvatar // 帝国与王城 / vs 帝国
        public static string KingWeiIconStr = "Chat/Official/Chat_KingWei";
        public static string KingShuIconStr = "Chat/Official/Chat_KingShu";
        public static string KingWuIconStr = "Chat/Official/Chat_KingWu";
        public static string EmpireIconStr = "Chat/Official/Chat_Emperor";


        private static string GetAssetPath(params string[] paths)
        {
            return "file://" + Application.streamingAssetsPath + "/" + string.Join('/', paths);
        }

        /// <summary>
        /// 获取图片绝对地址
        /// </summary>
        /// <param name="path">资源路径</param>
        /// <param name="bPng">默认为命png结尾的 借口更改为可拓展png或jpg格式</param>
        /// <returns></returns>
        public static string GetImagePath(string path, bool bPng = true)
        {
            // Uses Path.Combine rather than GetAssetPath. With bPng false nothing is appended, so
            // path must already carry its own extension. A rooted path replaces the streaming
            // assets folder entirely.
            return "file://" + Path.Combine(Application.streamingAssetsPath, path + (bPng ? ".png" : ""));
        }

        /// <summary>
        /// For a nonzero playerId, the avatar id comes from the local character (when IsMine is
        /// true) or from the other player's profile, and is then looked up in PlayerAvatarTable.
        /// IconPath is used only when playerId is 0 and IconPath is not empty. Any failed step,
        /// including a null profile, keeps PlayerFace_10000. The chosen name is always placed under
        /// Chat/PlayerFace with .png appended.
        /// </summary>
        public static string GetIconPath(uint playerId, string IconPath = "")
        {
            string iconName = "PlayerFace_10000";
            if (playerId != 0)
            {
                if (Singleton<ChatNetManager>.Instance.IsMine(playerId))
                {
                    PlayerAvatar avatar = FormSystem.Table.PlayerAvatarTable.GetData(ModuleQueryAdapter.GetAvatarIconId());
                    if (avatar != null)
                    {
                        iconName = avatar.Pic;
                    }
                }
                else
                {
                    M2CQueryPlayerProfile playerInfo = Singleton<ChatNetManager>.Instance.GetPlayerData(playerId);
                    if (playerInfo != null)
                    {
                        PlayerAvatar avatar = FormSystem.Table.PlayerAvatarTable.GetData(playerInfo.Avatar);
                        if (avatar != null)
                        {
                            iconName = avatar.Pic;
                        }
                    }
                }
            }
            else if (IconPath != "")
            {
                iconName = IconPath;
            }
            return "file://" + Path.Combine(Application.streamingAssetsPath, "Chat/PlayerFace/" + iconName + ".png");
        }
        /// <summary>
        /// Follows the same steps as GetIconPath but uses the frame id and places the result under
        /// Chat/HeadFrame; frames are also resolved through PlayerAvatarTable. If bNormalFrame is
        /// true or playerId is 0, every lookup is skipped and User_HeadFrame_01 is used.
        /// </summary>
        public static string GetFramePath(uint playerId, bool bNormalFrame = false)
        {
            string frameName = "User_HeadFrame_01";
            if (playerId != 0 && !bNormalFrame)
            {
                if (Singleton<ChatNetManager>.Instance.IsMine(playerId))
                {
                    PlayerAvatar avatar = FormSystem.Table.PlayerAvatarTable.GetData(ModuleQueryAdapter.GetAvatarFrameId());
                    if (avatar != null)
                    {
                        frameName = avatar.Pic;
                    }
                }
                else
                {
                    M2CQueryPlayerProfile playerInfo = Singleton<ChatNetManager>.Instance.GetPlayerData(playerId);
                    if (playerInfo != null)
                    {
                        PlayerAvatar avatar = FormSystem.Table.PlayerAvatarTable.GetData(playerInfo.Frame);
                        if (avatar != null)
                        {
                            frameName = avatar.Pic;
                        }
                    }
                }

            }
            return "file://" + Path.Combine(Application.streamingAssetsPath, "Chat/HeadFrame/" + frameName + ".png");
        }

        /// <summary>
        /// 0 means no title. It is returned for playerId 0, for another player whose profile is
        /// null, or when the source itself reports 0.
        /// </summary>
        private static uint GetCurCharacterTitleId(uint playerId)
        {
            if(playerId == 0U) { return 0U; }
            var netMgr = Singleton<ChatNetManager>.Instance;
            if (netMgr.IsMine(playerId))
            {
                return ModuleQueryAdapter.GetCurCharacterTitleId();
            }
            else
            {
                var playerInfo = netMgr.GetPlayerData(playerId);
                if (playerInfo != null)
                {
                    return playerInfo.CurCharacterTitleId;
                }
            }
            return 0U;
        }

        /// <summary>
        /// Returns false with data set to null when the title id is 0 or the table has no row for
        /// it. A true result guarantees that data is non-null.
        /// </summary>
        public static bool TryGetCharacterTitleData(uint playerId, out CharacterTitleSource data)
        {
            data = null;
            uint curCharTitleId = GetCurCharacterTitleId(playerId);
            if(curCharTitleId == 0U) { return false; }
            data = FormSystem.Table.CharacterTitleTable.GetData(curCharTitleId);
            return data != null;
        }
        /// <summary>
        /// Goes through GetAssetPath, so unlike the icon and frame helpers the separator is always
        /// '/'. Callers pass the file name without .png.
        /// </summary>
        public static string GetCharacterTitleImagePath(string filename)
        {
            return GetAssetPath("Chat", "CharacterTitle", filename + ".png");
        }

        /// <summary>
        /// 单次拉取最大数据量
        /// </summary>
        public static int maxRecordTime = 60; // 一次读取说明
        public static float frameWidth = 16f;

        public static readonly int samplerate = 44100;

        /// <summary>
        /// 是指占据整个聊天页面的比例 这是根据当前页面实际大小获得的相对比例
        /// </summary>
        /// <param name="percent"></param>
        /// <returns></returns>
        public static float GetWidthPercent(float percent = 1f)
        {
            // The fraction is of the whole screen, not of a panel: 0.5 on a 1920 px wide screen
            // gives 960.
            return Width * percent;
        }
        /// <summary>
        /// 是指占据整个聊天页面的比例 这是根据当前页面实际大小获得的相对比例
        /// </summary>
        /// <param name="percent"></param>
        /// <returns></returns>
        public static float GetHeightPercent(float percent = 1f)
        {
            // Reads Screen.height through Height. The static sizes above call this during type
            // initialization.
            return Height * percent;
        }

        /// <summary>
        /// Checks run from top to bottom. MinValue, or any date in year 1, gives an empty string. A
        /// different calendar year, or 365 or more days back, gives the full date and time. 6 to
        /// 364 days gives month, day and time. 1 to 5 days gives a weekday string plus the time.
        /// Otherwise, a different day-of-month gives the yesterday string plus the time, and
        /// everything else gives HH:mm alone. The label and the time are joined with no space.
        /// </summary>
        public static string GetTimeString(DateTime dateTime)
        {
            string resultConetnt;
            if (dateTime == DateTime.MinValue)
            {
                return "";
            }

            // The span is measured from today's midnight. A time earlier today gives a negative
            // span whose Days is 0, and a time beyond tomorrow's midnight gives negative Days and
            // falls through to HH:mm. For example, at Wed 10:00, Tue 15:00 is 9 h back with Days 0
            // and a different day, so it shows yesterday. Mon 15:00 is 33 h back with Days 1, so
            // it shows a weekday label.
            TimeSpan timeSpan = DateTime.Today - dateTime;
            // The year test comes first, so on 1 January a message from 31 December shows the full
            // date rather than yesterday.
            if (timeSpan.Days >= 365 || (dateTime.Year != DateTime.Now.Year))
            {
                if (dateTime.Year == 1)
                {
                    return "";
                }
                resultConetnt = String.Format("{0:yyyy-MM-dd HH:mm}", dateTime);
            }
            else if(timeSpan.Days >= 6)
            {
                resultConetnt = String.Format("{0:MM-dd HH:mm}", dateTime);
            }
            else if (timeSpan.Days >= 1) // 一周之内显示汉字 文本
            {
                // The string id is 300545 plus the weekday number, with Sunday moved from 0 to 7,
                // so Monday through Sunday map to 300546–300552.
                resultConetnt = FormSystem.GetString(300545 + (dateTime.DayOfWeek != DayOfWeek.Sunday ? (int)dateTime.DayOfWeek : 7)) + String.Format("{0:HH:mm}", dateTime);
            }
            else if (timeSpan.Days >= 0 && (DateTime.Now.Day != dateTime.Day)) // 昨日 // 昨天
            {
                resultConetnt = FormSystem.GetString(UIStringTable.T300523_Yesterday) + String.Format("{0:HH:mm}", dateTime);
            }
            else // 今日 // 今天
            {
                resultConetnt = String.Format("{0:HH:mm}", dateTime);
            }
            return resultConetnt;
        }
    }
}
