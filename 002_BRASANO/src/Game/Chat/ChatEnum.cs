namespace Game.Chat
{
    /// <summary>
    /// States that chat screens signal to each other; members have no explicit values, so inserting
    /// one shifts every later value and breaks any stored or serialized integer.
    /// </summary>
    public enum ChatStoreState
    {
        UpdateMsg,
        CheckToUpdateMsg,
        NeedScroll,
        ToNewMsg,
        HidePanel,
        ShowPanel,
        UpdateInvite,
        NewRoomCreate,
        UpdateHistoryMsg,
        NetToUpDateHistoryMsg,
        SharePanel,
        ShowWorldPanel,
        ShowGuildPanel,
        ShowCountryPanel,
        ShareGuildMark,
        UpdatePickImage,
        UpdateTakePicture,
        UpdatePhoto,
        PlayNowRecord,
        PlayRecordEnd,
        DownLoadRecordDone,
        SaveRecord,
        UploadRecord,
        RecordTimeTip,
        RecordTimeOut,
        PrivateMessageToPlayer,
        DelectRoom
    }
    /// <summary>
    /// Selects which text field the shared input handling feeds; None means no field is active.
    /// </summary>
    public enum ChatInputType
    {
        None,
        Msg,
        SharePage,
        ShareEdit,
        GroupEditTitle,
        SearchPlayer,
        Default = None,
    }
    /// <summary>
    /// Phase of a press, so hold-style actions can tell the press from the release.
    /// </summary>
    public enum ChatButtonClickType
    {
        None,
        TapDown,
        TapUp,
    }

    /// <summary>
    /// 聊天按钮点击类型
    /// </summary>
    public enum ChatBtnType
    {
        /// <summary>
        /// Members are positional with no explicit values; append new buttons at the end so
        /// existing numeric values stay put.
        /// </summary>
        None,
        /// <summary>
        /// 好友列表
        /// </summary>
        GoodFriendMenu,
        /// <summary>
        /// 聊天群组列表
        /// </summary>
        ChatGroupList,
        /// <summary>
        /// 切换聊天流向（国家到世界，世界到国家）
        /// </summary>
        SwitchVeiwDirection,
        /// <summary>
        /// 聊天设置
        /// </summary>
        MsgSetting,
        /// <summary>
        /// 聊天提醒接受开
        /// </summary>
        MsgRemindOpen,
        /// <summary>
        /// 聊天提醒关闭
        /// </summary>
        MsgRemindClose,
        /// <summary>
        /// 表情
        /// </summary>
        PhizIcon,
        /// <summary>
        /// 图像界面按钮
        /// </summary>
        UploadImage,
        /// <summary>
        /// 关闭聊天界面
        /// </summary>
        CloseView,
        /// <summary>
        /// 发送消息
        /// </summary>
        SendMsg,
        /// <summary>
        /// 点击输入框
        /// </summary>
        OpenEditableText,
        /// <summary>
        /// 关闭输入框
        /// </summary>
        CloseEditableText,
        /// <summary>
        /// 点击查看最新消息
        /// </summary>
        NewMsg,
        /// <summary>
        /// 聊天表情翻页
        /// </summary>
        PhizChangePage,
        /// <summary>
        /// 表情
        /// </summary>
        Emoji,
        /// <summary>
        /// 贴纸
        /// </summary>
        Sticker,
        /// <summary>
        /// 关闭聊天模式（表情，图片）
        /// </summary>
        MsgTypeNone,
        /// <summary>
        /// 关闭好友设置界面
        /// </summary>
        CloseFriendPage,
        /// <summary>
        /// 聊天房间设置界面
        /// </summary>
        FriendPageBackToList,
        /// <summary>
        /// 房间设置添加成员按钮
        /// </summary>
        OpenRoomAddRoomMemberPage,
        /// <summary>
        /// 房间设置踢出成员按钮
        /// </summary>
        OpenDelectRoomMemberPage,
        /// <summary>
        /// 房间成员设置界面请求数据
        /// </summary>
        GetAllMemberInfo,
        /// <summary>
        /// 房间成员设置界面黑名单按钮
        /// </summary>
        SwitchBlockMsg,
        /// <summary>
        /// 房间成员设置界面屏蔽按钮
        /// </summary>
        SwitchBlockPlayer,
        /// <summary>
        /// 房间成员设置界面离开按钮
        /// </summary>
        LeaveRoom,
        /// <summary>
        /// 私聊设置
        /// </summary>
        DeleteFriend,
        /// <summary>
        /// 私聊设置
        /// </summary>
        PrivateMessage,
        /// <summary>
        /// 聊天界面私聊对象设置按钮
        /// </summary>
        FriendPageAddFriend,
        /// <summary>
        /// 朋友设置界面默认头像
        /// </summary>
        PlayerPicFriendPage,
        /// <summary>
        /// 明细到朋友界面
        /// </summary>
        PlayerListToFriendPage,
        /// <summary>
        /// 聊天列表按钮 我的朋友界面 显示
        /// </summary>
        LeftListMyFriend,
        /// <summary>
        /// 聊天列表按钮 房间界面 显示
        /// </summary>
        LeftListAddRoom,
        /// <summary>
        /// 聊天列表按钮 请求好友列表
        /// </summary>
        LeftListAddFriend,
        /// <summary>
        /// 聊天列表界面 关闭按钮
        /// </summary>
        CloseFriendListPage,
        /// <summary>
        /// 聊天列表界面 标签索引界面对象
        /// </summary>
        ClickGroupIndex,
        /// <summary>
        /// 接受好友邀请
        /// </summary>
        AcceptFriendInvite,
        /// <summary>
        /// 拒绝好友邀请
        /// </summary>
        DenyFriendInvite,
        /// <summary>
        /// 打开我的好友界面排序列表
        /// </summary>
        MyFriendPageSortButton,
        /// <summary>
        /// 在默认我的好友界面点击按钮对象
        /// </summary>
        RoomSelectPlayer,
        /// <summary>
        /// 添加成员界面添加按钮
        /// </summary>
        RoomAddPlayer,
        /// <summary>
        /// 删除成员界面移除按钮
        /// </summary>
        RoomDelectPlayer,
        /// <summary>
        /// 新建界面创建按钮
        /// </summary>
        RoomNewCreate,
        /// <summary>
        /// 编辑标题
        /// </summary>
        RoomEditTitle,
        /// <summary>
        /// 关闭地图界面分享聊天界面
        /// </summary>
        CloseSharePage,
        /// <summary>
        /// 选择发送聊天频道
        /// </summary>
        SelectShareGroup,
        /// <summary>
        /// 关闭查看界面信息按钮
        /// </summary>
        CloseCheckShare,
        /// <summary>
        /// 点击切换聊天频道
        /// </summary>
        CheckShareButton,
        /// <summary>
        /// 分享界面点击输入框
        /// </summary>
        OpenShareEditableText,
        /// <summary>
        /// 分享界面关闭输入框
        /// </summary>
        CloseShareEditableText,
        /// <summary>
        /// 分享界面点击输入框
        /// </summary>
        SharePageSendMsg,
        /// <summary>
        /// 发送群组标题编辑
        /// </summary>
        SendGroupTitleEditText,
        /// <summary>
        /// 关闭群组标题编辑
        /// </summary>
        CloseGroupTitleEditableText,
        /// <summary>
        /// 打开玩家搜索编辑框
        /// </summary>
        OpenSearchPlayerText,
        /// <summary>
        /// 关闭玩家搜索编辑框
        /// </summary>
        CloseSearchPlayerText,
        /// <summary>
        /// 点击搜索玩家
        /// </summary>
        SearchPlayerButton,

        /// <summary>
        /// 滑动群组组别
        /// </summary>
        SliderRoomGroup,
        /// <summary>
        /// 置顶
        /// </summary>
        PinningRoom,
        /// <summary>
        /// 取消置顶
        /// </summary>
        RemovePinningRoom,
        /// <summary>
        /// 删除群组
        /// </summary>
        DelectRoomChannel,
        /// <summary>
        /// 从房间内成员跳到玩家详情
        /// </summary>
        RoomMemberToPlayerList,
        /// <summary>
        /// 从玩家列表跳到房间成员
        /// </summary>
        PlayerBackToRoomMember,
        /// <summary>
        /// 从私聊返回好友列表
        /// </summary>
        BackToGroupListFriend,
        /// <summary>
        /// These later buttons cover translation, image capture or pick, resending and voice
        /// recording; keep them after the older members.
        /// </summary>
        Translate,
        ImageCamera,
        PhotoAlbum,
        ClickImage,
        CloseImage,
        ReSendMsg,
        TapRecord,
        StartRecord,
        EndRecord,
        CancelRecord,
        PlayVoice,
        // Names other widgets use for the buttons above.
        RoomCreate = CloseFriendListPage,
        SendGroupTitle = SendGroupTitleEditText,
        GroupMemberTipsClose = BackToGroupListFriend,
    }
    /// <summary>
    /// Values are explicit and must match the values the messages carry; the gaps group user
    /// content (0-10), system notices (101-119) and client-side rows (1000+).
    /// </summary>
    public enum ChatMsgType
    {
        Text = 0,
        Emoji = 1,
        Sticker = 2,
        Photo = 3,
        Voice = 4,
        SharePlace = 5,
        ShareFight = 6,
        ShareSpyInfo = 7,
        ShareRemarks = 8,
        GuildShareMarker = 9,
        SharePvp = 10,

        /// <summary>
        /// Values from 101 up are system notices rather than user content.
        /// </summary>
        SystemGroupAddMebers = 101,
        /// <summary>
        /// ///“xxxx"添加“XXX”进房间  大
        /// </summary>
        SystemGroupAddMeber = 102,
        /// <summary>
        /// “XXX”从房间中移除小
        /// </summary>
        SystemGroupDelectMebers = 103,
        /// <summary>
        /// “XXX”已被屏蔽
        /// </summary>
        SystemGroupDelectMeber = 104,
        /// <summary>
        /// 房间被解散
        /// </summary>
        SystemGroupLeaveRoom = 105,
        /// <summary>
        /// 房主转让告示
        /// </summary>
        SystemGroupChangeOwner = 106,
        /// <summary>
        /// New system notices take the next free number after the highest one in use.
        /// </summary>
        SystemGroupChangeTitle = 107,
        
        SystemBlockByPlayer = 108,
        SystemFriend = 109,
        SystemNotify = 110,
        SystemBossSpawn = 111,
        SystemBossKill = 112,
        SystemBossDisappear = 113,
        SystemAttackCity = 114,
        SystemCityChangeGuild = 115,
        SystemCitySiege = 116,
        SystemGuildChest = 117,
        SystemGachaBroadcast = 118,
        SystemBossProtectionEnd = 119,

        /// <summary>
        /// Values from 1000 up are rows the list shows that are not user content, such as time
        /// separators.
        /// </summary>
        Time = 1000,
        System = 1001,
        SystemRoom = 1002,
        NormalMsg = Text,
    }
    public enum ChatIconType
    {
        /// <summary>
        /// Numbering starts at 1, so a default of zero matches no icon.
        /// </summary>
        Icon1 = 1,
        Icon2 = 2,
        Icon3 = 3,
        Icon4 = 4,
    }
    /// <summary>
    /// Sticker is zero, so an unset value means Sticker rather than Emoji.
    /// </summary>
    public enum PhizType
    {
        Sticker,
        Emoji,
    }
    public enum ChatFriendListType
    {
        None,
        /// <summary>
        /// 聊天好友
        /// </summary>
        MyFriend,
        /// <summary>
        /// The member naming is inconsistent here; refer to it exactly as written.
        /// </summary>
        newRoomPage,
        SearchFriend,
        //房间成员
        RoomMember,
        //添加好友选择
        AddRoomPlayerSelect,
        //删除好友选择
        DelectRoomPlayerSelect,
        //房间添加好友
        FriendAddRoom,
        //房间转让选择界面
        GroupListFriendAddRoomSelect,
        ChatFriendSetting_None = None,
        Friend = MyFriend,
    }
    public enum ChatFriendSettingType
    {
        None,
        /// <summary>
        /// 好友界面
        /// </summary>
        PlayerInfo,
        /// <summary>
        /// 私聊设置
        /// </summary>
        PrivateSetting,
        /// <summary>
        /// 房间设置
        /// </summary>
        RoomSetting,
        /// <summary>
        /// 私聊转换到玩家信息
        /// </summary>
        ListToPlayerInfo,
        /// <summary>
        /// 玩家信息返回到房间成员界面
        /// </summary>
        PlayerBackToRoomMember,
        ChatFriendSetting_None = None,
    }
    /// <summary>
    /// Per-player row state in member selection lists; PlayerHas100Room marks a player that cannot
    /// be selected again.
    /// </summary>
    public enum ListPlayerSelectType
    {
        None,
        EmptyFrame,
        Select,
        HasInRoom,
        PlayerHas100Room,
    }

    /// <summary>
    /// Which attachment panel is open under the input; None closes all of them.
    /// </summary>
    public enum MsgPanelType
    {
        None,
        Phiz,
        Image,
        Voice,
        Text = None,
    }
    /// <summary>
    /// 好友页面排序
    /// </summary>
    public enum MyFriendPageSortType
    {
        /// <summary>
        /// None is last here rather than zero, so a default value means AddFriend.
        /// </summary>
        AddFriend,
        MyFriend,
        RoomList,
        BlackList,
        None
    }
}
