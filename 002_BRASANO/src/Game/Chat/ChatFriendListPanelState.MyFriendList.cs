/*
 * Builds the scrolling content of the friend page as one flat list of pre-built widgets: a top
 * spacer, then four sections for friend invites, friends, group chats and the blacklist. Each
 * section always gets a title row, and gets its rows only when it has entries and its flag in
 * widget.mBoolFriendListSort is set. All ids come from the ChatNetManager singleton on every call.
 * The friend section sorts display names into buckets and maps each placed name back to its id
 * through a working list of PlayerSortData, removing each match as it goes. The finished list is
 * handed to a ListView.builder that only indexes into it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using Unihan;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.widgets;
using Object = System.Object;

using Container = Unity.UIWidgets.widgets.Container;
namespace Game.Chat
{
    public partial class ChatFriendListPanelState:State<ChatFriendListPanel>
    {

        //创建好友列表页面滑动条窗体
        private Widget GetMyFriendSrcollWidget(float height,float width)
        {
            // Widgets are appended in display order, and the ListView at the end shows them by
            // index, so the order of the Add calls is the on-screen order.
            List<Widget> widgetList = new List<Widget>();
            // Sizes are fractions of the panel height. With a height of 1000, this spacer is 24
            // tall, each title is 92 and each row is 140.
            widgetList.Add(new Container(height: height * 0.024f,width: width));
            
            //添加好友
            List<uint> invitIdList = Singleton<ChatNetManager>.Instance.GetBuddyInviteList();
            //title
            widgetList.Add(GetMyFriendScrollTitleWidget(height * 0.092f, width,MyFriendPageSortType.AddFriend,"Chat/Icon/ChatIcon_AddFriends_2", FormSystem.GetString(UIStringTable.T300023_ApplyFriend),invitIdList.Count != 0));
            //子组件
            if (invitIdList.Count != 0 && widget.mBoolFriendListSort[(int)MyFriendPageSortType.AddFriend])
            {
                widgetList.Add(new Container(height: height * 0.0002f,width: width));
                // Invites are walked from the last index down, so the last id in the list is shown
                // first.
                for (int i = invitIdList.Count - 1; i >= 0; i--)
                {
                    // Invite rows are the only rows built with true as the fourth argument.
                    widgetList.Add(GetPlayerDataWidget(height * 0.14f,width,invitIdList[i],true));
                }
                widgetList.Add(new Container(height: height * 0.0002f,width: width));
            }

            //好友列表
            widgetList.Add(GetMyFriendScrollTitleWidget(height * 0.092f,width,MyFriendPageSortType.MyFriend,"Chat/Icon/ChatIcon_MyFriends_2",FormSystem.GetString(UIStringTable.T300020_MyFriend)));
            // The title above is added even when the list is empty or collapsed; only the rows
            // depend on both conditions.
            List<uint> idList = Singleton<ChatNetManager>.Instance.GetBuddyList();
            if (idList.Count != 0 && widget.mBoolFriendListSort[(int)MyFriendPageSortType.MyFriend])
            {
                List<PlayerSortData> sortList = new List<PlayerSortData>();
                widgetList.Add(new Container(height:height * 0.002f,width:width));
                //历遍获取角色名字
                foreach (var id in idList)
                {
                    // sortList keeps id and name pairs so that names, once sorted, can be resolved
                    // back to their ids.
                    sortList.Add(new PlayerSortData()
                    {
                        Id = id,
                        Name = Singleton<ChatNetManager>.Instance.GetPlayerName(id, false, true),
                    });
                }
                
                //排序
                List<string> names = new List<string>();
                foreach (var sortData in sortList)
                {
                    sortData.Name = Singleton<ChatNetManager>.Instance.GetPlayerName(sortData.Id, false, true);
                    names.Add(sortData.Name);
                }
                
                List<string> arrString1 = new List<string>();
                List<string> arrString2 = new List<string>();
                List<string> arrString3 = new List<string>();
                List<string> arrString4 = new List<string>();
                foreach (var name in names)
                {
                    // Names of length zero are dropped here, so those friends never get a row;
                    // this also keeps every later str[0] read in range.
                    if (name.Length == 0)
                    {
                        continue;
                    }
                    // Names are bucketed by first character into ASCII digits, ASCII capitals,
                    // ASCII lower-case and everything else, which includes Chinese and other
                    // symbols. For example, "7up" goes to number, "Bob" to capital, "amy" to
                    // lowerCase and "王" to chinese.
                    if (name[0] >= '0' && name[0] <= '9')
                    {
                        arrString1.Add(name);
                    }
                    else if(name[0] >= 'A' && name[0] <= 'Z')
                    {
                        arrString2.Add(name);
                    }else if((name[0] >= 'a' && name[0] <= 'z') || (name[0] >= 'A' && name[0] <= 'Z')){
                        arrString3.Add(name);
                    }
                    else
                    {
                        arrString4.Add(name);
                    }
                }

                //0-9
                string[] number = arrString1.ToArray();
                string[] capital = arrString2.ToArray();
                string[] lowerCase = arrString3.ToArray();
                string[] chinese = arrString4.ToArray();
                
                //设置排序
                CultureInfo myCIintl = new CultureInfo(1028);
                // The thread's current culture feeds the default string comparer that Array.Sort
                // uses below, and this setting stays on the thread after the method returns.
                System.Threading.Thread.CurrentThread.CurrentCulture = myCIintl;

                Array.Sort(number);
                Array.Sort(capital);
                Array.Sort(lowerCase);
                Array.Sort(chinese);

                //获取所有字的笔画
                List<int> strokeList = new List<int>();
                // GetStroke of each first character gives a stroke count. Distinct non-zero counts
                // are gathered and then sorted ascending, so the groups with the fewest strokes
                // come first.
                for (int i = chinese.Length - 1; i >= 0; i--)
                {
                    string str = chinese[i];
                    int stroke = StrokeLookup.Instance.GetStroke(str[0]);
                    if (stroke == 0)
                    {
                        continue;
                    }
             
                    if (!strokeList.Contains(stroke))
                    {
                        strokeList.Add(stroke);
                    }
                }
                strokeList.Sort();
                
                // For each stroke count, the sorted array is scanned from its end, so names within
                // one count appear in reverse sort order. For example, with counts 3 and 8
                // collected, every name starting with a 3-stroke character is placed before any
                // 8-stroke one.
                for (int i = 0; i < strokeList.Count; i++)
                {
                    for (int j = chinese.Length - 1; j >= 0; j--)
                    {
                        string str = chinese[j];
                        int stroke = StrokeLookup.Instance.GetStroke(str[0]);
                        if (strokeList[i] ==  stroke)
                        {
                            // Each found entry is removed, so friends with identical names
                            // resolve to their own Ids.
                            PlayerSortData sortData = sortList.Find(data => data.Name == str);
                            sortList.Remove(sortData);
                            widgetList.Add(GetPlayerDataWidget(height * 0.14f,width,sortData.Id));
                        }
                    }
                }

                // After the stroke groups, the remaining buckets follow in a fixed order:
                // capitals, then lower-case, then digits.
                List<char> chars = new List<char>();
                //添加大写字母组件
                foreach (var str in capital)
                {
                    char c = str[0];
                    if (!chars.Contains(c))
                    {
                        chars.Add(c);
                    }
                    // Find returns the first remaining entry with this exact name; removing it
                    // keeps duplicate names mapped to distinct ids.
                    PlayerSortData sortData = sortList.Find(data => data.Name == str);
                    sortList.Remove(sortData);
                    widgetList.Add(GetPlayerDataWidget(height * 0.14f,width,sortData.Id));
                }
                //添加小写字母组件
                foreach (var str in lowerCase)
                {
                    char c = str[0];
                    if (!chars.Contains(c))
                    {
                        chars.Add(c);
                    }
                    PlayerSortData sortData = sortList.Find(data => data.Name == str);
                    sortList.Remove(sortData);
                    widgetList.Add(GetPlayerDataWidget(height * 0.14f,width,sortData.Id));
                }
                //添加数字组件
                foreach (var str in number)
                {
                    char c = str[0];
                    if (!chars.Contains(c))
                    {
                        chars.Add(c);
                    }
                    PlayerSortData sortData = sortList.Find(data => data.Name == str);
                    sortList.Remove(sortData);
                    widgetList.Add(GetPlayerDataWidget(height * 0.14f,width,sortData.Id));
                }
                bool haveChinese = false;
                //添加特殊汉字组件
                foreach (var str in chinese)
                {
                    //首字是特殊字符
                    if (StrokeLookup.Instance.GetStroke(str[0]) == 0)
                    {
                        if (!haveChinese)
                        {
                            haveChinese = true;
                        }
                        PlayerSortData sortData = sortList.Find(data => data.Name == str);
                        sortList.Remove(sortData);
                        widgetList.Add(GetPlayerDataWidget(height * 0.14f,width,sortData.Id));
                    }
                }
                widgetList.Add(new Container(height:height * 0.002f,width:width));
            }

            //群聊
            widgetList.Add(GetMyFriendScrollTitleWidget(height * 0.092f, width,MyFriendPageSortType.RoomList,"Chat/Icon/ChatIcon_Friends",FormSystem.GetString(UIStringTable.T300024_GroupMsg)));
            // The expand flag is checked before the room list is fetched. Rooms are then shown
            // from the last index down.
            if (widget.mBoolFriendListSort[(int)MyFriendPageSortType.RoomList])
            {
                List<int> GroupList = Singleton<ChatNetManager>.Instance.GetAllGroupRoomList();
                if (GroupList.Count != 0)
                {
                    widgetList.Add(new Container(height:height * 0.002f));
                    for (int i = GroupList.Count - 1; i >= 0; i--)
                    {
                        widgetList.Add(GetGroupWidget(height * 0.14f, width, GroupList[i]));
                    }
                    widgetList.Add(new Container(height:height * 0.002f));
                }
            }
            
            //黑名单
            widgetList.Add(GetMyFriendScrollTitleWidget(height * 0.092f, width,MyFriendPageSortType.BlackList,"Chat/Icon/ChatIcon_BlackList", FormSystem.GetString(UIStringTable.T300025_BlackList)));
            List<uint> blackIdList = Singleton<ChatNetManager>.Instance.GetBlacklist();
            // Blacklisted ids are shown in reverse list order and are built with the default
            // fourth argument.
            if (blackIdList.Count != 0 && widget.mBoolFriendListSort[(int)MyFriendPageSortType.BlackList])
            {
                widgetList.Add(new Container(height:height * 0.0002f,width:width));
                for (int i = blackIdList.Count - 1; i >= 0; i--)
                {
                    widgetList.Add(GetPlayerDataWidget(height * 0.14f,width,blackIdList[i]));
                }
            }
            // The bottom spacer mirrors the top one, so the first and last sections have the same
            // padding.
            widgetList.Add(new Container(height:height * 0.024f,width: width));
            // The builder returns the pre-built widgets by index, so itemCount must equal
            // widgetList.Count. A new ScrollController is created on every call.
            return new Container(
                height: height,
                width: width,
                child: ListView.builder(
                    controller: new ScrollController(),
                    itemCount: widgetList.Count,
                    itemBuilder: (_context, index) => { return widgetList[index]; }
                )
            );
        }

    }
}
