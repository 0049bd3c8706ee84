/*
 * Builds the chat panel's friend-list screen as a layered Unity UIWidgets layout. build stacks the
 * central content, the left navigation column and, when the widget's mBInput flag is set, a
 * share-input overlay, all inside a box of ChatPanelInfo.Width by ChatPanelInfo.Height. The left
 * column is shown only for four list types, and every size in it is a fraction of the panel size.
 * Which left button is highlighted, and whether the friend button shows its dot, are worked out
 * again from the widget's mType and the buddy invite list on each build rather than kept in this
 * state.
 */
using Game;
using System;
using System.Collections.Generic;
using System.Text;
using Unity.UIWidgets.widgets;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.ui;

namespace Game.Chat
{
    /// <summary>
    /// 模块描述：聊天界面好友列表界面 logic
    /// </summary>
    public partial class ChatFriendListPanelState : State<ChatFriendListPanel>
    {

        /// <summary>
        /// Reads the click callback from the current widget on every access. A rebuilt widget with
        /// a new mOnClick is picked up without the state storing anything.
        /// </summary>
        Action<ChatBtnClickInfo> OnClickBtn
        {
            get
            {
                return widget.mOnClick;
            }
        }
        ChatButtonClickType CenterDownButtonType;//消息界面 底部按键点击记录   正在使用的按键    由于好友列表界面新消息界面一样的   用标识，判断好友获取刷新显示都需要；消息界面只有log

        /// <summary>
        /// The Row holds a single Stack. Stack paints later children on top, so the left column is
        /// drawn over the center content and the optional input overlay is drawn over both. The
        /// Stack clips children that extend past its bounds.
        /// </summary>
        public override Widget build(BuildContext context)
        {
            return new Container(
              width: ChatPanelInfo.Width,
              height: ChatPanelInfo.Height,
              child: new Row(
                    children: new List<Widget>()
                    {
                        new Stack(
                            overflow: Overflow.clip,
                            children: new List<Widget>()
                            {
                                GetCenterWidget(),
                                GetLetfWidget(),
                                widget.mBInput ? new Container(child: GetShareInputWidget()) : new Container()
                            }
                        )
                    }
                )
            );
        }

