/*
 * Builds one row of the room player list as a UIWidgets widget tree. The row has three full-width
 * rows stacked on top of each other: a name panel with a selection toggle, the player's avatar,
 * and an invisible tap strip over the toggle area. The selectType value picks the toggle images.
 * Taps become RoomSelectPlayer clicks carrying the player id, and only in the EmptyFrame and
 * Select states. When the list type is RoomMember, the toggle and strip ignore taps, and the
 * avatar sends a RoomMemberToPlayerList click instead.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UIWidgets = Unity.UIWidgets;

namespace Game.Chat
{
    public partial class ChatFriendListPanelState : UIWidgets.widgets.State<ChatFriendListPanel>
    {
        /// <summary>
        /// height and width are the full row size, and every child size is a fraction of one of
        /// them. playerBaseData supplies only the Id, which is used for the name, the name colour,
        /// the avatar and the click payload. widget.mType and widget.mOnClick come from the owning
        /// ChatFriendListPanel.
        /// </summary>
        UIWidgets.widgets.Widget GetRoomPlayerWidget(float height, float width, PlayerSortData playerBaseData, ListPlayerSelectType selectType)
        {
            // The default toggle images are used for Select, EmptyFrame and any state not matched
            // below.
            string bgFileName = "Chat/Other/Toggle_Bg";
            // This is the check mark drawn over the toggle background. It is not drawn at all in
            // the EmptyFrame state.
            string selectFileName = "Chat/Other/Toggle_On";
            // The two gray states look inactive, and the tap handlers below ignore them too.
            if(selectType == ListPlayerSelectType.PlayerHas100Room)
            {
                // In the PlayerHas100Room state, the toggle gets a gray background with a disabled
                // mark.
                bgFileName = "Chat/Other/Toggle_BgGray";
                selectFileName = "Chat/Other/Toggle_Disable";
            }else
            if(selectType == ListPlayerSelectType.HasInRoom)
            {
                // In the HasInRoom state, the toggle gets a gray background with a grayed check
                // mark, shown as already chosen but locked.
                bgFileName = "Chat/Other/Toggle_BgGray";
                selectFileName = "Chat/Other/Toggle_OnGray";
            }

            // Later Stack children paint over earlier ones. The avatar row therefore sits over the
            // name panel, and the tap strip is on top of both. Horizontally, the first row splits
            // the width into 0.14 margin + 0.778 name panel + 0.082 margin, which adds up to the
            // full width. Inside the panel, the toggle follows a 0.13 spacer and a 0.775 name
            // column. In the avatar row, the spacer is width*0.14 - height*0.46 and the box is
            // height*0.92, so the avatar's centre falls on the margin edge. For example, with
            // width 1000 and height 100, the spacer is 94 and the box is 92, which puts the centre
            // at 140. The strip row starts at width*0.83079 and is width*0.778*0.095 wide, so it
            // lies roughly over the toggle.
            return new UIWidgets.widgets.Stack(null, null, UIWidgets.rendering.StackFit.loose, UIWidgets.rendering.Overflow.clip, new List<UIWidgets.widgets.Widget>()
            {
                new UIWidgets.widgets.Row(null, null, null,
                UIWidgets.rendering.MainAxisAlignment.start, UIWidgets.rendering.MainAxisSize.max, UIWidgets.rendering.CrossAxisAlignment.center,
                UIWidgets.painting.VerticalDirection.down, new List<UIWidgets.widgets.Widget>(){
                //背景
                new UIWidgets.widgets.Container(null, null, null, null, null, null, width*0.14f, height, null, null, null, null),
                new UIWidgets.widgets.Container(null, UIWidgets.painting.Alignment.center, null, null, null, null, width*0.778f, height, null, null, null, new UIWidgets.widgets.Stack(null, UIWidgets.painting.Alignment.center, UIWidgets.rendering.StackFit.loose, UIWidgets.rendering.Overflow.clip, new List<UIWidgets.widgets.Widget>(){
                    ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Piece/Chat_NameBg", true),null,1f,width*0.778f, height*0.7f, null,
                        UIWidgets.ui.BlendMode.srcIn, UIWidgets.painting.BoxFit.fill, UIWidgets.painting.Alignment.center, UIWidgets.painting.ImageRepeat.noRepeat,null,false,FilterMode.Bilinear),

                    new UIWidgets.widgets.Row(null, null, null,
                UIWidgets.rendering.MainAxisAlignment.start, UIWidgets.rendering.MainAxisSize.max, UIWidgets.rendering.CrossAxisAlignment.center,
                UIWidgets.painting.VerticalDirection.down, new List<UIWidgets.widgets.Widget>(){
                        new UIWidgets.widgets.Container(null, null, null, null, null, null, width*0.778f*0.13f, height*0.5f, null, null, null, null),
                        new UIWidgets.widgets.Container(null, null, null, null, null, null, width*0.778f*0.775f, height*0.5f*2f, null, null, null,
                         new ChatTextWidget(Singleton<ChatNetManager>.Instance.GetPlayerName(playerBaseData.Id,true,true), 30, UIWidgets.painting.Alignment.centerLeft, Singleton<ChatNetManager>.Instance.GetPlayerNameColor(playerBaseData.Id), 2)),
                        widget.mType != ChatFriendListType.RoomMember ? new UIWidgets.widgets.GestureDetector(null,
                        new UIWidgets.widgets.Stack(null, UIWidgets.painting.Alignment.center, UIWidgets.rendering.StackFit.loose, UIWidgets.rendering.Overflow.clip, new List<UIWidgets.widgets.Widget>()
                        {
                            new UIWidgets.widgets.Column(null, null, null,
                            UIWidgets.rendering.MainAxisAlignment.center, UIWidgets.rendering.MainAxisSize.max, UIWidgets.rendering.CrossAxisAlignment.center,
                            UIWidgets.painting.VerticalDirection.down, new List<UIWidgets.widgets.Widget>(){
                                new UIWidgets.widgets.Stack(null, null, UIWidgets.rendering.StackFit.loose, UIWidgets.rendering.Overflow.clip, new List<UIWidgets.widgets.Widget>(){
                                    new UIWidgets.widgets.Container(null, UIWidgets.painting.Alignment.center,null,null,null,null,width*0.778f*0.095f*0.84f,width*0.778f*0.095f*0.84f, null,null,null,
                                    new UIWidgets.widgets.Container(null, UIWidgets.painting.Alignment.center,null,null,null,null,width*0.778f*0.095f*0.77f, width*0.778f*0.095f*0.77f, null,null,null,
                                    ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath(bgFileName,true),null,1f,null, null, null,
                                        UIWidgets.ui.BlendMode.srcIn, UIWidgets.painting.BoxFit.fill, UIWidgets.painting.Alignment.center, UIWidgets.painting.ImageRepeat.noRepeat,null,false,FilterMode.Bilinear)))
                                })
                            }),
                            selectType != ListPlayerSelectType.EmptyFrame ?

                            new UIWidgets.widgets.Container(null, UIWidgets.painting.Alignment.center,null,null,null,null,width*0.778f*0.095f*0.84f,width*0.778f*0.095f*0.84f,null,null,null,
                            new UIWidgets.widgets.Container(null, UIWidgets.painting.Alignment.center,null,null,null,null,width*0.778f*0.095f*0.84f, width*0.778f*0.095f*0.84f, null,null,null,
                            ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath(selectFileName, true),null,1f,null, null, null,
                                UIWidgets.ui.BlendMode.srcIn, UIWidgets.painting.BoxFit.fill, UIWidgets.painting.Alignment.center, UIWidgets.painting.ImageRepeat.noRepeat,null,false,FilterMode.Bilinear)
                            )): new UIWidgets.widgets.Container(),
                        })
                        ,onTap:()=>
                        {
                            // A tap on the toggle counts only when the player is not yet chosen
                            // (EmptyFrame) or already chosen (Select), so the same click can both
                            // pick and drop a player. The gray states fall through and do nothing.
                            if (selectType == ListPlayerSelectType.EmptyFrame || selectType == ListPlayerSelectType.Select )
                            {
                                    // Only selectId is filled in. Whatever handles mOnClick
                                    // decides from the RoomSelectPlayer type and that id how the
                                    // selection changes.
                                    widget.mOnClick(new ChatBtnClickInfo()
                                    {
                                        type = ChatBtnType.RoomSelectPlayer,
                                        data = new ChatPanelTransData()
                                        {
                                            selectId = playerBaseData.Id
                                        }
                                    });
                            }
                        }) :    new UIWidgets.widgets.GestureDetector()
                    })
                }
                    )),
                new UIWidgets.widgets.Container(null, null, null, null, null, null, width*0.082f, height),
                }),
                new UIWidgets.widgets.Row(null, null, null,
                UIWidgets.rendering.MainAxisAlignment.start, UIWidgets.rendering.MainAxisSize.max, UIWidgets.rendering.CrossAxisAlignment.center,
                UIWidgets.painting.VerticalDirection.down, new List<UIWidgets.widgets.Widget>(){
                    new UIWidgets.widgets.Container(null, null, null, null, null, null, width*0.14f - height*0.46f, height),
                    new UIWidgets.widgets.Container(null, null, null, null, null, null, height*0.92f, height*0.92f, null, null, null, widget.mType == ChatFriendListType.RoomMember ?
                    new ChatPlayerPicWidget("", height*0.88f, new ChatBtnClickInfo()
                    {
                        type = ChatBtnType.RoomMemberToPlayerList,
                        data = new ChatPanelTransData()
                        {
                            playerId = playerBaseData.Id
                        }
                    }, widget.mOnClick, false, true, false, playerBaseData.Id, false) :
                     new ChatPlayerPicWidget("", height*0.88f, null, null, false, true, false, playerBaseData.Id, false)) ,
                }),
                new UIWidgets.widgets.Row(null, null, null,
                UIWidgets.rendering.MainAxisAlignment.start, UIWidgets.rendering.MainAxisSize.max, UIWidgets.rendering.CrossAxisAlignment.center,
                UIWidgets.painting.VerticalDirection.down, new List<UIWidgets.widgets.Widget>(){
                    new UIWidgets.widgets.Container(null, null, null, null, null, null, width*0.83079f, height),
                    new UIWidgets.widgets.Container(null, null, null, null, null, null, width*0.778f*0.095f, height, null, null, null,
                    widget.mType != ChatFriendListType.RoomMember ?  new UIWidgets.widgets.GestureDetector(null, new UIWidgets.widgets.Container(null, null, null, UIWidgets.ui.Color.fromARGB(1,0,0,0), null, null, width*0.778f*0.095f, height), onTap:()=>{
                        // This check repeats the toggle's condition so that a tap on the overlay
                        // strip behaves exactly like a tap on the toggle under it. If the two
                        // conditions ever differ, the same spot will react differently depending
                        // on which widget takes the tap. The strip's container is filled with
                        // alpha 1 out of 255, which is almost invisible.
                        if (selectType == ListPlayerSelectType.EmptyFrame || selectType == ListPlayerSelectType.Select )
                        {
                                // This sends the same RoomSelectPlayer payload as the toggle
                                // handler, with only selectId set.
                                widget.mOnClick(new ChatBtnClickInfo()
                                {
                                    type = ChatBtnType.RoomSelectPlayer,
                                    data = new ChatPanelTransData()
                                    {
                                        selectId = playerBaseData.Id
                                    }
                                });
                        }
                    }) : new UIWidgets.widgets.GestureDetector())
                }),
            });
        }
    }
}
