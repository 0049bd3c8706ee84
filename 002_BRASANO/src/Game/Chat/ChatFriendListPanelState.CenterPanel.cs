/*
 * Builds the central area of the chat friend-list panel as a Stack: two corner decorations and a
 * background image sit behind a three-row column holding a title bar, a scrolling list and an
 * optional bottom action button. GetCenterMainWidget splits the given height between the rows,
 * using a taller bottom row whenever boolRoomSelectType() is true. GetCenterTopListWidget picks
 * the title from widget.mType, and GetScrollTypeWidget picks which list builder fills the middle
 * row. GetCenterDownWidget builds the confirm or leave button from the current selection in
 * widget.mChatPanelTransData. Both buttons report clicks through widget.mOnClick.
 */
using System.Collections.Generic;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.widgets;

namespace Game.Chat 
{
    public partial class ChatFriendListPanelState : State<ChatFriendListPanel>
    {
        private Widget GetCenterMainWidget(float height, float width)
        {
            List<Widget> widgets = new List<Widget>();
            
            // Each decoration is 0.436 of FriendDiagonalLength wide and keeps a 584:158 aspect
            // ratio; for a length of 1000 it is 436 wide and about 118 high.
            widgets.Add(new Container(alignment:Alignment.topRight, child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Other/Shared_WindowsDeco_1"),width: ChatPanelInfo.FriendDiagonalLength * 0.436f,height: ChatPanelInfo.FriendDiagonalLength * 0.436f / 584 * 158, fit: BoxFit.cover)));
            widgets.Add(new Container(alignment:Alignment.bottomLeft, child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Other/Shared_WindowsDeco_2"),width: ChatPanelInfo.FriendDiagonalLength * 0.436f,height: ChatPanelInfo.FriendDiagonalLength * 0.436f / 584 * 158, fit: BoxFit.cover)));
            // The bottom margin uses the same fraction as the bottom row (0.13 or 0.04), so the
            // background stops just above the button row.
            widgets.Add(new Container(
                alignment: Alignment.center,
                margin:EdgeInsets.fromLTRB(width * 0.045f, height * 0.07f, width * 0.045f,(boolRoomSelectType()?0.13f:0.04f) * height) ,
                child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Piece/Shared_WindowsBg"),
                    width: width, height: height, fit: BoxFit.fill)));
            
            // The row fractions always add up to the full height: 0.07 + 0.8 + 0.13 in room-select
            // mode, otherwise 0.07 + 0.89 + 0.04. The column is added last, so it paints over the
            // images.
            widgets.Add(new Column(
                children: new List<Widget>
                {
                    new Container(height: height * 0.07f,child: GetCenterTopListWidget(height * 0.07f)),
                    new Container(height: height * (boolRoomSelectType()? 0.8f:0.89f),alignment: Alignment.center,child:GetCenterWidget(height * (boolRoomSelectType()? 0.8f:0.89f), width * 0.89f)),
                    new Container(height: height * (boolRoomSelectType()? 0.13f:0.04f),child:boolRoomSelectType() ? GetCenterDownWidget(height * (boolRoomSelectType()? 0.13f:0.04f),width):new Container())
                }));
            
            return new Stack(children: widgets);
        }

        private Widget GetCenterTopListWidget(float height)
        {
            string name = FormSystem.GetString(UIStringTable.T300020_MyFriend);
                 
            // Order matters: the explicit types are tested first, and boolRoomSelectType() only
            // decides the title for the remaining types. Any type that matches no branch keeps the
            // "my friend" title.
            if (widget.mType == ChatFriendListType.DelectRoomPlayerSelect)
            {
                name = FormSystem.GetFormatString(UIStringTable.T300064_SelectMember, FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T309_ChatMaxSelection).Value);
            }
            else if (widget.mType == ChatFriendListType.RoomMember)
            {
                name = FormSystem.GetString(UIStringTable.T300035_GroupMember);
            }else if (widget.mType == ChatFriendListType.SearchFriend)
            {
                name = FormSystem.GetString(UIStringTable.T300022_FindFriend);
            }
            else if (boolRoomSelectType())
            {
                name = FormSystem.GetFormatString(UIStringTable.T300032_SelectPlayer, FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T309_ChatMaxSelection).Value);
            }
            
            // The title is centered, and a square button whose side equals the row height sits at
            // the right edge. GroupListFriendAddRoomSelect gets a close button, and every other
            // type gets the room-create button.
            return new Stack(children: new List<Widget>
            {
                new ChatTextWidget(name,32f,alignment:Alignment.center,color:new Color(0xFFEDDDAD)),
                new Container(alignment:Alignment.centerRight,child:new Container(height:height,width:height,alignment:Alignment.center,
                    child:new ChatButtonWidget(ChatBtnSetting.GetInfo(widget.mType == ChatFriendListType.GroupListFriendAddRoomSelect?ChatBtnType.GroupMemberTipsClose:ChatBtnType.RoomCreate),
                        onClick:widget.mOnClick,width: height,height: height)))
            });
        }
        
        [IFix.Core.IDTag(0)]
        private Widget GetCenterWidget(float height, float width)
        {
            // The 0.016 spacers above and below the 0.968 list fill exactly the given height.
            List<Widget> widgets = new List<Widget>
            {
                new Container(width: width, height: height * 0.016f),
                new Container(width: width, height: height * 0.968f, child: GetScrollTypeWidget(height,width)),
                new Container(width: width, height: height * 0.016f)
            };
            return new Column(children: widgets);
        }

        private Widget GetScrollTypeWidget(float height, float width)
        {
            // SearchFriend is checked before boolRoomSelectType(), so it wins if both would apply.
            if (widget.mType == ChatFriendListType.SearchFriend)
            {
                return GetAddFriendSrcollWidget(height, width);
            }
            else if (boolRoomSelectType())
            {
                return GetAddRoomSrcollWidget(height * 0.8f, width);
            }
            else if (widget.mType == ChatFriendListType.RoomMember)
            {
                return GetAddRoomSrcollWidget(height * 0.968f, width);
            }
            else
            {
                return GetMyFriendSrcollWidget(height * 0.968f, width);
            }
        }

        private Widget GetCenterDownWidget(float height, float width)
        {
            // && binds tighter than ||, so the button is hidden when a new-room or group-list type
            // has fewer than two selections, or when any type has none. For example, newRoomPage
            // with one selection shows nothing, while AddRoomPlayerSelect with one selection shows
            // the button.
            if ((widget.mType == ChatFriendListType.newRoomPage || widget.mType == ChatFriendListType.GroupListFriendAddRoomSelect) && widget.mChatPanelTransData.selectIds.Count < 2 || widget.mChatPanelTransData.selectIds.Count == 0)
            {
                return new Container();
            }
            
            // The click info carries the whole transfer data, so the click handler can read the
            // selected ids.
            ChatBtnClickInfo data = new ChatBtnClickInfo {data = widget.mChatPanelTransData};

            string color;
            string name;
            
            if (widget.mType == ChatFriendListType.newRoomPage || widget.mType == ChatFriendListType.FriendAddRoom ||
                widget.mType == ChatFriendListType.GroupListFriendAddRoomSelect)
            {
                data.type = ChatBtnType.RoomNewCreate;
                color = "Chat/Btn/Btn_Yellow";
                name = FormSystem.GetString(UIStringTable.T300033_Add);
            }
            else if (widget.mType == ChatFriendListType.AddRoomPlayerSelect)
            {
                data.type = ChatBtnType.RoomAddPlayer;
                color = "Chat/Btn/Btn_Yellow";
                name = FormSystem.GetString(UIStringTable.T300033_Add);
            }
            else
            {
                // Every type not handled above, such as DelectRoomPlayerSelect, gets a red leave
                // button that removes players.
                data.type = ChatBtnType.RoomDelectPlayer;
                color = "Chat/Btn/Btn_Red";
                name = FormSystem.GetString(UIStringTable.T300034_Leave);
            }
            
            // The button is 0.24 of the row width and 0.62 of the row height, centered in the row.
            return new Container(width: width, height: height,alignment:Alignment.center,
                child: new ChatTextButtonWidget(data, color, widget.mOnClick,width: width * 0.24f, height:height * 0.62f,str: name,fontSize: 30));
        }
    }
}
