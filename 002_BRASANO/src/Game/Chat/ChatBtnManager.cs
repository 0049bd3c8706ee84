/*
 * Defines the chat panel's button-to-sprite lookup and the payload objects that go with a button
 * click. ChatBtnSetting keeps one static dictionary keyed by ChatBtnType, built once when the
 * class is first used. GetInfo hands back the shared ChatBtnInfo entry, whose img is the sprite
 * path for that button. ChatBtnClickInfo pairs a clicked type with a ChatPanelTransData. That
 * payload carries selected ids, a target player, list positions, a switch flag, a message id, a
 * message record and typed text for that click. Apart from the static table, these types share no
 * state.
 */
using System.Collections.Generic;

namespace Game.Chat
{
    // ChatBtnType: the fuller copy is in ChatEnum.cs (this one had a subset of its members, in another order).
    /// <summary>
    /// Pairs a button type with the sprite path drawn for it. Instances are shared entries of the
    /// static table in ChatBtnSetting.
    /// </summary>
    public class ChatBtnInfo
    {
        /// <summary>
        /// img is a resource path without extension, for example "Chat/Btn/Btn_Close". The same
        /// string may appear under several types.
        /// </summary>
        public ChatBtnType type;
        public string img;
    }
    /// <summary>
    /// data is created along with the object, so a new click info never has a null payload. Any
    /// field the sender leaves unset keeps the default from ChatPanelTransData.
    /// </summary>
    public class ChatBtnClickInfo
    {
        public ChatBtnType type;
        public ChatPanelTransData data = new ChatPanelTransData();
    }
    /// <summary>
    /// Every field starts at a neutral value: ids at 0, names and text empty, the three positions
    /// at -1, the flag false and the message record null. A receiver can only tell which fields
    /// were filled in by comparing against these defaults.
    /// </summary>
    public class ChatPanelTransData
    {
        public uint selectId = 0;

        /// <summary>
        /// 临时存放的ids
        /// </summary>
        public List<uint> selectIds = new List<uint>();

        //将要处理的玩家id, 可用于申请删除聊天组成员等
        public uint playerId = 0;
        public string playerName = "";

        /// <summary>
        /// The starting value of -1 lies below any zero-based list position.
        /// </summary>
        public int friendListSortIndex = -1;
        public int stickId = -1;
        public int groupIndex = -1;

        //点击置顶按钮
        public bool bSwitchState = false;

        // 根据对应chatReceiveMsgData 进行替换或者追加
        public ulong msgId = 0;//多次使用 当前聊天数据ID 

        //ChatData
        public ChatReceiveData chatReceiveMsgData = null;

        // 发送按钮传递
        public string msg = "";
    }

