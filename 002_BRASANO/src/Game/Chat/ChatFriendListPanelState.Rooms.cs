/*
 * Builds the widgets for the chat friend-list panel: a tappable row for a chat room, an invite
 * button, and a scrollable list of players grouped under section headers. GetAddRoomSrcollWidget
 * drives the list. It calls SortPlayerName, which refills the shared roomWidgetsList field from
 * either the buddy list or a room's member list, chosen by widget.mType. The ListView builder then
 * reads that field back by index. The room row and the invite button both report clicks through
 * widget.mOnClick as a ChatBtnClickInfo.
 */
using UnityEngine;
using UnityEngine.UI.Extensions;
using System.Collections.Generic;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.widgets;
using UnityEngine.UI;
using ILRuntime.Reflection;
using System.Linq;
using System;
using System.Globalization;
using System.Threading;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.ui;
using System.ComponentModel;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.gestures;
using Unity.UIWidgets.service;
using Container = Unity.UIWidgets.widgets.Container;
namespace Game.Chat
{

    public partial class ChatFriendListPanelState : State<ChatFriendListPanel>
    {
        /// <summary>
        /// Builds one room row of the given size for the room at groupIndex. The row stacks two
        /// layers of the same size. The back layer is a padded name-background image at half
        /// height. The front layer holds a picture, a spacer and the room title in white at size
        /// 30. Tapping anywhere on the row, or on the picture, sends ClickGroupIndex carrying
        /// groupIndex.
        /// </summary>
        public Widget GetGroupWidget(float height,float width,int groupIndex)
        {

            // The room data supplies three things: the room type, which picks the picture widget;
            // the Id, which is passed only for Private rooms and is 0 otherwise; and the Title
            // text.
            var tempRoomInfo = Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(groupIndex);
            StackFit termStackFit = StackFit.loose;
            Overflow termOverflow = Overflow.clip;
            // Group rooms get a ChatGroupPicWidget built from the whole room data. Every other
            // room type gets a ChatPlayerPicWidget. Both pictures are 0.9 of the row height, so a
            // 100-high row has a 90-high picture after a 27-wide spacer.
            return new GestureDetector(
                child: new Stack(fit: termStackFit, overflow: termOverflow, children: new List<Widget>
                {
                    new Container(width: width, height: height, child : new Row(children : new List<Widget>
                    {
                        new Container(width: width * 0.13f, height: height, child: null),
                        ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Piece/Chat_NameBg", true), scale: 1, width : width * 0.82f,height : height * 0.5f
                        , filterMode: UnityEngine.FilterMode.Bilinear,blendMode : BlendMode.srcIn,fit : BoxFit.fill),
                        new Container(width: width * 0.13f, height: height, child: null)
                    })),
                    new Container(width: width, height: height, child : new Row(children : new List<Widget>
                    {
                        new Container(height: height, width: height * 0.9f * 0.3f, alignment: Alignment.center,child: null),
                        tempRoomInfo.roomInfo.BaseData.Type != Game.Protobuf.Types.RoomBaseData.Types.RoomType.Group ?
                        new Container(
                            child: new ChatPlayerPicWidget("",
                                                     0.9f * height, new ChatBtnClickInfo { type = ChatBtnType.ClickGroupIndex, data = new ChatPanelTransData { groupIndex = groupIndex } },
                                                     widget.mOnClick, false, true, false,
                                                     (tempRoomInfo.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.Private) ? tempRoomInfo.roomInfo.BaseData.Id : 0
                                                     )) :
                        new Container(
                            child: new ChatGroupPicWidget(0.9f * height, new ChatBtnClickInfo { type = ChatBtnType.ClickGroupIndex, data = new ChatPanelTransData { groupIndex = groupIndex } },
                                                     widget.mOnClick, tempRoomInfo)),
                        new Container(width: height * 0.9f * 0.125f, height: height,child: null),
                        new ChatTextWidget(
                            tempRoomInfo.roomInfo.Title,
                            30f,
                            Alignment.centerLeft,
                            new Unity.UIWidgets.ui.Color(uint.MaxValue),
                            1
                            )
                    }))
                }),
                onTap: () => widget.mOnClick(new ChatBtnClickInfo { type = ChatBtnType.ClickGroupIndex, data = new ChatPanelTransData { groupIndex = groupIndex } }));
        }