        /// <summary>
        /// Returns the left navigation column for the friend-related list types, or an empty
        /// container for any other type so the Stack's children list never holds null.
        /// </summary>
        Widget GetLetfWidget()
        {
            // MyFriend, newRoomPage, SearchFriend and Friend are the only types that get the left
            // column. Any other mType shows just the center content plus the optional input.
            if (widget.mType == ChatFriendListType.MyFriend || widget.mType == ChatFriendListType.newRoomPage || widget.mType == ChatFriendListType.SearchFriend || widget.mType == ChatFriendListType.Friend)
            {

                // Row widths are SafePaddingWidth, then 18% and 82% of Width, so the row is
                // SafePaddingWidth wider than the panel. The column's heights of 11%, 24% and 65%
                // sum to the full panel height. The header's widths of 5%, 20% and 75% of the
                // column sum to the column width. The arrow sits bottom-aligned in the 20% slot,
                // and its height keeps a 42:72 ratio to its width. For example, Width 1000 gives a
                // 180 column, an arrow 36 wide and 21 high, and three buttons each 171 wide and a
                // third of the 24% band high. The MyFriend button uses the "_21"/"_2" art and is
                // centered when mType is MyFriend, and it gets its dot when GetBuddyInviteList is
                // non-empty. The add-room button follows boolRoomSelectType(), and the find-friend
                // button follows SearchFriend.
                return new Row(
                    children: new List<Widget>()
                    {
                        new Container(
                            width: ChatPanelInfo.SafePaddingWidth,
                            height: ChatPanelInfo.Height
                         ),
                        new Container(
                            width:ChatPanelInfo.Width*0.18f,
                            height: ChatPanelInfo.Height,
                            child:new Column(
                                children:new List<Widget>()
                                {
                                    new Container(
                                        width:ChatPanelInfo.Width*0.18f,
                                        height:ChatPanelInfo.Height*0.11f,
                                        child:new Row(
                                            children: new List<Widget>()
                                            {
                                                new Container(
                                                    width:ChatPanelInfo.Width*0.18f*0.05f,
                                                    height:ChatPanelInfo.Height*0.11f
                                                 ),
                                                 new Container(
                                                    width:ChatPanelInfo.Width*0.18f*0.2f,
                                                    height:ChatPanelInfo.Height*0.11f,
                                                    child:new Column(
                                                        mainAxisAlignment:MainAxisAlignment.end,
                                                        children:new List<Widget>()
                                                        {
                                                            ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Other/Arrow"),scale:1.0f, width: ChatPanelInfo.Width * 0.18f * 0.2f, height: 42.0f*(ChatPanelInfo.Width * 0.18f * 0.2f)/72.0f, fit:BoxFit.fill)
                                                        }
                                                    )

                                                 ),
                                                 new Container(
                                                    width:ChatPanelInfo.Width*0.18f*0.75f,
                                                    height:ChatPanelInfo.Height*0.11f
                                                 )
                                            }
                                        )

                                     ),
                                     new Row(
                                        children: new List<Widget>()
                                        {
                                            new Container(
                                                width:ChatPanelInfo.Width*0.18f*0.05f,
                                                height:ChatPanelInfo.Height*0.24f
                                             ),
                                             new Container(
                                                width:ChatPanelInfo.Width*0.18f*0.95f,
                                                height:ChatPanelInfo.Height*0.24f,
                                                child:new Column(
                                                    children:new List<Widget>()
                                                    {
                                                         GetLeftButtonWidget(width: ChatPanelInfo.Width*0.18f*0.95f, height: ChatPanelInfo.Height*0.24f*0.33f,imgPath: widget.mType==ChatFriendListType.MyFriend? "Chat/Btn/Btn_ChatList_21":"Chat/Btn/Btn_ChatList_11",iconPath:widget.mType==ChatFriendListType.MyFriend? "Chat/Icon/ChatIcon_MyFriends_2": "Chat/Icon/ChatIcon_MyFriends_1",text:FormSystem.GetString(UIStringTable.T300020_MyFriend),type:ChatBtnType.LeftListMyFriend,IsCenter:widget.mType==ChatFriendListType.MyFriend,Point:Singleton<ChatNetManager>.Instance.GetBuddyInviteList().Count!=0),
                                                         GetLeftButtonWidget(width: ChatPanelInfo.Width*0.18f*0.95f, height: ChatPanelInfo.Height*0.24f*0.33f,imgPath: boolRoomSelectType()? "Chat/Btn/Btn_ChatList_22":"Chat/Btn/Btn_ChatList_12",iconPath: boolRoomSelectType()? "Chat/Icon/ChatIcon_Chat_2" : "Chat/Icon/ChatIcon_Chat_1",text:FormSystem.GetString(UIStringTable.T300021_AddGroup),type:ChatBtnType.LeftListAddRoom,IsCenter:boolRoomSelectType(),Point:false),
                                                         GetLeftButtonWidget(width: ChatPanelInfo.Width*0.18f*0.95f, height: ChatPanelInfo.Height*0.24f*0.33f,imgPath: widget.mType==ChatFriendListType.SearchFriend? "Chat/Btn/Btn_ChatList_21":"Chat/Btn/Btn_ChatList_11",iconPath: widget.mType==ChatFriendListType.SearchFriend? "Chat/Icon/ChatIcon_AddFriends_2" : "Chat/Icon/ChatIcon_AddFriends_1",text:FormSystem.GetString(UIStringTable.T300022_FindFriend),type:ChatBtnType.LeftListAddFriend,IsCenter:widget.mType==ChatFriendListType.SearchFriend,Point:false)
                                                    }
                                                )
                                             )
                                        }
                                    ),
                                    new Container(
                                        width:ChatPanelInfo.Width*0.18f,
                                        height:ChatPanelInfo.Height*0.65f
                                    )
                                }
                            )
                        ),
                        new Container(
                             width:ChatPanelInfo.Width*0.82f
                        )
                    }
                );

            }
            else
            {
                // Null width and height leave this container's size to the Container defaults; it
                // has no child and draws nothing.
                return new Container(
                    width:null,
                    height:null
               ) ;
            }
        }
    }
}
