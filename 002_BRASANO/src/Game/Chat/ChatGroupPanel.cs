/*
 * Builds the header of the chat group area. The widget only carries a click callback, and its
 * state builds a fixed-size column whose one child is a title bar. The title bar stacks a
 * localized title, a friend-menu button that receives that callback, and a red-dot badge. The
 * badge appears only when the buddy invite list is non-empty. That count is read during build, so
 * the badge changes only when this widget is rebuilt.
 */
using System;
using System.Collections.Generic;
using Unity.UIWidgets.widgets;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.painting;

namespace Game.Chat
{
    public class ChatGroupPanel : StatefulWidget
    {
        /// <summary>
        /// Handed straight to the friend-menu button, which the state reaches through
        /// widget.mOnClick.
        /// </summary>
        public readonly System.Action<ChatBtnClickInfo> mOnClick;


        public ChatGroupPanel(Action<ChatBtnClickInfo> onClick)
        {
            mOnClick = onClick;
        }

        public override State createState()
        {
            return new ChatGroupPanelState();
        }
    }

    internal class ChatGroupPanelState : State<ChatGroupPanel>
    {
        /// <summary>
        /// Width and height come from ChatPanelInfo constants, so the column's content is clipped
        /// or padded to that box and does not size itself.
        /// </summary>
        public override Widget build(BuildContext context)
        {
            return new Container(
                width: ChatPanelInfo.GroupArea_W,
                height: ChatPanelInfo.Height,
                child: new Column(
                    children: new List<Widget>
                    {
                        CreateTitleBar()
                    })
            );
        }

        Widget CreateTitleText()
        {
            return new ChatTextWidget(FormSystem.GetString(UIStringTable.T300019_Msg), fontSize: 40, align: Alignment.center,
                textColor: new Color(0xFF8F7C5B), 1);
        }

        Widget CreateGoodFriendMenuBtn()
        {
            // The button fills one icon-wide, title-bar-high cell, but its icon image is scaled to
            // 75 percent of IconWidth on both sides; with IconWidth 80 that is a 60 by 60 image.
            return new Container(
                width: ChatPanelInfo.IconWidth,
                height: ChatPanelInfo.TitleBar_H,
                alignment: Alignment.center,
                child: new ChatButtonWidget(ChatBtnSetting.GetInfo(ChatBtnType.GoodFriendMenu), align: Alignment.center, iconW: ChatPanelInfo.IconWidth,
                    iconH: ChatPanelInfo.TitleBar_H, onClick: widget.mOnClick, resourceIconWidth: ChatPanelInfo.IconWidth * 0.75f, resourceIconHeight: ChatPanelInfo.IconWidth * 0.75f)
            );
        }
        /// <summary>
        /// Stack children paint in list order, so the badge, listed last, draws over the title and
        /// button, and anything outside the bar's height is clipped.
        /// </summary>
        Widget CreateTitleBar()
        {
            return new Container(
                height: ChatPanelInfo.TitleBar_H,
                child: new Stack(
                    fit: StackFit.loose,
                    overflow: Overflow.clip,
                    children: new List<Widget>
                    {
                        CreateTitleText(),
                        CreateGoodFriendMenuBtn(),
                        Singleton<ChatNetManager>.Instance.GetBuddyInviteList().Count == 0 ? new Container() :
                        new Container(
                            width: ChatPanelInfo.TitleBar_H * 0.45f,
                            height: ChatPanelInfo.TitleBar_H,
                            alignment: Alignment.topLeft,
                            child: new Container(
                                width: ChatPanelInfo.TitleBar_H * 0.45f,
                                height: ChatPanelInfo.TitleBar_H * 0.45f,
                                alignment: Alignment.bottomRight,
                                child: new Container(
                                    width: ChatPanelInfo.TitleBar_H * 0.4f,
                                    height: ChatPanelInfo.TitleBar_H * 0.4f,
                                    child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Other/RedPoint", true), width: ChatPanelInfo.TitleBar_H * 0.4f, height: ChatPanelInfo.TitleBar_H * 0.4f, fit: BoxFit.contain)
                                )
                            )
                        )
                    }));
        }
    }
}