        /// <summary>
        /// Wraps a ChatButtonWidget in a centred container of the given size. The button's look
        /// comes from ChatBtnSetting for chatBtnClickInfo.type, and the same click info is passed
        /// back through widget.mOnClick.
        /// </summary>
        Widget GetInviteButtonWidget(float height, float width, ChatBtnClickInfo chatBtnClickInfo)
        {

            return
                new Container(width: width, height: height, alignment: Alignment.center, padding: EdgeInsets.zero,
            child: new ChatButtonWidget(ChatBtnSetting.GetInfo(chatBtnClickInfo.type), Alignment.center, widget.mOnClick, width, height, chatBtnClickInfo));

        }
        Widget GetAddRoomSrcollWidget(float height,float width)
        {
            // roomWidgetsList is cleared and rebuilt on every call, so the list always reflects
            // the current buddy or member data and the current mType.
            SortPlayerName(height, width);
            if (roomWidgetsList.Count != 0)
            {
                // The builder indexes straight into roomWidgetsList, so itemCount must match its
                // Count. A fresh ScrollController is created on each build.
                return new Container(width: width, height: height, child: ListView.builder(
                    scrollDirection: Axis.vertical, controller: new ScrollController(),
                    itemBuilder: (BuildContext _context, int index) =>
                    {
                        return roomWidgetsList[index];
                    },
                    itemCount: roomWidgetsList.Count
                    ));
            }
            // With no entries at all, the list is replaced by the NoFriend text, centred, with its
            // colour parsed from a hex ARGB string.
            return new Container(width: width, height: height, child: new ChatTextWidget(FormSystem.GetString(UIStringTable.T300065_NoFriend), 30f, Alignment.center,
                new Unity.UIWidgets.ui.Color(uint.Parse("FF939393", NumberStyles.AllowHexSpecifier)), 1));
        }
        /// <summary>
        /// True for the five page types in which players are picked to create a room, picked to add
        /// to one or remove from one, or added from the friend or group list.
        /// </summary>
        bool boolRoomSelectType()
        {
            return widget.mType == ChatFriendListType.newRoomPage || widget.mType == ChatFriendListType.AddRoomPlayerSelect ||
                widget.mType == ChatFriendListType.DelectRoomPlayerSelect || widget.mType == ChatFriendListType.FriendAddRoom ||
                widget.mType == ChatFriendListType.GroupListFriendAddRoomSelect;
        }

