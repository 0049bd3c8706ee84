/*
 * Decides how each player row is marked in the chat friend list for the current list mode, and
 * builds the add-friend search page. GetPlayerSelectType reads widget.mType and the shared
 * widget.mChatPanelTransData: its selectIds set, its groupIndex for looking up a room through
 * ChatNetManager, and its playerId. GetAddFriendSrcollWidget reads the text in
 * widget.mTextEditingController each time it builds and tries to parse it as a player ID. If
 * player data exists for that ID, it shows that player's icon, name and a button, with
 * widget.mOnClick passed to the icon; otherwise it shows a single text line.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Text;
using Unity.UIWidgets.widgets;
using UnityEngine.Rendering;
using Unity.UIWidgets.engine;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.service;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.foundation;
using Color = Unity.UIWidgets.ui.Color;
using BlendMode = Unity.UIWidgets.ui.BlendMode;
using Stack = Unity.UIWidgets.widgets.Stack;
using Game.Protobuf;

namespace Game.Chat
{
    public partial class ChatFriendListPanelState : State<ChatFriendListPanel>
    {
        /// <summary>
        /// Returns None for list modes that are not player pickers, so those rows get no marker.
        /// Each picker mode then runs its own checks in order, and the first match decides the
        /// result.
        /// </summary>
        ListPlayerSelectType GetPlayerSelectType(uint uid)
        {
            if (widget.mType != ChatFriendListType.AddRoomPlayerSelect && widget.mType != ChatFriendListType.DelectRoomPlayerSelect &&
                widget.mType != ChatFriendListType.newRoomPage && widget.mType != ChatFriendListType.FriendAddRoom &&
                widget.mType != ChatFriendListType.GroupListFriendAddRoomSelect)
                return ListPlayerSelectType.None;


            if (widget.mType == ChatFriendListType.AddRoomPlayerSelect)
            {
                // Room members are read from the room stored at the panel's groupIndex. Only this
                // mode looks them up, because the other modes never compare against room members.
                var mRoomInfo = Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(widget.mChatPanelTransData.groupIndex).roomInfo;

                // Selection is tested before membership, so a uid that is both selected and
                // already a room member shows as Select.
                if (widget.mChatPanelTransData.selectIds.Contains(uid))
                    return ListPlayerSelectType.Select;

                // A linear scan of the room's member IDs. A match returns HasInRoom instead of an
                // empty frame.
                for (int i = 0; i < mRoomInfo.Members.Count; i++)
                {
                    if (mRoomInfo.Members[i] == uid)
                        return ListPlayerSelectType.HasInRoom;
                }

                return ListPlayerSelectType.EmptyFrame;
            }

            // In this mode only the selection state matters, and room membership is not checked.
            if (widget.mType == ChatFriendListType.DelectRoomPlayerSelect)
            {
                if (widget.mChatPanelTransData.selectIds.Contains(uid))
                    return ListPlayerSelectType.Select;

                return ListPlayerSelectType.EmptyFrame;
            }

            if (widget.mType == ChatFriendListType.newRoomPage || widget.mType == ChatFriendListType.FriendAddRoom
                                                               || widget.mType == ChatFriendListType.GroupListFriendAddRoomSelect)
            {
                // A playerId of 0 counts as unset, so it never marks any row. When it is set, it
                // wins over selection: with playerId 42, uid 42 returns HasInRoom even if 42 is
                // also in selectIds.
                if (widget.mChatPanelTransData.playerId != 0 && widget.mChatPanelTransData.playerId == uid)
                    return ListPlayerSelectType.HasInRoom;


                if (widget.mChatPanelTransData.selectIds.Contains(uid))
                    return ListPlayerSelectType.Select;

                return ListPlayerSelectType.EmptyFrame;
            }


            return ListPlayerSelectType.None;
        }


        /// <summary>
        /// Lays out rows top to bottom as fractions of height: a 0.08 spacer, the 0.07 input row, a
        /// 0.05 spacer, the 0.07 header, then 0.73 for a found player. These add up to exactly the
        /// full height.
        /// </summary>
        private Widget GetAddFriendSrcollWidget(float height, float width)
        {
            // Stays 0 when the text does not parse, because TryParse writes 0 on failure. The
            // blank-versus-not-found choice below depends on this.
            uint searchedId = 0;
            List<Widget> mAddFriendListWidget = new List<Widget>();
            mAddFriendListWidget.Add(new Container(width: width, height: height * 0.08f));
            // The input row starts with a 0.075-width indent, the same indent used by the header
            // row, followed by the editable text field.
            mAddFriendListWidget.Add(new Row(children: new List<Widget>()
            {
                new Container(width: width * 0.075f, height: height * 0.07f),
                CreateEditableText(height * 0.07f,width),
            }));
            mAddFriendListWidget.Add(new Container(width: width, height: height * 0.05f));
            // In the header row, the label takes 0.85 × 0.19 ≈ 0.16 of the width and the separator
            // line takes 0.85 × 0.81 ≈ 0.69. With the indent, the row fills 0.925 of the width.
            mAddFriendListWidget.Add(new Container(width: width, height: height * 0.07f, child: new Row(children: new List<Widget>()
            {
                new Container(width: width * 0.075f, height: height * 0.07f),
                new Container(width: width * 0.85f * 0.19f, height: height * 0.07f, child: new ChatTextWidget(FormSystem.GetString(UIStringTable.T300026_SearchResult), 30f,
                    Alignment.center, new Color(0xFF939393), maxLines: 2)),
                this.GetSharedLine(width * 0.85f * 0.81f)
            })));

            // The result panel shows only when the typed text parses as a uint and player data
            // exists for that ID; otherwise a single text line is shown instead. Empty text leaves
            // searchedId at 0, so the line stays blank rather than showing the not-found message.
            mAddFriendListWidget.Add(!(uint.TryParse(widget.mTextEditingController.text, out searchedId)
                && Singleton<ChatNetManager>.Instance.GetPlayerData(searchedId) != null) ? new Container(child: new ChatTextWidget(searchedId == 0 && widget.mTextEditingController.text == ""  ? "" : FormSystem.GetString(UIStringTable.T300031_NoFindPlayer), 30f, Alignment.center, new Color(0xFFFFFFFF), 1)) : new Container(width: width, height: height *0.73f, child: new Column(
                    children: new List<Widget>()
                    {
                        new Container(width: width,height: height *0.73f *0.17f,child: new Row(
                            children: new List<Widget>()
                            {
                                new Stack(
                                    children: new List<Widget>()
                                    {
                                        new Container(width: width, height: height * 0.73f * 0.17f,
                                            child: new Row(children: new List<Widget>()
                                            {
                                                new Container(width: width * 0.1f, height: height * 0.73f * 0.17f),
                                                ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Piece/Chat_NameBg", true),height: height * 0.73f *0.17f *0.7f,width: width * 0.825f,alignment: Alignment.center,fit: BoxFit.fill,colorFilter: BlendMode.srcIn),
                                                new Container(width: width * 0.13f,height: height),
                                            })),
                                        new Container(width: width, height: height * 0.73f * 0.17f, child: new Row(children: new List<Widget>()
                                        {
                                            new Container(alignment: Alignment.center, width: width * 0.075f, height: height * 0.73f * 0.17f),
                                            new ChatPlayerPicWidget(ChatPanelInfo.playerIconStr,height * 0.73f * 0.17f, new ChatBtnClickInfo(){type = ChatBtnType.None },widget.mOnClick,false,true,false,searchedId),
                                            new Container(width: height * 0.73f * 0.17f * 0.13f, height: height * 0.73f * 0.17f),
                                            new ChatTextWidget(Singleton<ChatNetManager>.Instance.GetPlayerName(searchedId,true), 30f, Alignment.centerLeft, Singleton<ChatNetManager>.Instance.GetPlayerNameColor(searchedId),2),
                                        })),
                                        new Container()
                                    }),
                            })),
                        new Container(width: width, height: height * 0.73f * 0.23f, child: new Row(
                            mainAxisAlignment: MainAxisAlignment.center,
                            children: new List<Widget>()
                            {
                                Singleton<ChatNetManager>.Instance.IsMine(searchedId) ? new Container() : GetDownButton(height * 0.73f * 0.23f * 0.55f, width * 0.26f, searchedId)
                            }
                        )),
                        new Container(width: width, height: height * 0.73f * 0.58f),
                    }
                )));
            
            // Start alignment on the cross axis keeps rows without a fixed width, such as the
            // not-found text, against the leading edge.
            return new Column(crossAxisAlignment: CrossAxisAlignment.start, children: mAddFriendListWidget);
        }
    }
}
