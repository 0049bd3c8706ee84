/*
 * Builds one player row for the chat friend list by stacking three layers of the same width: a
 * stretched name background, then the player's icon and coloured name, then, for pending invites
 * only, a pair of deny/accept buttons. Each layer splits the row horizontally with empty spacer
 * containers, so the sizes add up to the full width.
 */
using System.Collections.Generic;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.widgets;

namespace Game.Chat
{
    public partial class ChatFriendListPanelState : State<ChatFriendListPanel>
    {
        /// <summary>
        /// Tapping the icon sends a PlayerListToFriendPage click carrying playerId through
        /// widget.mOnClick. The invite buttons send DenyFriendInvite or AcceptFriendInvite for the
        /// same id.
        /// </summary>
        private Widget GetPlayerDataWidget(float height, float width, uint playerId, bool bInvite = false)
        {
            // The name slot is 77% of the width minus the icon's left pad (0.27h), the icon (0.9h)
            // and the gap after it (0.1125h), so the name ends where the button column begins. For
            // example, width 500 and height 100 give 385 − 27 − 90 − 11.25 = 256.75. The buttons
            // use the remaining 23% and are pushed down by a 0.27h spacer. Without an invite, an
            // empty Container fills the third slot of the stack.
            return new Stack(fit: StackFit.loose, overflow: Overflow.clip, children: new List<Widget>
            {
                new Container(width: width, height: height, child: new Row(children: new List<Widget>
                {
                    new Container(width: width*0.13f, height: height),
                    ChatLoaderAdapt.LoadImage
                        (ChatPanelInfo.GetImagePath("Chat/Piece/Chat_NameBg", true),width:width*0.82f,height:height*0.7f,
                            fit: BoxFit.fill),
                    new Container(width: width*0.13f, height: height)
                })),
                new Container(width: width, height: height, child: new Row(children: new List<Widget>
                {
                    new Container(width: height*0.9f*0.3f, height: height, alignment: Alignment.center)
                    ,
                    new ChatPlayerPicWidget(ChatPanelInfo.playerIconStr,height*0.9f,
                        new ChatBtnClickInfo{type = ChatBtnType.PlayerListToFriendPage,data = new ChatPanelTransData{playerId = playerId}},widget.mOnClick, false, true, false,
                        playerId, false),
                    new Container(width:height*0.9f*0.125f,height:height),
                    new Container(width:width*0.77f-height*0.9f*0.3f-height*0.9f-height*0.9f*0.125f,height:height*2,child:new ChatTextWidget(Singleton<ChatNetManager>.Instance.GetPlayerName(playerId, true, true), 30f, Alignment.centerLeft, Singleton<ChatNetManager>.Instance.GetPlayerNameColor(playerId), 2))
                })),
                bInvite ? new Container(child: new Row(children: new List<Widget>
                {
                    new Container(width: width*0.77f, height: height),
                    new Container(width: width*0.23f, height: height, child: new Column(children: new List<Widget>
                    {
                        new Container(width: width*0.23f, height: height*0.27f),
                        new Row(mainAxisAlignment: MainAxisAlignment.center, children: new List<Widget>
                        {
                            GetInviteButtonWidget(width*0.23f*0.352f/68*66, width*0.23f*0.352f, new ChatBtnClickInfo{type = ChatBtnType.DenyFriendInvite,data = new ChatPanelTransData{playerId = playerId}}),
                            new Container(width: width*0.23f*0.054f, height: height*0.56f),
                            GetInviteButtonWidget(width*0.23f*0.352f/68*66, width*0.23f*0.352f, new ChatBtnClickInfo{type = ChatBtnType.AcceptFriendInvite,data = new ChatPanelTransData{playerId = playerId}}),
                        })
                    }))
                })) :
                new Container()
            });
        }
    }
    
}