        /// <summary>
        /// Fills roomWidgetsList with header widgets (0.054 of height) and player rows (0.155 of
        /// height). Section order is: stroke-count groups, then digit initials, then uppercase
        /// initials, then lowercase initials, then a final "other" group for names with no stroke
        /// value.
        /// </summary>
        void SortPlayerName(float height, float width)
        {
           
                roomWidgetsList.Clear();
            var buddyList = Singleton<ChatNetManager>.Instance.GetBuddyList();
            var sortData = new List<PlayerSortData>();
            
            // The source depends on the page. Add-player pages use the buddy list. The delete page
            // uses the room's members minus the local character. RoomMember uses all members.
            // Every other type falls back to the buddy list.
            if (widget.mType == ChatFriendListType.AddRoomPlayerSelect || widget.mType == ChatFriendListType.GroupListFriendAddRoomSelect)
            {
                foreach (var data in buddyList)
                {
                    sortData.Add(new PlayerSortData { Id = data, Name = Singleton<ChatNetManager>.Instance.GetPlayerName(data, false, true) });
                }
            }
            else if (widget.mType == ChatFriendListType.DelectRoomPlayerSelect)
            {
                // The room is looked up by widget.mChatPanelTransData.groupIndex, so that transfer
                // data must point at a valid room on this page.
                foreach (var data in Singleton < ChatNetManager >.Instance.GetRoomAllDataByRoomIndex(widget.mChatPanelTransData.groupIndex).roomInfo.Members)
                {
                    if (data != ModuleQueryAdapter.CharacterID())
                    {
                        sortData.Add(new PlayerSortData { Id = data, Name = Singleton<ChatNetManager>.Instance.GetPlayerName(data, false, true) });
                    }
                }
            }
            else if (widget.mType == ChatFriendListType.RoomMember)
            {
                foreach (var data in Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(widget.mChatPanelTransData.groupIndex).roomInfo.Members)
                {
                    sortData.Add(new PlayerSortData { Id = data, Name = Singleton<ChatNetManager>.Instance.GetPlayerName(data, false, true) });
                }
            }
            else
            {
                foreach (var data in buddyList)
                {
                    sortData.Add(new PlayerSortData { Id = data, Name = Singleton<ChatNetManager>.Instance.GetPlayerName(data, false, true) });
                }
            }
            
            var nameList = new List<string>();
            
            foreach (var data in sortData)
            {
                // Each name is read again and written back onto its PlayerSortData. The name
                // matching done later compares against exactly these stored strings.
                data.Name = Singleton<ChatNetManager>.Instance.GetPlayerName(data.Id, false, true);
                nameList.Add(data.Name);
            }

            List<string> digitStringList = new List<string>();
            List<string> capitalStringList = new List<string>();
            List<string> lowerStringList = new List<string>();
            List<string> chineseStringList = new List<string>();


            foreach (var str in nameList)
            {
                // Empty names are dropped here, so those players never get a row.
                if (str.Length < 1)
                {
                    continue;
                }
                // Players are bucketed by first character: ASCII digit, ASCII uppercase, ASCII
                // lowercase, or anything else. Symbols and other scripts also fall into the last
                // bucket.
                if (str[0] >= '0' && str[0] <= '9')
                {
                    digitStringList.Add(str);
                }
                else if (str[0] >= 'A' && str[0] <= 'Z')
                {
                    capitalStringList.Add(str);
                }
                else if ((str[0] >= 'a' && str[0] <= 'z') || (str[0] >= 'A' && str[0] <= 'Z'))
                {
                    lowerStringList.Add(str);
                }
                else
                {
                    chineseStringList.Add(str);
                }
            }
            var digitStringArr = digitStringList.ToArray();
            var capitalStringArr = capitalStringList.ToArray();
            var lowerStringArr = lowerStringList.ToArray();
            var chineseStringArr = chineseStringList.ToArray();

            CultureInfo culture = new CultureInfo("zh-TW");
            // This sets the culture for the whole current thread, and it stays set after the
            // method returns. The parameterless Array.Sort below compares strings using the
            // current culture, so the buckets are ordered by zh-TW rules.
            Thread.CurrentThread.CurrentCulture = culture;
            

            Array.Sort<string>(digitStringArr);
            Array.Sort<string>(capitalStringArr);
            Array.Sort<string>(lowerStringArr);
            Array.Sort<string>(chineseStringArr);

            List<int> strokeList = new List<int>();
            // Collects each distinct nonzero stroke count of a first character in this bucket.
            // Sorting them ascending makes groups with fewer strokes come first.
            for(int i = chineseStringArr.Length - 1; i >= 0; i--)
            {
                var data = chineseStringArr[i];
                var stroke = Unihan.StrokeLookup.Instance.GetStroke(data[0]);

                if (stroke != 0 && !strokeList.Contains(stroke))
                {
                    strokeList.Add(stroke);
                }
            }
            strokeList.Sort();

            for (var j = 0; j < strokeList.Count; j++)
            {
                roomWidgetsList.Add(GetRoomTitleWidget(height * 0.054f, width, FormSystem.GetFormatString(UIStringTable.T300036_Strokes, strokeList[j])));
                // Within a stroke group, the sorted array is walked from the end. Members of a
                // group are therefore added in reverse sort order.
                for (int i = chineseStringArr.Length - 1; i >= 0; i--)
                {
                    var data = chineseStringArr[i];
                    var tempStroke = Unihan.StrokeLookup.Instance.GetStroke(data[0]);

                    if (strokeList[j] == tempStroke)
                    {
                        // A player is found by name and then removed from sortData. If two players
                        // share a name, the first match is consumed, and the next identical name
                        // resolves to the other player instead of the same one again.
                        var tempPlayerData = sortData.Find(data1 => data1.Name == data);
                        sortData.Remove(tempPlayerData);
                        var tempType = GetPlayerSelectType(tempPlayerData.Id);
                        roomWidgetsList.Add(GetRoomPlayerWidget(height * 0.155f, width, tempPlayerData, tempType));
                    }
                }
            }
            
            // Holds first characters that already have a header. The three buckets below cannot
            // share a first character, so one list serves them all. Because each array is sorted,
            // equal initials are adjacent. For example, "Ben" and "Bob" produce one "B" header
            // followed by both rows.
            List<char> tempCheraterList = new List<char>();

            foreach (var str in digitStringArr)
            {
                char tempStrIndex = str[0];
                if (!tempCheraterList.Contains(tempStrIndex))
                {
                    tempCheraterList.Add(tempStrIndex);
                    roomWidgetsList.Add(GetRoomTitleWidget(height * 0.054f, width, tempStrIndex.ToString()));
                }
                var tempPlayerData = sortData.Find(data => data.Name == str);
                sortData.Remove(tempPlayerData);
                var tempType = GetPlayerSelectType(tempPlayerData.Id);
                roomWidgetsList.Add(GetRoomPlayerWidget(height * 0.155f, width,tempPlayerData, tempType));
            }
            foreach(var str in capitalStringArr)
            {
                char tempStrIndex = str[0];
                if (!tempCheraterList.Contains(tempStrIndex))
                {
                    tempCheraterList.Add(tempStrIndex);
                    roomWidgetsList.Add(GetRoomTitleWidget(height * 0.054f, width, tempStrIndex.ToString()));
                }
                var tempPlayerData = sortData.Find(data => data.Name == str);
                sortData.Remove(tempPlayerData);
                var tempType = GetPlayerSelectType(tempPlayerData.Id);
                roomWidgetsList.Add(GetRoomPlayerWidget(height * 0.155f, width, tempPlayerData, tempType));
            }
            foreach(var str in lowerStringArr)
            {
                char tempStrIndex = str[0];
                if (!tempCheraterList.Contains(tempStrIndex))
                {
                    tempCheraterList.Add(tempStrIndex);
                    roomWidgetsList.Add(GetRoomTitleWidget(height * 0.054f, width, tempStrIndex.ToString()));
                }
                var tempPlayerData = sortData.Find(data => data.Name == str);
                sortData.Remove(tempPlayerData);
                var tempType = GetPlayerSelectType(tempPlayerData.Id);
                roomWidgetsList.Add(GetRoomPlayerWidget(height * 0.155f, width, tempPlayerData, tempType));
            }
            bool otherExist = false;
            // Names whose first character has a stroke value of 0 were left out of every stroke
            // group above. They are gathered here under a single header, which is added only once,
            // on the first such name.
            for(int i = chineseStringArr.Length - 1; i >= 0; i--)
            {
                var data = chineseStringArr[i];
                int stroke = Unihan.StrokeLookup.Instance.GetStroke(data[0]);

                if (stroke == 0)
                {
                    if (!otherExist)
                    {
                        otherExist = true;
                        roomWidgetsList.Add(GetRoomTitleWidget(height * 0.054f, width, "其他"));
                    }
                    var tempPlayerData = sortData.Find(data1 => data1.Name == data);
                    sortData.Remove(tempPlayerData);
                    var tempType = GetPlayerSelectType(tempPlayerData.Id);
                    roomWidgetsList.Add(GetRoomPlayerWidget(height * 0.155f, width, tempPlayerData, tempType));
                }
            }
        }
    }

}
