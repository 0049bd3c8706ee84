/*
 * Builds the chat message panel on every rebuild as a row that holds the message area and a close
 * button beside it. The message area is a column with a title bar, the message list, the input bar
 * and, in Phiz or Image mode, a picker zone below. Everything it draws is read fresh from the
 * owning ChatMsgPanel widget (room data, controllers, flags, callbacks) and from ChatPanelInfo
 * sizes, so no state is kept between builds. Buttons and taps build a ChatBtnClickInfo and pass it
 * to the widget's mOnClickBtn callback, which decides what happens. Message rows are built lazily
 * by a reversed ListView, and TransMsgDataToWidget turns each ChatReceiveData into a widget. It
 * localizes system notices, some of which carry Base64-encoded protobuf payloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using UnityEngine;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.material;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.widgets;
using Unity.UIWidgets.gestures;
using Text = Unity.UIWidgets.widgets.Text;
using Color = Unity.UIWidgets.ui.Color;
using Rect = Unity.UIWidgets.ui.Rect;
using TextStyle = Unity.UIWidgets.painting.TextStyle;
using ClientSystem;
using GameEngine.Data.Client;
using Game.Protobuf.Types;

using Container = Unity.UIWidgets.widgets.Container;
namespace Game.Chat
{
    /// <summary>
    /// State for ChatMsgPanel that only reads its widget's fields and never calls setState, so it
    /// changes only when the owner rebuilds it with new values.
    /// </summary>
    internal class ChatMsgPaneltState : State<ChatMsgPanel>
    {
        /// <summary>
        /// Vertical space left for the message list once the title bar, the input bar and, in Phiz
        /// or Image mode, the picker zone and its gap are taken out.
        /// </summary>
        private float ListHeight
        {
            get
            {
                // The conditional is in parentheses so that it picks only the last term to
                // subtract. For example, with Height 1000, TitleBar_H 100, mInputBarHeight 120,
                // mPhizZoneHeight 300 and mPhizZoneSpace 20, Text mode gives 1000-100-120 = 780,
                // and Phiz mode gives 780-320 = 460.
                return ChatPanelInfo.Height
                    - ChatPanelInfo.TitleBar_H
                    - ChatPanelInfo.mInputBarHeight
                    - (widget.mChatMainPanel.MsgPanelType == MsgPanelType.Phiz ||
                    widget.mChatMainPanel.MsgPanelType == MsgPanelType.Image ?
                    ChatPanelInfo.mPhizZoneHeight + ChatPanelInfo.mPhizZoneSpace : 0);
            }
        }
        /// <summary>
        /// The accessors below forward to the current widget. After the owner rebuilds with a new
        /// ChatMsgPanel they return the new values, without any copy held here.
        /// </summary>
        private Action<ChatBtnClickInfo> OnClickBtn
        {
            get
            {
                return widget.mOnClickBtn;
            }
        }
        private TextEditingController TextEditingController
        {
            get
            {
                return widget.mTextEditingController;
            }
        }
        /// <summary>
        /// Scroll controller owned by the widget and handed to the message ListView, so the owner
        /// can read or move the list position from outside.
        /// </summary>
        private ScrollController ScrollController
        {
            get
            {
                return widget.mScrollController;
            }
        }
        /// <summary>
        /// Count of unseen messages. CreateMsgList shows the new-message banner only when this is
        /// above zero.
        /// </summary>
        private int NewMsgCount
        {
            get { return widget.mNewMsgCount; }
        }

        /// <summary>
        /// Button type shown at the right end of the title bar. The owner chooses it, and CreateBtn
        /// looks up its settings.
        /// </summary>
        private ChatBtnType MsgBtnType
        {
            get { return widget.mMsgBtnType; }
        }
        public override Widget build(BuildContext context)
        {
            // The panel is as wide as the message area plus the close-button area, and as tall as
            // the whole chat panel.
            float width = ChatPanelInfo.MsgArea_W + ChatPanelInfo.CloseBtnArea_W;
            float height = ChatPanelInfo.Height;
            // In the Row the message area comes first, so it sits to the left of the close button.
            var children = new List<Widget>
                {
                    CreateMsgArea(),
                    CreateCloseBtnArea()
                };
            return new Container
            (
                width: width,
                height: height,
                child: new Row
                (
                    children: children
                )
            );
        }

        /// <summary>
        /// Asset paths of the two decoration images that CreateMsgList draws in the top-right and
        /// bottom-left corners of the list background.
        /// </summary>
        private static readonly string mImgDeco1 = "Chat/Other/Shared_WindowsDeco_1";
        private static readonly string mImgDeco2 = "Chat/Other/Shared_WindowsDeco_2";

        private Widget CreateTitleText()
        {
            // Group name as centred white title text at size 40.
            return new ChatTextWidget(widget.mGroupName, 40, Alignment.center, Colors.white);
        }
        /// <summary>
        /// Stacks the title text under a row that holds the group-list button, a spacer and the
        /// MsgBtnType button. The spacer is MsgArea_W - 2 * IconWidth wide, so each button takes
        /// one IconWidth at an edge and the title stays centred between them.
        /// </summary>
        private Widget CreateTitleBar()
        {
            float height = ChatPanelInfo.TitleBar_H;
            // When mBShowRemind is set, a red dot is laid over the top-left corner. An outer box
            // 0.45 * TitleBar_H wide holds a 0.45 square aligned to its bottom right, and that
            // square holds a 0.4 image. With TitleBar_H 100 the dot is 40x40, set 5 in from the
            // left and top edges. When mBShowRemind is not set, an empty Container takes its
            // place.
            return new Container
            (
                height: height,
                child: new Stack(children: new List<Widget>
                {
                    CreateTitleText(),
                    new Row
                    (
                        children: new List<Widget>
                        {
                            CreateBtn(ChatBtnType.ChatGroupList,Alignment.center, 
                            ChatPanelInfo.IconWidth, ChatPanelInfo.TitleBar_H,
                            ChatPanelInfo.IconWidth* 0.75f, ChatPanelInfo.IconWidth* 0.75f),
                            new Container(width:ChatPanelInfo.MsgArea_W - ChatPanelInfo.IconWidth*2,height:ChatPanelInfo.TitleBar_H),
                            CreateBtn(MsgBtnType,Alignment.center, ChatPanelInfo.IconWidth, ChatPanelInfo.TitleBar_H,
                            ChatPanelInfo.IconWidth* 0.75f, ChatPanelInfo.IconWidth* 0.75f)
                        }
                    ),
                    widget.mBShowRemind? new Container
                    (
                        width: ChatPanelInfo.TitleBar_H * 0.45f,
                        height: ChatPanelInfo.TitleBar_H,
                        alignment:Alignment.topLeft,
                        child:new Container(width:ChatPanelInfo.TitleBar_H * 0.45f, height:ChatPanelInfo.TitleBar_H * 0.45f,
                            alignment: Alignment.bottomRight, 
                            child: new Container(width:ChatPanelInfo.TitleBar_H * 0.4f, 
                            height:ChatPanelInfo.TitleBar_H * 0.4f,child:
                            ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Other/RedPoint", true), 
                            width: ChatPanelInfo.TitleBar_H * 0.4f, height: ChatPanelInfo.TitleBar_H * 0.4f, 
                            fit: BoxFit.contain)))
                    )
                    : new Container()
                })
            );
        }

        /// <summary>
        /// Stacks title bar, message list, input bar and picker zone. The list height comes from
        /// ListHeight, which takes out the other parts' heights, so together they fill the panel
        /// height.
        /// </summary>
        private Widget CreateMsgArea()
        {
            float width = ChatPanelInfo.MsgArea_W;
            return new Container
            (
                width: width,
                child: new Column
                (
                    children: new List<Widget>
                    {
                        CreateTitleBar(),
                        CreateMsgList(),
                        CreateInputBar(),
                        CreateDownZone()
                    }
                )
            );
        }

        /// <summary>
        /// Reads nowShowData from the end, because the list view is reversed and index 0 is drawn
        /// at the bottom. With Count 5, index 0 reads element 4 and index 4 reads element 0, so the
        /// last stored entry always sits lowest. Index must lie in [0, Count).
        /// </summary>
        private Widget GetMsgWidgetByIdx(int idx)
        {
            ChatReceiveData data = widget.mRoomAllData.nowShowData[widget.mRoomAllData.nowShowData.Count - idx - 1];
            RoomBaseData.Types.RoomType roomType = widget.mRoomAllData.roomInfo.BaseData.Type;
            // The room type of the current room goes with each message so the message widget can
            // depend on it.
            return TransMsgDataToWidget(data, roomType);
        }

        /// <summary>
        /// Layers the list area in a Stack, where later children paint over earlier ones. The order
        /// is background, two corner decorations, the message list, then the new-message banner or
        /// jump button, and last the connecting notice on top.
        /// </summary>
        private Widget CreateMsgList()
        {
            var children = new List<Widget>();
            // The background is drawn nine-slice. The centerSlice rectangle marks the part that
            // stretches, and the edges outside it keep their size as the container grows.
            children.Add
            (
                new Container
                (
                    decoration: new BoxDecoration
                    (
                        image: new DecorationImage
                        (
                            image: new FileImage(ChatPanelInfo.GetImagePath("Chat/Other/Chat_bg",true), 
                                ChatPanelInfo.FitWidth),
                            fit: BoxFit.fill,
                            centerSlice: Rect.fromLTWH(16, 16,348,268)
                        )
                    )
                )
            );
            // Each corner decoration is DiagonalLength * 0.4736 wide, and its height is that width
            // / 584 * 158. A width of 100 gives a height of about 27.05.
            children.Add
            (
                new Container
                (
                    alignment: Alignment.topRight,
                    padding: EdgeInsets.only(0, ChatPanelInfo.frameWidth, ChatPanelInfo.frameWidth ,0),
                    child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath(mImgDeco1, true),
                                    width: (float)ChatPanelInfo.DiagonalLength * 0.4736f,
                                    height: (float)ChatPanelInfo.DiagonalLength * 0.4736f/584*158,
                                    fit: BoxFit.cover
                    )
                )
            );
            children.Add
            (
                new Container
                (
                    alignment: Alignment.bottomLeft,
                    padding:EdgeInsets.only(ChatPanelInfo.frameWidth, 0, 0, ChatPanelInfo.frameWidth),
                    child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath(mImgDeco2, true),
                                    width: (float)ChatPanelInfo.DiagonalLength * 0.4736f,
                                    height: (float)ChatPanelInfo.DiagonalLength * 0.4736f / 584 * 158,
                                    fit: BoxFit.cover
                    )
                )
            );

            // The ListView is added only when there is something to show, so an empty room draws
            // just the background and decorations.
            if (widget.mRoomAllData.nowShowData.Count != 0)
            {
                children.Add(CreateMsgListView());
            }
            // When mBShowToDown is set, the banner with mNewMsgContent replaces the round jump
            // button if unseen messages exist. Both report ChatBtnType.NewMsg, so the owner
            // handles them the same way.
            if (widget.mBShowToDown)
            {
                if (NewMsgCount > 0)
                {
                    children.Add(CreateNewMsgNotify());
                }
                else
                {
                    children.Add(CreateJumpToDown());
                }
            }
            // The connection state is checked only during build, so the notice appears or
            // disappears only when the panel is rebuilt.
            if (!NetSystem.IsConnected(ServerConnectorType.ChatServer))
            {
                children.Add(CreateLoadNetNotify());
            }

            // In Text mode the list shrinks by the keyboard height so it stays above the soft
            // keyboard. Other modes use a fixed 0.539 of the panel height, because the picker zone
            // takes the space below.
            float keyboardHeight = ChatUtility.KeyboardHeight(context);
            Widget result = new Container
            (
                width: ChatPanelInfo.MsgArea_W,
                height: widget.mChatMainPanel.MsgPanelType == MsgPanelType.Text ?
                ListHeight - keyboardHeight : ChatPanelInfo.Height * 0.539f,
                child: new GestureDetector
                (
                    child: new Stack
                    (
                        children: children
                    ),
                    onTap: delegate ()
                    {
                        // A tap anywhere in the list area reports MsgTypeNone to the owner.
                        widget.mOnClickBtn(new ChatBtnClickInfo { type = ChatBtnType.MsgTypeNone });
                    },
                    onVerticalDragStart: delegate (DragStartDetails Data)
                    {
                        // Starting a vertical drag reports the same MsgTypeNone as a tap.
                        widget.mOnClickBtn(new ChatBtnClickInfo { type = ChatBtnType.MsgTypeNone });
                    }
                )
            );
            return result;
        }

        /// <summary>
        /// The 16 of bottom padding is also taken out of the height, and so is the keyboard height.
        /// This keeps this box the same as the outer list box's height in Text mode.
        /// </summary>
        private Widget CreateMsgListView()
        {
            float keyboardHeight = ChatUtility.KeyboardHeight(context);
            // With reverse set, scroll offset 0 is the bottom of the list, where index 0 is drawn.
            // Paired with GetMsgWidgetByIdx, this keeps the last entry of nowShowData at the
            // bottom.
            return new Container
            (
                padding: EdgeInsets.only(0, 0, 0, 16),
                width: ChatPanelInfo.MsgArea_W,
                height: ListHeight - 16 - keyboardHeight,
                child: new Container
                (
                    alignment: Alignment.center,
                    child: ListView.builder
                    (
                        scrollDirection: Axis.vertical,
                        reverse: true,
                        controller: ScrollController,
                        itemBuilder: delegate (BuildContext _context, int index)
                        {
                            // A fresh UniqueKey on every item build means the framework never
                            // matches the item with an element from an earlier build, so each
                            // row's subtree is created anew.
                            UniqueKey uk = new UniqueKey();
                            Widget msg = GetMsgWidgetByIdx(index);
                            return new Container(key: uk, child: msg);
                        },
                        itemCount: widget.mRoomAllData.nowShowData.Count
                    )
                )
            );
        }

        /// <summary>
        /// Banner anchored to the bottom of a box ListHeight + 16 tall with 16 of bottom padding,
        /// so it floats just above the list's lower edge. Sizes follow the font size. With FontSize
        /// 20, FitHeight 1 and FontSizeMultiple 1 the text is 20, the side padding is 17.14 and the
        /// banner is 40 tall and MsgArea_W - 32 wide.
        /// </summary>
        private Widget CreateNewMsgNotify()
        {
            // Created once per build and captured by the tap closure, so each tap sends this same
            // object.
            ChatBtnClickInfo newMsgBtnInfo = new ChatBtnClickInfo { type = ChatBtnType.NewMsg };
            return new Container
            (
                padding: EdgeInsets.only(top: 0, bottom: 16),
                width: ChatPanelInfo.MsgArea_W,
                height: ListHeight + 16,
                alignment: Alignment.bottomCenter,
                child: new GestureDetector
                (
                    child:
                    new Container
                    (
                        alignment: Alignment.centerLeft,
                        padding: EdgeInsets.only(left: ChatPanelInfo.FontSize * ChatPanelInfo.FitHeight * ChatPanelInfo.FontSizeMultiple * 0.857f, right: ChatPanelInfo.FontSize * ChatPanelInfo.FitHeight * ChatPanelInfo.FontSizeMultiple * 0.857f),
                        decoration: new BoxDecoration
                        (
                            image: new DecorationImage
                            (
                                image: new FileImage(ChatPanelInfo.GetImagePath("Chat/Other/HeroBg_Green_1",true), ChatPanelInfo.FitWidth),
                                fit: BoxFit.fill,
                                centerSlice: Rect.fromLTWH(1, 1, 14, 14)
                            )
                        ),
                        width: ChatPanelInfo.MsgArea_W - 32,
                        height: ChatPanelInfo.FontSize * ChatPanelInfo.FitHeight * ChatPanelInfo.FontSizeMultiple * 2,
                        child: new Text
                        (
                            textAlign: TextAlign.left,
                            maxLines: 1,
                            overflow: TextOverflow.ellipsis,
                            data: widget.mNewMsgContent,
                            style: new TextStyle
                            (
                                color: new Color(0xffffffff),
                                fontSize: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * ChatPanelInfo.FontSizeMultiple
                            )
                        )
                    ),
                    onTap: delegate ()
                    {
                        // Tapping the banner sends NewMsg to the owner. Text over one line is cut
                        // with an ellipsis.
                        OnClickBtn(newMsgBtnInfo);
                    }
                )
            );
        }

        /// <summary>
        /// All sizes come from s = DiagonalLength * 0.1026 * 0.74, the side of the square button
        /// image. With DiagonalLength 1000, s is about 75.92. The outer height is s * 1.085 plus 10
        /// * FitHeight, and the inner width adds 0.02 * MsgArea_W. The button is aligned to the top
        /// right of the list.
        /// </summary>
        private Widget CreateJumpToDown()
        {
            // Uses the same NewMsg type as the banner, so the owner cannot tell the two controls
            // apart by the click info.
            ChatBtnClickInfo newMsgBtnInfo = new ChatBtnClickInfo { type = ChatBtnType.NewMsg };
            return new Container
            (
                alignment: Alignment.topRight,
                width: ChatPanelInfo.MsgArea_W,
                height: (float)ChatPanelInfo.DiagonalLength * 0.1026f * 0.74f * 1.085f + 10f * ChatPanelInfo.FitHeight,
                child: new Container
                (
                    alignment: Alignment.topLeft,
                    width: (float)ChatPanelInfo.DiagonalLength * 0.1026f * 0.74f * 1.0425f + ChatPanelInfo.MsgArea_W * 0.02f,
                    height: (float)ChatPanelInfo.DiagonalLength * 0.1026f * 0.74f + 10f * ChatPanelInfo.FitHeight,
                    child: new GestureDetector
                    (
                        child: new Container
                        (
                            padding: EdgeInsets.only
                            (
                                top: 0,
                                right: (float)ChatPanelInfo.DiagonalLength * 0.1026f * 0.0425f,
                                bottom: (float)ChatPanelInfo.DiagonalLength * 0.1026f * 0.085f,
                                left: 0
                            ),
                            width: (float)ChatPanelInfo.DiagonalLength * 0.1026f * 0.74f,
                            height: (float)ChatPanelInfo.DiagonalLength * 0.1026f * 0.74f,
                            child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Btn/Btn_ChatToBottom", true),
                                    width: (float)ChatPanelInfo.DiagonalLength * 0.1026f * 0.74f,
                                    height: (float)ChatPanelInfo.DiagonalLength * 0.1026f * 0.74f,
                                    fit: BoxFit.fill)
                        ),
                        onTap: delegate ()
                        {
                            // Tapping the button image reports NewMsg to the owner.
                            OnClickBtn(newMsgBtnInfo);
                        }
                    )
                ) 
            );
        }

        /// <summary>
        /// Localized connecting notice on a red strip. The strip is MsgArea_W - 32 wide and centred
        /// at the top, which leaves 16 on each side, with 16 of padding above it.
        /// </summary>
        private Widget CreateLoadNetNotify()
        {
            return new Container
            (
                width: ChatPanelInfo.MsgArea_W,
                height: ListHeight + 16,
                alignment: Alignment.topCenter,
                padding: EdgeInsets.only(0, 16, 0, 0),
                child: new Container
                (
                    alignment: Alignment.center,
                    decoration: new BoxDecoration
                    (
                        image: new DecorationImage
                        (
                                image: new FileImage(ChatPanelInfo.GetImagePath("Chat/Other/HeroBg_Red",true),
                                ChatPanelInfo.FitWidth),
                                fit: BoxFit.fill
                        )
                    ),
                    width: ChatPanelInfo.MsgArea_W - 32,
                    height: ChatPanelInfo.FontSize * ChatPanelInfo.FitHeight * ChatPanelInfo.FontSizeMultiple * 2,
                    child: new Text
                    (
                        FormSystem.GetString(UIStringTable.T300538_NetConnecting),
                        textAlign: TextAlign.center,
                        style: new TextStyle
                        (
                            color: new Color(0xffffffff),
                            fontSize: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * ChatPanelInfo.FontSizeMultiple
                        )
                    )
                )
            );
        }

        private Widget CreateCloseBtnArea()
        {
            // The close button's size comes from ChatPanelInfo, and it reports CloseView through
            // the shared callback.
            Widget closeChatBtn = CreateBtn(ChatBtnType.CloseView, Alignment.center, ChatPanelInfo.CloseButtonWidth, ChatPanelInfo.CloseButtonHeight);
            return new Container
            (
                child: closeChatBtn
            );
        }

        /// <summary>
        /// In Text mode the input bar has the full mInputBarHeight, and in the other modes 0.85 of
        /// it. The same factor is repeated for the row, the phiz button and the send button so they
        /// all line up.
        /// </summary>
        private Widget CreateInputBar()
        {
            return new Container
            (
                alignment: Alignment.center,
                height: ChatPanelInfo.mInputBarHeight*(widget.mChatMainPanel.MsgPanelType == MsgPanelType.Text ?1f:0.85f),
                child: new Stack
                (
                    alignment: Alignment.center,
                    children: new List<Widget>
                    {
                        new Container
                        (
                            alignment: Alignment.center,
                            height: ChatPanelInfo.mInputBarHeight * (widget.mChatMainPanel.MsgPanelType == MsgPanelType.Text ? 1f : 0.85f),
                            child:  new Row
                                    (
                                        mainAxisAlignment: MainAxisAlignment.center,
                                        mainAxisSize: MainAxisSize.max,
                                        children: new List<Widget>
                                        {
                                            CreateEditableText(),
                                            CreateBtn(ChatBtnType.PhizIcon, Alignment.center, ChatPanelInfo.IconWidth,
                                                ChatPanelInfo.mInputBarHeight * (widget.mChatMainPanel.MsgPanelType == MsgPanelType.Text ? 1f : 0.85f),
                                                ChatPanelInfo.IconWidth * 0.75f, ChatPanelInfo.IconWidth * 0.75f),
                                            SendMsgOrUploadImage()
                                        }
                                    )
                        )
                    }
                )
            );
        }

        /// <summary>
        /// Returns the send button only when the controller text has a non-whitespace character,
        /// and otherwise an empty Container. CreateEditableText widens the text box by IconWidth in
        /// the same case to fill the gap, so the two tests must stay the same.
        /// </summary>
        private Widget SendMsgOrUploadImage()
        {
            if (string.IsNullOrWhiteSpace(TextEditingController.text))
            {
                return new Container();
            }
            // The send button has the same size as the phiz button and reports SendMsg when
            // clicked.
            Widget sendMsgBtn = CreateBtn(ChatBtnType.SendMsg, Alignment.center, ChatPanelInfo.IconWidth, ChatPanelInfo.mInputBarHeight * (widget.mChatMainPanel.MsgPanelType == MsgPanelType.Text ? 1f : 0.85f),
                            ChatPanelInfo.IconWidth * 0.75f, ChatPanelInfo.IconWidth * 0.75f);
            return sendMsgBtn;
        }

        //输入
        private Widget CreateEditableText()
        {
            // The input box draws the controller text as a plain single-line Text. Typing starts
            // only when a tap reports OpenEditableText to the owner.
            ChatBtnClickInfo editBtnClickInfo = new ChatBtnClickInfo { type = ChatBtnType.OpenEditableText };

            // With MsgArea_W 600 and IconWidth 60, the box is 381 wide when text is present and
            // 441 when empty, since it takes the missing send button's width.
            float width = ChatPanelInfo.MsgArea_W * 0.635f;
            if (string.IsNullOrWhiteSpace(TextEditingController.text))
            {
                width += ChatPanelInfo.IconWidth;
            }

                // The side padding is 0.5 * FitHeight * 40 * FontSizeMultiple, which is 20 on each
                // side when both factors are 1.
                return new GestureDetector
                (
                    child:new Container
                    (
                alignment: Alignment.centerLeft,
                padding: EdgeInsets.fromLTRB(0.5f * ChatPanelInfo.FitHeight * 40 * ChatPanelInfo.FontSizeMultiple, 0,
                    0.5f * ChatPanelInfo.FitHeight * 40 * ChatPanelInfo.FontSizeMultiple, 0),
                color: Colors.white,
                width: width,
                height: ChatPanelInfo.mInputBarHeight * (widget.mChatMainPanel.MsgPanelType == MsgPanelType.Text ? 0.574f : 0.57375f),
                child: new Text
                (
                    TextEditingController.text, 
                    maxLines: 1,
                    overflow: TextOverflow.ellipsis,
                    textAlign: TextAlign.center,
                    style: new TextStyle
                    (
                        fontSize: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * ChatPanelInfo.FontSizeMultiple
                    )
                )
            ),
            onTap:() => 
            {
                // The same info object is sent on every tap of this build.
                OnClickBtn(editBtnClickInfo);
                    }
                );
        }

        /// <summary>
        /// Wraps a ChatButtonWidget, set up from ChatBtnSetting for the given type, in a centred
        /// container of the given width and height. Sizes left at 0 pass through unchanged. The
        /// shared OnClickBtn is handed to the button, so its clicks reach the same handler as the
        /// other controls.
        /// </summary>
        private Widget CreateBtn(ChatBtnType type, Alignment alignment,
            float width = 0, float height = 0, float iconWidth = 0, float iconHeight = 0)
        {
            var child = new ChatButtonWidget(ChatBtnSetting.GetInfo(type),
                alignment, OnClickBtn, width, height,
                txt: null, iconWidth: iconWidth, iconHeight: iconHeight);
            return new Container (alignment: Alignment.center, width: width, height: height, child: child);
        }

        /// <summary>
        /// Text mode gets an empty Container here. This matches ListHeight, which takes out the
        /// picker zone height only in Phiz and Image mode.
        /// </summary>
        private Widget CreateDownZone()
        {
            if (widget.mChatMainPanel.MsgPanelType == MsgPanelType.Phiz)
            {
                return CreatePhizZone();
            }

            if (widget.mChatMainPanel.MsgPanelType == MsgPanelType.Image)
            {
                return CreateImageZone();
            }

            return new Container();
        }

        private Widget CreateImageZone()
        {
            // dis is the diagonal of the picker zone, the root of mPhizZoneHeight² + MsgArea_W²,
            // scaled by 0.136. With height 300 and width 400 the diagonal is 500 and dis is 68.
            float dis = (float)(Math.Pow(Math.Pow(ChatPanelInfo.mPhizZoneHeight, 2) + Math.Pow(ChatPanelInfo.MsgArea_W, 2), 0.5)) * 0.136f;
            // A framed background of mPhizZoneHeight plus the gap, with a bottom-aligned column
            // over it. The column holds a spacer dis * 0.174 tall and a box dis * 0.288 wide and
            // dis / 132 * 114 tall. With dis 68 these come to about 11.83, 19.58 and 58.73.
            return new Stack
            (
                alignment: Alignment.topLeft,
                children: new List<Widget>
                {
                    new Column
                    (
                        children: new List<Widget>
                        {
                            new Container
                            (
                                width: ChatPanelInfo.MsgArea_W,
                                height: ChatPanelInfo.mPhizZoneHeight,
                                decoration: new BoxDecoration
                                (
                                    image: new DecorationImage
                                    (
                                            image: new FileImage(ChatPanelInfo.GetImagePath("Chat/Other/Frame_MailList_1", true), ChatPanelInfo.FitWidth),
                                            fit: BoxFit.fill,
                                            centerSlice: Rect.fromLTWH(11, 19, 318, 98)
                                    )
                                )
                            ),
                            new Container
                            (
                                height: ChatPanelInfo.mPhizZoneSpace
                            )
                        }
                    ),
                    new Column
                    (
                        children: new List<Widget>
                        {
                            new Container
                            (
                                width: ChatPanelInfo.MsgArea_W,
                                height: dis * 0.174f
                            ),
                            new Row
                            (
                                children: new List<Widget>
                                {
                                   new Container
                                   (
                                        width: dis * 0.288f,
                                        height: dis / 132 * 114
                                   )
                                }
                            )
                        },
                        mainAxisAlignment: MainAxisAlignment.end
                    )
                }
            );
        }

        /// <summary>
        /// The background frame matches the one in the image zone. In the overlay column the grid
        /// takes 0.786, the black divider 0.01 and the tab strip 0.204 of mPhizZoneHeight. That
        /// adds up to exactly 1.0, so with the gap below, the overlay is as tall as the background.
        /// </summary>
        private Widget CreatePhizZone()
        {
            return new Stack
            (
                children: new List<Widget>
                {
                    new Column
                    (
                        children: new List<Widget>
                        {
                            new Container
                            (
                                width: ChatPanelInfo.MsgArea_W,
                                height: ChatPanelInfo.mPhizZoneHeight,
                                decoration: new BoxDecoration
                                (
                                    image: new DecorationImage
                                    (
                                            image: new FileImage(ChatPanelInfo.GetImagePath("Chat/Other/Frame_MailList_1", true), ChatPanelInfo.FitWidth),
                                            fit: BoxFit.fill,
                                            centerSlice: Rect.fromLTWH(11, 19, 318, 98)
                                    )
                                )
                            ),
                            new Container
                            (
                                height: ChatPanelInfo.mPhizZoneSpace
                            )
                        }
                    ),
                    new Column
                    (
                        children: new List<Widget>
                        {
                            CreatePhizList(),
                            new Container
                            (
                                width: ChatPanelInfo.MsgArea_W,
                                height: ChatPanelInfo.mPhizZoneHeight * 0.01f,
                                color: Color.black
                            ),
                            CreatePhizType(),
                            new Container
                            (
                                height: ChatPanelInfo.mPhizZoneSpace
                            )
                        }
                    )
                }
            );
        }

        private Widget CreatePhizList()
        {
            // The top padding is 0.3 of an item's width, with 40 on each side. The grid's max tile
            // extent is itemWidth + spacingX / 2, and its aspect ratio is 1 / (1 + spacingX / 2 /
            // itemWidth). With item width 100 and spacingX 20, a tile 110 wide comes out 121 tall.
            return new Container
            (
                alignment: Alignment.center,
                width: ChatPanelInfo.MsgArea_W,
                height: ChatPanelInfo.mPhizZoneHeight * 0.786f,
                padding: EdgeInsets.only(40, ChatPhizManager.Instance.GetPhizListItemWidth() * 0.3f, 40, 0),                
                child: GridView.builder
                (
                    scrollDirection: Axis.vertical,
                    controller: new ScrollController(),
                    itemCount: ChatPhizManager.Instance.GetNowPhizPageListCount(),
                    gridDelegate: new SliverGridDelegateWithMaxCrossAxisExtent(
                        ChatPhizManager.Instance.GetPhizListItemWidth() + ChatPhizManager.Instance.GetPhizListSpacingX()/2,
                        ChatPhizManager.Instance.GetPhizListSpacingY(), 
                        ChatPhizManager.Instance.GetPhizListSpacingX(), 
                        1f/(1f+ChatPhizManager.Instance.GetPhizListSpacingX() / 2 / ChatPhizManager.Instance.GetPhizListItemWidth())),
                    itemBuilder: delegate (BuildContext _context, int index)
                    {
                        // Item count and item widgets both come from ChatPhizManager for its
                        // current page, so they must describe the same page.
                        return ChatPhizManager.Instance.GetNowPhizPageListByIdx(index);
                    }
                )
            );
        }

        private Widget CreatePhizType()
        {
            // Horizontal strip of phiz category tabs on a stretched background, 0.204 of the
            // picker zone tall. Count and widgets come from ChatPhizManager.
            return new Container
            (
                decoration: new BoxDecoration
                (
                    image: new DecorationImage
                    (
                            image: new FileImage(ChatPanelInfo.GetImagePath("Chat/Piece/Multimedia_Bg", true), 
                                ChatPanelInfo.FitWidth),
                            fit: BoxFit.fill
                    )
                ),
                width: ChatPanelInfo.MsgArea_W,
                height: ChatPanelInfo.mPhizZoneHeight * 0.204f,
                child: ListView.builder
                (
                    scrollDirection: Axis.horizontal,
                    controller: new ScrollController(),
                    itemCount: ChatPhizManager.Instance.GetPhizTypeCount(),
                    itemBuilder: delegate (BuildContext _context, int index)
                    {
                        return ChatPhizManager.Instance.GetPhizTypeByIdx(index);
                    },
                    dragStartBehavior: DragStartBehavior.start
                )
            );
        }

        /// <summary>
        /// Midnight on 1 January of year 1, marked as UTC, at tick 0. Adding a TimeSpan of another
        /// time's Ticks gives the same clock value with Kind set to Utc, without converting the
        /// time. A Local 10:00, for example, becomes 10:00 Utc.
        /// </summary>
        private static DateTime GenDefaultDateTime()
        {
            return new DateTime(1, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        }

        /// <summary>
        /// playerInfos must hold at least two entries, each a whole number that parses as uint.
        /// uint.Parse throws on any other text, and fewer than two entries throw on indexing. The
        /// two names fill the format string chosen by stringId, in that order.
        /// </summary>
        private ChatMsgSystemTipTextWidget GenChatOrganizeMsgWidget(long stringId, string[] playerInfos, DateTime dateTime)
        {
            string name1 = ChatNetManager.Instance.GetPlayerName(uint.Parse(playerInfos[0]), false, true);
            string name2 = ChatNetManager.Instance.GetPlayerName(uint.Parse(playerInfos[1]), false, true);
            string content = FormSystem.GetFormatString(stringId, name1, name2);
            return new ChatMsgSystemTipTextWidget(content, GenDefaultDateTime().Add(new TimeSpan(dateTime.Ticks)));
        }

        /// <summary>
        /// The whole of playerId is parsed as one uint and its name fills the single slot of the
        /// format string.
        /// </summary>
        private ChatMsgSystemTipTextWidget GenChatSystemMsgWidget(long stringId, string playerId, DateTime dateTime)
        {
            string name = ChatNetManager.Instance.GetPlayerName(uint.Parse(playerId), false, true);
            string content = FormSystem.GetFormatString(stringId, name);
            return new ChatMsgSystemTipTextWidget(content, GenDefaultDateTime().Add(new TimeSpan(dateTime.Ticks)));
        }

        /// <summary>
        /// Chooses a widget by chatMsgType. System notices become ChatMsgSystemTipTextWidget with
        /// localized text, and notices with a map location also pass x and y. Hidden types and
        /// missing table rows return an empty Container, so every list index still gets a widget.
        /// Any type not matched here falls through to ChatMsgTextWidget at the end.
        /// </summary>
        private Widget TransMsgDataToWidget(ChatReceiveData data, RoomBaseData.Types.RoomType roomType)
        {
            if (data.chatMsgType == ChatMsgType.Time)
            {
                // A time row whose time is still the default MinValue draws nothing. This also
                // keeps the one-tick subtraction below from going under tick 0, where DateTime
                // would throw.
                if (data.sender.time == DateTime.MinValue)
                {
                    return new Container();
                }
                // The time label shows the sender time less one tick, relabelled as UTC through
                // GenDefaultDateTime.
                return new ChatSystemTimeTextWidget(GenDefaultDateTime().Add(new TimeSpan(data.sender.time.Ticks - 1)));
            }
            else if (data.chatMsgType == ChatMsgType.System)
            {
                // Plain system text is shown as it arrived in msg.
                return new ChatMsgSystemTipTextWidget(data.msg, GenDefaultDateTime().Add(new TimeSpan(data.sender.time.Ticks)));
            }
            else if (data.chatMsgType == ChatMsgType.SystemGroupAddMeber)
            {
                // Group member notices carry comma-separated player ids in msg. The type only
                // selects which format string id is used.
                string[] playerInfos = data.msg.Split(',');
                return GenChatOrganizeMsgWidget(300505, playerInfos, data.sender.time);
            }
            else if (data.chatMsgType == ChatMsgType.SystemGroupAddMebers)
            {
                string[] playerInfos = data.msg.Split(',');
                return GenChatOrganizeMsgWidget(300506, playerInfos, data.sender.time);
            }
            else if (data.chatMsgType == ChatMsgType.SystemGroupDelectMeber)
            {
                string[] playerInfos = data.msg.Split(',');
                return GenChatOrganizeMsgWidget(300509, playerInfos, data.sender.time);
            }
            else if (data.chatMsgType == ChatMsgType.SystemGroupDelectMebers)
            {
                string[] playerInfos = data.msg.Split(',');
                return GenChatOrganizeMsgWidget(300510, playerInfos, data.sender.time);
            }
            else if (data.chatMsgType == ChatMsgType.SystemGroupLeaveRoom)
            {
                // Leave and owner-change notices carry a single player id as the whole of msg.
                return GenChatSystemMsgWidget(300507, data.msg, data.sender.time);
            }
            else if (data.chatMsgType == ChatMsgType.SystemGroupChangeOwner)
            {
                return GenChatSystemMsgWidget(300522, data.msg, data.sender.time);
            }
            else if (data.chatMsgType == ChatMsgType.SystemFriend)
            {
                // The friend notice ignores msg and shows a fixed localized string.
                string content = FormSystem.GetString(UIStringTable.T300504_GetFriend);
                return new ChatMsgSystemTipTextWidget(content, GenDefaultDateTime().Add(new TimeSpan(data.sender.time.Ticks)));
            }
            else if (data.chatMsgType == ChatMsgType.SystemBlockByPlayer)
            {
                // Formatted with no arguments, so the table text is used as it stands.
                string content = FormSystem.GetFormatString(UIStringTable.T300514_YouAreBlock);
                return new ChatMsgSystemTipTextWidget(content, GenDefaultDateTime().Add(new TimeSpan(data.sender.time.Ticks)));
            }

            else if (data.chatMsgType == ChatMsgType.SystemNotify)
            {
                return new ChatMsgSystemTipTextWidget(data.msg, GenDefaultDateTime().Add(new TimeSpan(data.sender.time.Ticks)));
            }
            else if (data.chatMsgType == ChatMsgType.SystemRoom)
            {
                // Room system messages are not shown and take an empty row.
                return new Container();
            }
            else if (data.chatMsgType == ChatMsgType.SystemBossSpawn
                    || data.chatMsgType == ChatMsgType.SystemBossKill
                    || data.chatMsgType == ChatMsgType.SystemBossDisappear
                    || data.chatMsgType == ChatMsgType.SystemBossProtectionEnd)
            {
                // Boss notices carry a Base64-encoded WorldBossInfo in msg. The boss is resolved
                // through the boss, army and hero tables, and a missing row at any step gives an
                // empty row.
                string content = "";
                Google.Protobuf.ByteString b = Google.Protobuf.ByteString.FromBase64(data.msg);
                WorldBossInfo bossInfo = WorldBossInfo.Parser.ParseFrom(b);
                WorldBossSource bossSource = FormSystem.Table.WorldBossTable.GetData(bossInfo.BossId);
                if (bossSource == null)
                {
                    return new Container();
                }
                Army army = FormSystem.Table.ArmyTable.GetData(bossSource.ArmyId);
                if (army == null)
                {
                    return new Container();
                }

                Hero bossHero = FormSystem.Table.HeroTable.GetData(army.Hero1Id);
                if (bossHero == null)
                {
                    return new Container();
                }

                // Spawn and ProtectionEnd return early with the boss coordinates. Kill and
                // Disappear only set content and reach the shared return after the branches,
                // without a position.
                if (data.chatMsgType == ChatMsgType.SystemBossSpawn)
                {
                    // The realm id is mapped to a city id and then to a castle row, which gives
                    // the map name. A missing castle gives an empty row.
                    Castle mapCastle = FormSystem.Table.CastleTable.GetData(FormSystem.Table.CastleTable.GetCityIdByRealmId((uint)bossInfo.RealmId));
                    if (mapCastle == null)
                    {
                        return new Container();
                    }
                    
                    content = FormSystem.GetFormatString((long)TextForMatType.RealmGhostBirth, FormSystem.GetString(bossHero.HeroName), FormSystem.GetString(mapCastle.Name), bossInfo.PosX, bossInfo.PosY);
                    return new ChatMsgSystemTipTextWidget(content, GenDefaultDateTime().Add(new TimeSpan(data.sender.time.Ticks)), bossInfo.PosX, bossInfo.PosY);
                }

                else if (data.chatMsgType == ChatMsgType.SystemBossKill)
                {
                    // An empty guild name shows the bare player name. Otherwise the StakeGuild
                    // format combines guild and player.
                    string playerName = bossInfo.GuildName == string.Empty ? 
                        bossInfo.PlayerName : 
                        FormSystem.GetFormatString((long)TextForMatType.StakeGuild, bossInfo.GuildName, bossInfo.PlayerName);
                    content = FormSystem.GetFormatString((long)TextForMatType.RealmGhostDie, FormSystem.GetString(bossHero.HeroName), playerName);
                }

                else if (data.chatMsgType == ChatMsgType.SystemBossDisappear)
                {
                    Castle mapCastle = FormSystem.Table.CastleTable.GetData(FormSystem.Table.CastleTable.GetCityIdByRealmId((uint)bossInfo.RealmId));
                    if (mapCastle == null)
                    {
                        return new Container();
                    }
                    // The disappear text names the boss and castle but carries no coordinates.
                    content = FormSystem.GetFormatString((long)TextForMatType.RealmGhostRun, FormSystem.GetString(bossHero.HeroName), FormSystem.GetString(mapCastle.Name));
                }
                else if (data.chatMsgType == ChatMsgType.SystemBossProtectionEnd)
                {
                    Castle mapCastle = FormSystem.Table.CastleTable.GetData(FormSystem.Table.CastleTable.GetCityIdByRealmId((uint)bossInfo.RealmId));
                    if (mapCastle == null)
                    {
                        return new Container();
                    }
                    content = FormSystem.GetFormatString((long)TextForMatType.RealmProtectionEnd, FormSystem.GetString(bossHero.HeroName), FormSystem.GetString(mapCastle.Name), bossInfo.PosX, bossInfo.PosY);
                    return new ChatMsgSystemTipTextWidget(content, GenDefaultDateTime().Add(new TimeSpan(data.sender.time.Ticks)), bossInfo.PosX, bossInfo.PosY);
                }
                // Shared exit for Kill and Disappear, using the content set in their branch.
                return new ChatMsgSystemTipTextWidget(content, GenDefaultDateTime().Add(new TimeSpan(data.sender.time.Ticks)));
            }
            else if (data.chatMsgType == ChatMsgType.SystemAttackCity)
            {
                // City notices carry a Base64-encoded GuildCityInfo. A Castle type reads its name
                // from CastleTable and any other type from BunkerTable.
                Google.Protobuf.ByteString b = Google.Protobuf.ByteString.FromBase64(data.msg);
                GuildCityInfo guildCityInfo = GuildCityInfo.Parser.ParseFrom(b);
                string mapCity = guildCityInfo.Type == GuildCityInfo.Types.NotfityType.Castle ?
                    FormSystem.GetString(FormSystem.Table.CastleTable.GetData(guildCityInfo.CityId).Name) :
                    FormSystem.GetString(FormSystem.Table.BunkerTable.GetData(guildCityInfo.CityId).Name);
                string content;
                // An empty OriGuildName selects the single-guild text. Otherwise the cross-server
                // text also names the original guild, as the third argument.
                if (guildCityInfo.OriGuildName == "")
                {
                    content = FormSystem.GetFormatString((long)TextForMatType.StakeGuildAttackCity, guildCityInfo.GuildName, guildCityInfo.PlayerName, mapCity);
                }
                else
                {
                    content = FormSystem.GetFormatString(
                        (long)TextForMatType.StakeGuildAttackCrossServerCity, guildCityInfo.GuildName,
                        guildCityInfo.PlayerName, guildCityInfo.OriGuildName,mapCity);
                }
                // Coordinates from GetCityBunkerPosition let the tip widget carry a map location.
                Vector2 position = GetCityBunkerPosition(guildCityInfo);
                return new ChatMsgSystemTipTextWidget(content, GenDefaultDateTime().Add(new TimeSpan(data.sender.time.Ticks)), position.x, position.y);
            }
            else if (data.chatMsgType == ChatMsgType.SystemCityChangeGuild)
            {
                // Same decoding and name lookup as the attack notice, but the texts come from
                // UIStringTable entries.
                Google.Protobuf.ByteString b = Google.Protobuf.ByteString.FromBase64(data.msg);
                GuildCityInfo guildCityInfo = GuildCityInfo.Parser.ParseFrom(b);
                string mapCity = guildCityInfo.Type == GuildCityInfo.Types.NotfityType.Castle ?
                    FormSystem.GetString(FormSystem.Table.CastleTable.GetData(guildCityInfo.CityId).Name) :
                    FormSystem.GetString(FormSystem.Table.BunkerTable.GetData(guildCityInfo.CityId).Name);
                string content;
                if (guildCityInfo.OriGuildName == "")
                {
                    content = FormSystem.GetFormatString(UIStringTable.T3723_CityChangeGuild, guildCityInfo.GuildName, guildCityInfo.PlayerName, mapCity);
                }
                else
                {
                    content = FormSystem.GetFormatString(
                        UIStringTable.T3756_GuildCityChangeGuild, guildCityInfo.GuildName,
                        guildCityInfo.PlayerName, guildCityInfo.OriGuildName, mapCity);
                }

                Vector2 position = GetCityBunkerPosition(guildCityInfo);
                return new ChatMsgSystemTipTextWidget(content, GenDefaultDateTime().Add(new TimeSpan(data.sender.time.Ticks)), position.x, position.y);
            }
            else if(data.chatMsgType == ChatMsgType.SystemCitySiege)
            {
                // The siege text has no player name, only the guild, the original guild when
                // present, and the city.
                Google.Protobuf.ByteString b = Google.Protobuf.ByteString.FromBase64(data.msg);
                GuildCityInfo guildCityInfo = GuildCityInfo.Parser.ParseFrom(b);
                string mapCity = guildCityInfo.Type == GuildCityInfo.Types.NotfityType.Castle ?
                    FormSystem.GetString(FormSystem.Table.CastleTable.GetData(guildCityInfo.CityId).Name) :
                    FormSystem.GetString(FormSystem.Table.BunkerTable.GetData(guildCityInfo.CityId).Name);
                string content;
                if (guildCityInfo.OriGuildName == "")
                {
                    content = FormSystem.GetFormatString((long)TextForMatType.StakeGuildSiegeCity, guildCityInfo.GuildName, mapCity);
                }
                else
                {
                    content = FormSystem.GetFormatString(
                        (long)TextForMatType.StakeGuildSiegeCrossServerCity, guildCityInfo.GuildName,
                        guildCityInfo.OriGuildName,mapCity);
                }
                Vector2 position = GetCityBunkerPosition(guildCityInfo);
                return new ChatMsgSystemTipTextWidget(content, GenDefaultDateTime().Add(new TimeSpan(data.sender.time.Ticks)), position.x, position.y);
            }
            else if (data.chatMsgType == ChatMsgType.SystemGuildChest)
            {
                // The guild chest notice carries a Base64-encoded GuildChestInfo, and only its
                // PlayerId is used to look up a name.
                Google.Protobuf.ByteString b = Google.Protobuf.ByteString.FromBase64(data.msg);
                GuildChestInfo guildChestInfo = GuildChestInfo.Parser.ParseFrom(b);
                string playerName = ChatNetManager.Instance.GetPlayerName(guildChestInfo.PlayerId, true, true);
                string content = FormSystem.GetFormatString((long)TextForMatType.StakeGuildTreasurePointsAreOff, playerName);
                return new ChatMsgSystemTipTextWidget(content, GenDefaultDateTime().Add(new TimeSpan(data.sender.time.Ticks)));
            }
            else if (data.chatMsgType == ChatMsgType.SystemGachaBroadcast)
            {
                // ChatMsgUtility turns the raw gacha payload in msg into display text.
                string content = ChatMsgUtility.ConvertGachaInfoMsgToText(data.msg);
                DateTime dateTime = GenDefaultDateTime().Add(new TimeSpan(data.sender.time.Ticks));
                return new ChatMsgSystemTipTextWidget(content, dateTime);
            }
            
            // Ordinary player messages also get the room type and the shared click callback.
            return new ChatMsgTextWidget(data, roomType, OnClickBtn);
        }
        /// <summary>
        /// Castles take their position from the editor city list, found by id. Bunkers take it from
        /// their table row. Any other type, or a missing bunker row, leaves the zero vector.
        /// </summary>
        private Vector2 GetCityBunkerPosition(GuildCityInfo guildCityInfo)
        {
            Vector2 position = new Vector2();
            if (guildCityInfo.Type == GuildCityInfo.Types.NotfityType.Castle)
            {
                position = GameConfig.CityEditorDatas.Find(c => c.id == guildCityInfo.CityId).position;
            }
            else if (guildCityInfo.Type == GuildCityInfo.Types.NotfityType.Bunker)
            {
                BunkerRow bunkerRow = FormSystem.Table.BunkerTable.GetData(guildCityInfo.CityId);
                if (bunkerRow != null)
                {
                    position = new Vector2(bunkerRow.PositionX, bunkerRow.PositionY);
                }
            }
            return position;
        }
    }
}
