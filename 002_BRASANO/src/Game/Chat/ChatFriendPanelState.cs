/*
 * Builds the chat friend and room settings panel as a UIWidgets State. The build method lays out a
 * framed window, and its helper methods fill in the title bar, the member avatars, the management
 * buttons, the notice and block switches, and the bottom action buttons, choosing content from
 * widget.mType. Data is read from the owning ChatFriendPanel widget and from the ChatNetManager
 * singleton at build time, and the buttons and the tap area pass a ChatBtnClickInfo to
 * widget.mOnClick. When widget.mInputType is GroupEditTitle, an overlay with a text input bar is
 * stacked on top for editing a group title. Sizes are passed down as fractions of the parent box,
 * and most helpers split their box into parts that add up to the whole.
 */
namespace Game.Chat
{
    using Unity.UIWidgets.widgets;
    using UnityEngine;
    using Unity.UIWidgets.ui;
    using System.Collections.Generic;
    using Unity.UIWidgets.painting;
    using Unity.UIWidgets.material;
    using Unity.UIWidgets.rendering;
    using Unity.UIWidgets.service;
    using Unity.UIWidgets.gestures;
    using Game.Protobuf.Types;
    using Game;
    using Newtonsoft.Json;
    using Color = Unity.UIWidgets.ui.Color;
    using Rect = Unity.UIWidgets.ui.Rect;

    /// <summary>
    /// State for ChatFriendPanel. Its only fields are readonly sizes, so each rebuild recomputes
    /// the whole tree from widget and ChatNetManager.
    /// </summary>
    class ChatFriendPanelState : State<ChatFriendPanel>
    {
        /// <summary>
        /// Height of the title input bar: 9% of the screen height, fixed when the state object is
        /// created, e.g. a 1080-pixel-tall screen gives 97.2. GetShareInputWidget subtracts it from
        /// the panel height so the tap area and the bar together fill the panel.
        /// </summary>
        private readonly float mEditableTextHeight = Screen.height * 0.09f;
        /// <summary>
        /// Width handed to the input bar provider: the screen width less the safe padding on both
        /// sides, e.g. 1920 - 2 × 60 = 1800.
        /// </summary>
        private readonly float mInputTextMaxLen = Screen.width - ChatPanelInfo.SafePaddingWidth * 2f;

        public override Widget build(BuildContext context)
        {
            // Nine-slice frame: the centerSlice rect marks the part of the image that stretches
            // with the box, while the regions outside it keep their pixel size as the window
            // grows.
            BoxDecoration bgDecoration = new BoxDecoration(
                image: new DecorationImage(
                    image: new FileImage(ChatPanelInfo.GetImagePath("Chat/Other/Shared_Windows3", true), ChatPanelInfo.FitWidth),
                    fit: BoxFit.fill,
                    centerSlice: Rect.fromLTWH(4f, 168f, 372f, 2f),
                    repeat: ImageRepeat.noRepeat));
            // Two layers: the panel itself, and an input overlay present only while a group title
            // is being edited. After the safe padding, the panel row splits Width into 25% left
            // space, 48% window and 27% right space, and the window column splits Height into 7.5%
            // / 90% / 2.5%.
            return new Stack(
                overflow: Overflow.clip,
                children: new List<Widget>() {
                    new Container(
                        width: ChatPanelInfo.Width,
                        height: ChatPanelInfo.Height,
                        child: new Row(children: new List<Widget>() {
                            new Container(width: ChatPanelInfo.SafePaddingWidth, height: ChatPanelInfo.Height),
                            new Container(width: ChatPanelInfo.Width * 0.25f, height: ChatPanelInfo.Height),
                            new Container(
                                width: ChatPanelInfo.Width * 0.48f,
                                height: ChatPanelInfo.Height,
                                child: new Column(children: new List<Widget>() {
                                    new Container(width: ChatPanelInfo.Width * 0.48f, height: ChatPanelInfo.Height * 0.075f),
                                    new Container(
                                        width: ChatPanelInfo.Width * 0.48f,
                                        height: ChatPanelInfo.Height * 0.9f,
                                        decoration: bgDecoration,
                                        child: new Container(child: GetMainWidget(ChatPanelInfo.Height * 0.9f, ChatPanelInfo.Width * 0.48f))),
                                    new Container(width: ChatPanelInfo.Width * 0.48f, height: ChatPanelInfo.Height * 0.025f)
                                })),
                            new Container(width: ChatPanelInfo.Width * 0.27f, height: ChatPanelInfo.Height)
                        })),
                    widget.mInputType != ChatInputType.GroupEditTitle
                        ? new Container()
                        : new Container(child: GetShareInputWidget())
                });
        }

