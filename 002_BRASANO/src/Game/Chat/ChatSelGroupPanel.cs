/*
 * A fixed-size panel for choosing a chat group. A row holds a safe-padding spacer on the left,
 * then a column with an empty title-bar box above a vertical list. The list shows the group
 * widgets supplied by the caller. The widget holds the inputs, and its state class builds the
 * layout from them on each build.
 */
using Unity.UIWidgets.widgets;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.rendering;
using System.Collections.Generic;
using System;
using Unity.UIWidgets.animation;
using Unity.UIWidgets.engine;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.service;
using Unity.UIWidgets.Redux;

namespace Game.Chat
{
    public class ChatSelGroupPanel : StatefulWidget
    {
        public readonly List<Widget> mGroupWidgets;
        public readonly Action<ChatBtnClickInfo> mOnClick;
        public ChatSelGroupPanel(List<Widget> widgets, Action<ChatBtnClickInfo> onClick)
        {
            mGroupWidgets = widgets;
            mOnClick = onClick;
        }
        public override State createState() {
            return new ChatSelGroupPanelState();
        }
    }

    internal class ChatSelGroupPanelState : State<ChatSelGroupPanel>
    {
        public override Widget build(BuildContext context) 
        {
            // The outer width adds the safe padding to the group area, so the spacer does not
            // shrink the column.
            return new Container(width: ChatPanelInfo.GroupArea_W + ChatPanelInfo.SafePaddingWidth, height: ChatPanelInfo.Height,
                        child:new Row(children:
                                     new List<Widget>{
                                        new Container(width:ChatPanelInfo.SafePaddingWidth,height:ChatPanelInfo.Height),  
                                        new Column(children:new List<Widget>{CreateTitleBar(),CreateGroupList()})}));                   
        }
        Widget CreateTitleBar()
        {
            var titleBarH = ChatPanelInfo.TitleBar_H;
            // Has no child and only reserves title-bar height at the top of the column.
            return new Container(width: ChatPanelInfo.GroupArea_W, height: titleBarH);
        }
        Widget CreateGroupList()
        {
            // Leaves 2% of the panel height free at the bottom. With a height of 500 and a title
            // bar of 50, this gives 500 − 50 − 10 = 440.
            var groupListH = ChatPanelInfo.Height - ChatPanelInfo.TitleBar_H - ChatPanelInfo.Height * 0.02f;
            return new Container(width: ChatPanelInfo.GroupArea_W, height: groupListH, child: new ListView(
                                scrollDirection: Axis.vertical,
                                reverse: false,
                                children: widget.mGroupWidgets
                            ));
        }
    }
}