    /// <summary>
    /// 聊天按钮外观设置（外显）
    /// </summary>
    public class ChatBtnSetting
    {
        /// <summary>
        /// Only the GoodFriendMenu entry uses this constant; every other entry writes its path
        /// inline.
        /// </summary>
        const string ChatListImg = "Chat/Btn/Btn_ChatList";
        /// <summary>
        /// Built once by the static initializer and read only through GetInfo. The collection
        /// initializer calls Add for each pair, so a ChatBtnType listed twice throws the first time
        /// the class is touched, as a TypeInitializationException. Sprites are shared across
        /// entries: eight close or back buttons use Btn_Close, and three send buttons use
        /// Btn_ChatSend. Each entry's type field matches its key.
        /// </summary>
        static readonly Dictionary<ChatBtnType, ChatBtnInfo> dicBtnInfo = 
            new Dictionary<ChatBtnType, ChatBtnInfo>
            {
                //上侧栏
            {
                   ChatBtnType.GoodFriendMenu,
                   new ChatBtnInfo(){type = ChatBtnType.GoodFriendMenu, img = ChatListImg }
               },
               {
                   ChatBtnType.ChatGroupList,
                   new ChatBtnInfo(){ type = ChatBtnType.ChatGroupList, img = "Chat/Btn/Btn_ChatGroup" }
               },
               {
                   ChatBtnType.SwitchVeiwDirection,
                   new ChatBtnInfo(){ type = ChatBtnType.SwitchVeiwDirection,img = "Chat/Btn/Btn_ChatRotate" }
               },
               {
                ChatBtnType.MsgSetting,
                new ChatBtnInfo(){ type = ChatBtnType.MsgSetting,img = "Chat/Btn/Btn_ChatSetting" }
            },
            {
                ChatBtnType.MsgRemindOpen,
                new ChatBtnInfo(){ type = ChatBtnType.MsgRemindOpen,img = "Chat/Btn/Btn_ChatBell_On" }
            },
            {
                ChatBtnType.MsgRemindClose,
                new ChatBtnInfo(){ type = ChatBtnType.MsgRemindClose,img = "Chat/Btn/Btn_ChatBell_Off" }
            },
            // 下侧编辑栏
            {
                   ChatBtnType.PhizIcon,
                   new ChatBtnInfo(){ type = ChatBtnType.PhizIcon, img = "Chat/Btn/Btn_ChatSticker" }
               },
               {
                   ChatBtnType.UploadImage,
                   new ChatBtnInfo(){ type = ChatBtnType.UploadImage, img = "Chat/Btn/Btn_ChatPlus" }
               },
               {
                   ChatBtnType.CloseView,
                   new ChatBtnInfo(){ type = ChatBtnType.CloseView, img = "Chat/Btn/Btn_Close" }
               },
               {
                   ChatBtnType.SendMsg,
                   new ChatBtnInfo(){ type = ChatBtnType.SendMsg, img = "Chat/Btn/Btn_ChatSend" }
               },
               // 好友面板功能按钮
               {
                   ChatBtnType.CloseFriendPage,
                   new ChatBtnInfo(){ type = ChatBtnType.CloseFriendPage, img = "Chat/Btn/Btn_Close" }
               },
               {
                   ChatBtnType.FriendPageBackToList,
                   new ChatBtnInfo(){ type = ChatBtnType.FriendPageBackToList, img = "Chat/Btn/Btn_Close" }
               },
               {
                   ChatBtnType.PlayerBackToRoomMember,
                   new ChatBtnInfo(){ type = ChatBtnType.PlayerBackToRoomMember, img = "Chat/Btn/Btn_Close" }
               },
               {
                   ChatBtnType.OpenRoomAddRoomMemberPage,
                   new ChatBtnInfo(){ type = ChatBtnType.OpenRoomAddRoomMemberPage, img = "Chat/Icon/Plus" }
               },
               {
                   ChatBtnType.OpenDelectRoomMemberPage,
                   new ChatBtnInfo(){ type = ChatBtnType.OpenDelectRoomMemberPage, img = "Chat/Icon/Minus" }

               },
               {
                   ChatBtnType.GetAllMemberInfo,
                   new ChatBtnInfo(){ type = ChatBtnType.GetAllMemberInfo, img = "Chat/Btn/Btn_More" }
               },
               {
                   ChatBtnType.SwitchBlockMsg,
                   new ChatBtnInfo(){ type = ChatBtnType.SwitchBlockMsg, img = "Chat/Other/Switch_Btn" }
               },
               {
                   ChatBtnType.SwitchBlockPlayer,
                   new ChatBtnInfo(){ type = ChatBtnType.SwitchBlockPlayer, img = "Chat/Other/Switch_Btn" }

               },
               {
                   ChatBtnType.CloseFriendListPage,
                   new ChatBtnInfo(){ type = ChatBtnType.CloseFriendListPage, img = "Chat/Btn/Btn_Close" }
               },
               {
                   ChatBtnType.BackToGroupListFriend,
                   new ChatBtnInfo(){ type = ChatBtnType.BackToGroupListFriend, img = "Chat/Btn/Btn_Close" }
               },
               {
                   ChatBtnType.AcceptFriendInvite,
                   new ChatBtnInfo(){ type = ChatBtnType.AcceptFriendInvite, img = "Chat/Btn/Btn_Allow" }
               },
               {
                   ChatBtnType.DenyFriendInvite,
                   new ChatBtnInfo(){ type = ChatBtnType.DenyFriendInvite, img = "Chat/Btn/Btn_Delete" }
               },
           {
                   ChatBtnType.CloseSharePage,
                   new ChatBtnInfo(){ type = ChatBtnType.CloseSharePage, img = "Chat/Btn/Btn_Close" }
               },
                 {
                   ChatBtnType.CloseCheckShare,
                   new ChatBtnInfo(){ type = ChatBtnType.CloseCheckShare, img = "Chat/Btn/Btn_Close" }
               },
              {
                   ChatBtnType.SharePageSendMsg,
                   new ChatBtnInfo(){ type = ChatBtnType.SharePageSendMsg, img = "Chat/Btn/Btn_ChatSend" }
               },
               {
                   ChatBtnType.RoomEditTitle,
                   new ChatBtnInfo(){ type = ChatBtnType.RoomEditTitle, img = "Chat/Btn/Btn_ChatEdit" }
               },
               {
                   ChatBtnType.SendGroupTitleEditText,
                   new ChatBtnInfo(){ type = ChatBtnType.SendGroupTitleEditText, img = "Chat/Btn/Btn_ChatSend" }
               },
               {
                   ChatBtnType.SearchPlayerButton,
                   new ChatBtnInfo(){ type = ChatBtnType.SearchPlayerButton, img = "Chat/Btn/Btn_Search" }
               },
               {
                   ChatBtnType.PinningRoom,
                   new ChatBtnInfo(){ type = ChatBtnType.PinningRoom, img = "Chat/Btn/Btn_ChatPin" }
               },
               {
                   ChatBtnType.RemovePinningRoom,
                   new ChatBtnInfo(){ type = ChatBtnType.RemovePinningRoom, img = "Chat/Btn/Btn_ChatUnpin" }
               },
               {
                   ChatBtnType.DelectRoomChannel,
                   new ChatBtnInfo(){ type = ChatBtnType.DelectRoomChannel, img = "Chat/Btn/Btn_Delete" }
               },
               {
                ChatBtnType.Translate,
                new ChatBtnInfo(){type=ChatBtnType.Translate,img = "Chat/Btn/Btn_MailTrans" }
            },
             {
                ChatBtnType.ImageCamera,
                new ChatBtnInfo(){type=ChatBtnType.ImageCamera,img = "Chat/Btn/Btn_ChatCamera" }
            },   
            {
                ChatBtnType.PhotoAlbum,
                new ChatBtnInfo(){type=ChatBtnType.PhotoAlbum,img = "Chat/Btn/Btn_ChatPhoto" }
            }
            };
        /// <summary>
        /// The indexer throws KeyNotFoundException for a ChatBtnType that has no row here, so a new
        /// button type needs an entry before it is looked up. The returned object is the table's
        /// own instance, so writing to its public type or img fields changes it for every later
        /// caller.
        /// </summary>
        public static ChatBtnInfo GetInfo(ChatBtnType type)
        {
            return dicBtnInfo[type];
        }
    }
}