        /// <summary>
        /// Fills the framed window with four stacked layers: two corner decorations, an inset
        /// background, and a column of 7% title, 80% content and 13% bottom buttons. The background
        /// padding of 4.5% width per side and 7%/13% top/bottom matches those bands, which is why
        /// the content gets width × 0.91.
        /// </summary>
        public Widget GetMainWidget(float height, float width)
        {
            // The decoration width scales with the panel diagonal, and its height keeps the
            // 584:158 image ratio, e.g. decoWidth 584 gives a height of 158.
            float decoWidth = (float)ChatPanelInfo.FriendDiagonalLength * 0.436f;
            return new Stack(
                overflow: Overflow.clip,
                children: new List<Widget>() {
                    new Container(
                        alignment: Alignment.topRight,
                        child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Other/Shared_WindowsDeco_1", true), null, 1f,
                            decoWidth, decoWidth / 584f * 158f, null, BlendMode.srcIn, BoxFit.cover, null, ImageRepeat.noRepeat, null, false, FilterMode.Bilinear)),
                    new Container(
                        alignment: Alignment.bottomLeft,
                        child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Other/Shared_WindowsDeco_2", true), null, 1f,
                            decoWidth, decoWidth / 584f * 158f, null, BlendMode.srcIn, BoxFit.cover, null, ImageRepeat.noRepeat, null, false, FilterMode.Bilinear)),
                    new Container(
                        alignment: Alignment.center,
                        padding: EdgeInsets.fromLTRB(0.045f * width, 0.07f * height, 0.045f * width, 0.13f * height),
                        child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Piece/Shared_WindowsBg", true), null, 1f,
                            width, height, null, BlendMode.srcIn, BoxFit.fill, null, ImageRepeat.noRepeat, null, false, FilterMode.Bilinear)),
                    new Column(children: new List<Widget>() {
                        new Container(height: height * 0.07f, child: GetTopListWidget(height * 0.07f)),
                        new Container(alignment: Alignment.center, height: height * 0.8f, child: GetCenterWidget(height * 0.8f, width * 0.91f)),
                        new Container(height: height * 0.13f, child: GetDownWidget(width, height * 0.13f))
                    })
                }
            );
        }
        /// <summary>
        /// Builds the title bar as a Stack: a centered row with the title, a spacer sized from the
        /// 32-point font scale, and an optional edit button, with the close button layered on top.
        /// </summary>
        public Widget GetTopListWidget(float height)
        {
            // The edit-title button appears only in room settings when the current character owns
            // the room. The room lookup runs only for RoomSetting because && short-circuits.
            bool bEdit = widget.mType == ChatFriendSettingType.RoomSetting && Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(widget.mChatPanelTransData.groupIndex).roomInfo.Owner == (uint)ModuleQueryAdapter.CharacterID();
            // The close button's action depends on where the panel was opened from: back to the
            // list, back to the room member view, or a plain close for every other type.
            ChatBtnType closeType = ChatBtnType.CloseFriendPage;
            if (widget.mType == ChatFriendSettingType.ListToPlayerInfo)
            {
                closeType = ChatBtnType.FriendPageBackToList;
            }
            else if (widget.mType == ChatFriendSettingType.PlayerBackToRoomMember)
            {
                closeType = ChatBtnType.PlayerBackToRoomMember;
            }
            List<Widget> btnList = new List<Widget>()
            {
                new ChatTextWidget(widget.mTitle,32f,Alignment.center,new Color(4293778861),1),
                new Container(width: ChatPanelInfo.FitHeight * 32f * ChatPanelInfo.FontSizeMultiple * 0.22f),
                bEdit
                    ? new Container(
                        alignment: Alignment.center,
                        width: height * 0.8f,
                        height: height * 0.8f,
                        child: new ChatButtonWidget(ChatBtnSetting.GetInfo(ChatBtnType.RoomEditTitle),Alignment.center,widget.mOnClick,height * 0.8f,height * 0.8f,null,0f,0f))
                    : new Container(),
            };
            // The close button is a separate Stack layer aligned right, so it does not push the
            // centered title off center. It is a square as tall as the whole bar.
            List<Widget> tempList = new List<Widget>()
            {
                new Row(mainAxisAlignment: MainAxisAlignment.center, children: btnList),
                new Container(
                    alignment: Alignment.centerRight,
                    child: new Container(
                        alignment: Alignment.center,
                        width: height,
                        height: height,
                        child: new ChatButtonWidget(ChatBtnSetting.GetInfo(closeType),Alignment.center,widget.mOnClick,height,height,null,0f,0f)))
            };
            return new Stack(
                overflow: Overflow.clip,
                children: tempList );
        }

        /// <summary>
        /// Splits the content area into a 4% gap, a 19% avatar row, a 35% management zone and a 42%
        /// switch zone. The avatar row gives 6% lead space, 79% to the member list and 15% to the
        /// all-members button, which is 0.19h × 0.28 tall and 1.32 times that wide. For example,
        /// height 500 gives a button of 35.1 × 26.6.
        /// </summary>
        public Widget GetCenterWidget(float height, float width)
        {
            return new Column(children: new List<Widget>() {
                new Container(height: 0.04f * height),
                new Container(
                    width: width,
                    height: 0.19f * height,
                    child: new Row(children: new List<Widget>() {
                        new Container(width: 0.06f * width),
                        new Container(width: 0.79f * width, child: GetMemberList(0.79f * width, 0.19f * height)),
                        new Container(
                            width: 0.15f * width,
                            child: new Container(
                                alignment: Alignment.center,
                                child: new ChatButtonWidget(ChatBtnSetting.GetInfo(ChatBtnType.GetAllMemberInfo), Alignment.center, widget.mOnClick,
                                    0.19f * height * 0.28f * 1.32f, 0.19f * height * 0.28f, null, 0f, 0f)))
                    })),
                new Container(height: 0.35f * height, child: GetManagerZone(0.35f * height, width)),
                new Container(width: width, height: 0.42f * height, child: GetSwitchZone(0.42f * height, width))
            });
        }

        /// <summary>
        /// Player-related types get two buttons and the other types a single exit button. Each
        /// button is 24% of the width and 61.7% of the band height, with a 7% gap between the pair.
        /// </summary>
        public Widget GetDownWidget(float width, float height)
        {
            if (widget.mType == ChatFriendSettingType.PlayerInfo || widget.mType == ChatFriendSettingType.PrivateSetting ||
                widget.mType == ChatFriendSettingType.ListToPlayerInfo || widget.mType == ChatFriendSettingType.PlayerBackToRoomMember)
            {
                string leftStr;
                ChatBtnType leftType;
                string leftPicPath;
                // The left button has three states checked in order: an existing friend gives a
                // red delete button, a pending invite gives a gray button with ChatBtnType.None,
                // and otherwise a yellow add-friend button is shown.
                if (Singleton<ChatNetManager>.Instance.CheckBuddyList(widget.mChatPanelTransData.playerId))
                {
                    leftStr = FormSystem.GetString(UIStringTable.T300014_DelectFriend);
                    leftType = ChatBtnType.DeleteFriend;
                    leftPicPath = "Chat/Btn/Btn_Red";
                }
                else if (Singleton<ChatNetManager>.Instance.CheckHasSendInviteList(widget.mChatPanelTransData.playerId))
                {
                    leftStr = FormSystem.GetString(UIStringTable.T300015_HasApplyFriend);
                    leftType = ChatBtnType.None;
                    leftPicPath = "Chat/Btn/Btn_Gray";
                }
                else
                {
                    leftStr = FormSystem.GetString(UIStringTable.T300012_AddFriend);
                    leftType = ChatBtnType.FriendPageAddFriend;
                    leftPicPath = "Chat/Btn/Btn_Yellow";
                }
                string rightStr = FormSystem.GetString(UIStringTable.T300013_PrivateMsg);
                ChatBtnType rightType = ChatBtnType.PrivateMessage;
                string rightPicPath = "Chat/Btn/Btn_Blue";
                return new Row(
                    mainAxisAlignment: MainAxisAlignment.center,
                    children: new List<Widget>() {
                        GetDownButton(0.617f * height, 0.24f * width, leftStr, leftType, leftPicPath),
                        new Container(width: width * 0.07f),
                        GetDownButton(0.617f * height, 0.24f * width, rightStr, rightType, rightPicPath)
                    });
            }
            // For RoomSetting the exit button leaves the room; for any other non-player type it
            // only closes the page.
            return new Row(
                mainAxisAlignment: MainAxisAlignment.center,
                children: new List<Widget>() {
                    widget.mType == ChatFriendSettingType.RoomSetting
                        ? GetDownButton(0.617f * height, 0.24f * width, FormSystem.GetString(UIStringTable.T300016_Exit), ChatBtnType.LeaveRoom, "Chat/Btn/Btn_Red")
                        : GetDownButton(0.617f * height, 0.24f * width, FormSystem.GetString(UIStringTable.T300016_Exit), ChatBtnType.CloseFriendPage, "Chat/Btn/Btn_Red")
                });
        }

        /// <summary>
        /// Builds a row of avatars, each 85% of the row height, with a 22% gap after each and a
        /// 13.5% lead space.
        /// </summary>
        public Widget GetMemberList(float width, float height)
        {
            // showCount starts at 1 for the single-player case; only the room branch changes it.
            int showCount = 1;
            List<uint> memberIds = new List<uint>();
            // For rooms, all member ids are copied and showCount is the member count, unless the
            // estimated row width exceeds the available width.
            if (widget.mType == ChatFriendSettingType.RoomSetting)
            {
                RoomInfo roomInfo = Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(widget.mChatPanelTransData.groupIndex).roomInfo;
                for (int i = 0; i < roomInfo.Members.Count; i++)
                {
                    memberIds.Add(roomInfo.Members[i]);
                }
                showCount = roomInfo.Members.Count;
                // Worked example: width 500, height 100, 5 members gives 11.475 + 425 + 88 =
                // 524.475 > 500, so showCount becomes (500 + 7.225) / 107 = 4.74, truncated to 4.
                // Only the first showCount ids are drawn.
                if (0.135f * height * 0.85f + showCount * height * 0.85f + (showCount - 1) * height * 0.22f > width)
                {
                    showCount = (int)((width + 0.08499999f * height * 0.85f) / (height * 1.07f));
                }
            }
            else if (widget.mChatPanelTransData.selectIds != null)
            {
                memberIds.Add(widget.mChatPanelTransData.playerId);
                CommonUtility.Debug.LogWarning(widget.mChatPanelTransData.playerId, null);
            }
            List<Widget> memberList = new List<Widget>();
            memberList.Add(new Container(width: height * 0.135f));
            // memberIds[i] is read for every i below showCount, so showCount must not exceed
            // memberIds.Count.
            for (int i = 0; i < showCount; i++)
            {
                memberList.Add(new ChatPlayerPicWidget("", height * 0.85f, null, null, false, true, false, memberIds[i], false));
                memberList.Add(new Container(width: height * 0.22f));
            }
            return new Row(children: memberList);
        }

        /// <summary>
        /// The management area shows only for room settings, or for a player who is already a
        /// friend. Otherwise an empty Container of the same height keeps the switch zone below it
        /// in place.
        /// </summary>
        public Widget GetManagerZone(float height, float width)
        {
            bool bPlayerType = widget.mType == ChatFriendSettingType.PrivateSetting || widget.mType == ChatFriendSettingType.PlayerInfo ||
                               widget.mType == ChatFriendSettingType.ListToPlayerInfo || widget.mType == ChatFriendSettingType.PlayerBackToRoomMember;
            if (widget.mType == ChatFriendSettingType.RoomSetting ||
                (bPlayerType && Singleton<ChatNetManager>.Instance.CheckBuddyList(widget.mChatPanelTransData.playerId)))
            {
                // The bands of 5% gap, 20% title, 55% buttons and 20% gap add up to the zone
                // height.
                return new Column(children: new List<Widget>() {
                    new Container(height: height * 0.05f),
                    GetManagerTitle(height * 0.2f, width),
                    GetManagerButtonZone(height * 0.55f, width),
                    new Container(height: height * 0.2f)
                });
            }
            return new Container(height: height);
        }

        public Widget GetManagerTitle(float height, float width)
        {
            // Centers the title row: each of the two lines takes 31% of the width, and the text is
            // estimated as its character count plus 2 (for the two 30-point spacers) times the
            // scaled 30-point width. For example, width 600, a 4-character label and a scale of 1
            // give (600 - 372 - 180) / 2 = 24.
            float leftSpace = (width - width * 0.31f * 2f - (FormSystem.GetString(UIStringTable.T300007_MangerMember).Length + 2) * 30 * ChatPanelInfo.FitHeight * ChatPanelInfo.FontSizeMultiple) / 2f;
            return new Container(
                width: width,
                height: height,
                child: new Row(children: new List<Widget>() {
                    new Container(width: leftSpace),
                    GetSharedLine(true, width * 0.31f),
                    new Container(width: 30f * ChatPanelInfo.FitHeight),
                    new ChatTextWidget(FormSystem.GetString(UIStringTable.T300007_MangerMember), 30f, Alignment.center, new Color(4287861651), 1),
                    new Container(width: 30f * ChatPanelInfo.FitHeight),
                    GetSharedLine(false, width * 0.31f)
                }));
        }

        /// <summary>
        /// Returns a 24-unit-high line image. The left and right variants use different images with
        /// different stretchable slices, so each line stretches only in its one-pixel column while
        /// its ends keep their shape.
        /// </summary>
        public Widget GetSharedLine(bool bLeft, float width)
        {
            string picPath = "Chat/Piece/Shared_Line_1";
            Rect centerSlice = Rect.fromLTWH(36f, 0f, 1f, 24f);
            if (bLeft)
            {
                picPath = "Chat/Piece/Shared_Line_2";
                centerSlice = Rect.fromLTWH(1f, 0f, 1f, 24f);
            }
            return new Container(
                padding: EdgeInsets.zero,
                decoration: new BoxDecoration(
                    image: new DecorationImage(
                        image: new FileImage(ChatPanelInfo.GetImagePath(picPath, true), ChatPanelInfo.FitWidth),
                        fit: BoxFit.fill,
                        centerSlice: centerSlice,
                        repeat: ImageRepeat.noRepeat)),
                width: width,
                height: 24f);
        }

        /// <summary>
        /// The owner gets add and delete buttons, centered across 7% + 36% + 14% + 36% + 7% of the
        /// width. Anyone else gets only the add button, top-aligned across 9% + 40% + 3% + 48%.
        /// Both splits add up to the full width.
        /// </summary>
        public Widget GetManagerButtonZone(float height, float width)
        {
            bool bOwner = widget.mType == ChatFriendSettingType.RoomSetting && Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(widget.mChatPanelTransData.groupIndex).roomInfo.Owner == (uint)ModuleQueryAdapter.CharacterID();
            float leftSpace = bOwner ? width * 0.07f : width * 0.09f;
            CrossAxisAlignment crossAlignment = bOwner ? CrossAxisAlignment.center : CrossAxisAlignment.start;
            return new Row(
                crossAxisAlignment: crossAlignment,
                children: new List<Widget>() {
                    new Container(width: ChatPanelInfo.Width * 0.48f * 0.045f + leftSpace, height: height),
                    GetManagerButton(height, bOwner ? width * 0.36f : width * 0.4f, FormSystem.GetString(UIStringTable.T300008_AddMember), ChatBtnType.OpenRoomAddRoomMemberPage),
                    new Container(width: bOwner ? width * 0.14f : width * 0.03f, height: height),
                    bOwner
                        ? GetManagerButton(height, width * 0.36f, FormSystem.GetString(UIStringTable.T300009_DelectMember), ChatBtnType.OpenDelectRoomMemberPage)
                        : new Row(),
                    new Container(width: bOwner ? width * 0.07f : width * 0.48f, height: height)
                });
        }

        /// <summary>
        /// Draws one management button: an avatar background, a frame 1.33 times larger that may
        /// overflow its box, a clickable icon at 62% of the avatar size, and then its label. The
        /// row splits the width 9% / 40% / 3% / 48%.
        /// </summary>
        public Widget GetManagerButton(float height, float width, string managerStr, ChatBtnType btnType)
        {
            // Only the add-member button carries click data, a new ChatPanelTransData holding just
            // the player id. Other types pass a null clickInfo to ChatButtonWidget.
            ChatBtnClickInfo clickInfo = null;
            if (btnType == ChatBtnType.OpenRoomAddRoomMemberPage)
            {
                clickInfo = new ChatBtnClickInfo()
                {
                    type = btnType,
                    data = new ChatPanelTransData() { playerId = widget.mChatPanelTransData.playerId }
                };
            }
            return new Row(children: new List<Widget>() {
                new Container(width: width * 0.09f, height: height),
                new Container(
                    width: width * 0.4f,
                    height: height,
                    child: new Stack(
                        overflow: Overflow.clip,
                        children: new List<Widget>() {
                            new OverflowBox(
                                child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Icon/AvatarBg", true), null, 1f,
                                    width * 0.4f, width * 0.4f, null, BlendMode.srcIn, BoxFit.fill, Alignment.center, ImageRepeat.noRepeat, null, false, FilterMode.Bilinear)),
                            new OverflowBox(
                                maxWidth: width * 0.4f * 1.33f,
                                maxHeight: width * 0.4f * 1.33f,
                                child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/HeadFrame/User_HeadFrame_01", true), null, 1f,
                                    width * 0.4f * 1.33f, width * 0.4f * 1.33f, null, BlendMode.srcIn, BoxFit.fill, Alignment.center, ImageRepeat.noRepeat, null, false, FilterMode.Bilinear)),
                            new Container(
                                alignment: Alignment.center,
                                child: new Container(
                                    alignment: Alignment.center,
                                    width: width * 0.4f * 0.62f,
                                    height: width * 0.4f * 0.62f,
                                    child: new ChatButtonWidget(ChatBtnSetting.GetInfo(btnType), Alignment.center, widget.mOnClick,
                                        width * 0.4f * 0.62f, width * 0.4f * 0.62f, clickInfo, 0f, 0f)))
                        })),
                new Container(width: width * 0.03f, height: height),
                new Container(
                    width: width * 0.48f,
                    height: height,
                    child: new ChatTextWidget(managerStr, 30f, Alignment.center, new Color(4294967295), 2))
            });
        }

        /// <summary>
        /// Chooses up to two switches by panel type. Player views show only block-player, private
        /// settings show message notice and block-player, and room settings show only message
        /// notice in the second slot. An empty label leaves a placeholder of the same 30% height,
        /// so the second switch keeps its position.
        /// </summary>
        public Widget GetSwitchZone(float height, float width)
        {
            string firstStr = "";
            string secondStr = "";
            ChatBtnType firstType = ChatBtnType.None;
            ChatBtnType secondType = ChatBtnType.None;
            if (widget.mType == ChatFriendSettingType.PlayerInfo || widget.mType == ChatFriendSettingType.ListToPlayerInfo || widget.mType == ChatFriendSettingType.PlayerBackToRoomMember)
            {
                secondStr = FormSystem.GetString(UIStringTable.T300011_BlockPlayer);
                secondType = ChatBtnType.SwitchBlockPlayer;
            }
            else if (widget.mType == ChatFriendSettingType.PrivateSetting)
            {
                firstStr = FormSystem.GetString(UIStringTable.T300010_MsgInform);
                firstType = ChatBtnType.SwitchBlockMsg;
                secondStr = FormSystem.GetString(UIStringTable.T300011_BlockPlayer);
                secondType = ChatBtnType.SwitchBlockPlayer;
            }
            else if (widget.mType == ChatFriendSettingType.RoomSetting)
            {
                secondStr = FormSystem.GetString(UIStringTable.T300010_MsgInform);
                secondType = ChatBtnType.SwitchBlockMsg;
            }
            return new Column(
                mainAxisAlignment: MainAxisAlignment.center,
                children: new List<Widget>() {
                    firstStr != ""
                        ? GetSwitchList(height * 0.3f, width, firstStr, firstType)
                        : new Container(height: height * 0.3f),
                    new Container(height: height * 0.03f),
                    secondStr != ""
                        ? GetSwitchList(height * 0.3f, width, secondStr, secondType)
                        : new Container(height: height * 0.3f)
                });
        }

        /// <summary>
        /// Reads the current switch value: block-player from the blacklist and message notice from
        /// the chat room setting. Any other type keeps true.
        /// </summary>
        public Widget GetSwitchList(float height, float width, string managerStr, ChatBtnType btnType)
        {
            bool bSwitch = true;
            if (btnType == ChatBtnType.SwitchBlockPlayer)
            {
                bSwitch = Singleton<ChatNetManager>.Instance.CheckBlacklist(widget.mChatPanelTransData.playerId);
            }
            else if (btnType == ChatBtnType.SwitchBlockMsg)
            {
                // A zero playerId means the panel belongs to a group, so the setting comes from
                // the room at groupIndex. Otherwise it comes from the private room keyed by the
                // player id.
                if (widget.mChatPanelTransData.playerId == 0u)
                {
                    bSwitch = ModuleQueryAdapter.GetChatRoomSetting(Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(widget.mChatPanelTransData.groupIndex).chatRoomSettingIndex);
                }
                else
                {
                    bSwitch = ModuleQueryAdapter.GetChatRoomSetting(Singleton<ChatNetManager>.Instance.GetRoomAllData(new RoomBaseData()
                    {
                        Id = widget.mChatPanelTransData.playerId,
                        Type = RoomBaseData.Types.RoomType.Private
                    }).chatRoomSettingIndex);
                }
            }
            // The label width is estimated as the character count times the scaled font size. The
            // line fills the rest of 69% of the width, with 4% margins on each side, and the row
            // ends with a switch 15% wide, so the row uses 92% of the width in all.
            float textWidth = ChatPanelInfo.FontSize * managerStr.Length * ChatPanelInfo.FitHeight * ChatPanelInfo.FontSizeMultiple;
            float lineZoneWidth = width * 0.69f - textWidth;
            float switchWidth = width * 0.15f;
            // The switch keeps a 128:66 image ratio, e.g. width 600 gives 90 × 46.41.
            float switchHeight = width * 0.15f / 128f * 66f;
            return new Row(children: new List<Widget>() {
                new Container(width: width * 0.08f, height: height),
                new Container(
                    width: textWidth,
                    child: new ChatTextWidget(managerStr, ChatPanelInfo.FontSize, Alignment.center, new Color(4287861651), 1)),
                new Container(
                    width: lineZoneWidth,
                    child: new Row(children: new List<Widget>() {
                        new Container(width: lineZoneWidth * 0.04f),
                        GetSharedLine(false, lineZoneWidth * 0.92f),
                        new Container(width: lineZoneWidth * 0.04f)
                    })),
                new Container(
                    width: switchWidth,
                    height: switchHeight,
                    child: GetSwitchButton(switchHeight, switchWidth, bSwitch, btnType))
            });
        }

        /// <summary>
        /// Shows the on or off image from bSwitch. On tap it sends the value captured at build
        /// time, so the handler receives the state from before the tap, not the toggled one.
        /// </summary>
        public Widget GetSwitchButton(float height, float width, bool bSwitch, ChatBtnType btnType)
        {
            string picPath = "Chat/Other/Switch_Off";
            if (bSwitch)
            {
                picPath = "Chat/Other/Switch_On";
            }
            ChatBtnClickInfo clickInfo = new ChatBtnClickInfo() { type = btnType, data = widget.mChatPanelTransData };
            // clickInfo.data is the same object as widget.mChatPanelTransData and is not a copy.
            // bSwitchState is set on the shared data when this switch is tapped, so each switch
            // sends its own value.
            return new FlatButton(
                onPressed: () => { clickInfo.data.bSwitchState = bSwitch; widget.mOnClick.Invoke(clickInfo); },
                padding: EdgeInsets.zero,
                child: new Container(
                    padding: EdgeInsets.zero,
                    width: width,
                    height: height,
                    child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath(picPath, true), null, 1f,
                        width, height, null, BlendMode.srcIn, BoxFit.contain, null, ImageRepeat.noRepeat, null, false, FilterMode.Bilinear)));
        }

        /// <summary>
        /// Wraps a bottom action in a ChatTextButtonWidget. clickInfo.data is
        /// widget.mChatPanelTransData itself, so clearing playerName for the private-message button
        /// changes the shared panel data when this method runs during build, not on tap.
        /// </summary>
        public Widget GetDownButton(float height, float width, string buttonStr, ChatBtnType btnType, string buttonPicPath)
        {
            ChatBtnClickInfo clickInfo = new ChatBtnClickInfo() { type = btnType, data = widget.mChatPanelTransData };
            if (btnType == ChatBtnType.PrivateMessage)
            {
                clickInfo.data.playerName = "";
            }
            return new ChatTextButtonWidget(clickInfo, buttonPicPath, widget.mOnClick, width, height, buttonStr, 30f);
        }

        /// <summary>
        /// Full-panel overlay for editing the group title: a tap area covering everything above the
        /// input bar, then the bar itself. The tap area's color has alpha 1, so it is nearly
        /// invisible while still painting over the panel, and tapping it sends
        /// CloseGroupTitleEditableText.
        /// </summary>
        public Widget GetShareInputWidget()
        {
            return new Container(
                padding: EdgeInsets.only(0f, 0f, 0f, 0f),
                child: new Column(children: new List<Widget>() {
                    new GestureDetector(
                        child: new Container(
                            color: Color.fromARGB(1, 0, 0, 0),
                            width: ChatPanelInfo.Width,
                            height: ChatPanelInfo.Height - mEditableTextHeight),
                        onTap: () =>
                        {
                            widget.mOnClick.Invoke(new ChatBtnClickInfo() { type = ChatBtnType.CloseGroupTitleEditableText });
                        }),
                    GetInputBarWidget()
                }));
        }

        /// <summary>
        /// Configures and returns the title input bar. Setting hideInput to false keeps Unity's
        /// native input field visible above the touch keyboard, and the selection menu gets
        /// localized copy, paste, cut and select-all labels before the EditableText is built.
        /// </summary>
        private Widget GetInputBarWidget()
        {
            TouchScreenKeyboard.hideInput = false;
            TextSelectionControls selectionControls = MaterialUtils.materialTextSelectionControls;
            selectionControls.SetText(FormSystem.GetString(UIStringTable.T300126_Copy), FormSystem.GetString(UIStringTable.T300127_Paste), FormSystem.GetString(UIStringTable.T300125_Cut), FormSystem.GetString(UIStringTable.T300128_SelectAll));
            // The bar sends ChatBtnType.SendGroupTitle through mOnClick. The EditableText uses the
            // widget's controller and focus node, is limited to one line, and autofocus opens the
            // keyboard when the overlay appears.
            return ChatWidgetProvider.ProvideInputBarWidget(mInputTextMaxLen, mEditableTextHeight, ChatBtnType.SendGroupTitle, widget.mOnClick,
                new EditableText(
                    controller: widget.mTextEditingController,
                    focusNode: widget.mFocusNode,
                    style: new TextStyle(fontSize: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * ChatPanelInfo.FontSizeMultiple),
                    cursorColor: Color.fromARGB(255, 0, 0, 0),
                    obscureText: false,
                    autocorrect: false,
                    textAlign: TextAlign.left,
                    maxLines: 1,
                    autofocus: true,
                    selectionColor: Color.fromARGB(255, 255, 0, 0),
                    selectionControls: selectionControls,
                    textInputAction: TextInputAction.send,
                    textCapitalization: TextCapitalization.none,
                    onEditingComplete: () =>
                    {
                        // Pressing send passes the controller's current text to
                        // mOnClickEditableText; nothing happens if that callback is null.
                        widget.mOnClickEditableText?.Invoke(widget.mTextEditingController.text);
                    },
                    onSelectionChanged: (selection, cause) =>
                    {
                        CommonUtility.Debug.LogWarning(selection?.ToString() + " " + cause.ToString(), null);
                    },
                    unityTouchKeyboard: true,
                    cursorWidth: 2f,
                    keyboardAppearance: Unity.UIWidgets.service.Brightness.light,
                    dragStartBehavior: DragStartBehavior.down,
                    enableInteractiveSelection: true));
        }
    }
}
