/*
 * Immutable widget configuration for the message view of a single chat room. The constructor
 * stores the room data, the controllers and the display flags given by the caller. It resolves and
 * sanitises the room's display name and picks the header button type from the room type. It also
 * primes ChatPhizManager with this panel's click callback and text controller. The mutable UI
 * lives in ChatMsgPaneltState, which createState builds.
 */
using Game.Protobuf;
using System;
using UnityEngine.UI;
using Image = Unity.UIWidgets.widgets.Image;
using Color = Unity.UIWidgets.ui.Color;
using Unity.UIWidgets.widgets;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.ui;
using CommonUtility;
using Unity.UIWidgets;
using UnityEngine;
using Widget = Unity.UIWidgets.widgets.Widget;
using IFix;

#pragma warning disable
namespace Game.Chat
{
    /// <summary>
    /// 具体文字消息界面
    /// </summary>
    [Hotfix]
    public class ChatMsgPanel : StatefulWidget
    {
        public readonly string mGroupName;
        public readonly ChatBtnType mMsgBtnType;
        public readonly Action<ChatBtnClickInfo> mOnClickBtn;
        public readonly TextEditingController mTextEditingController;
        public readonly ScrollController mScrollController;
        public readonly int mNewMsgCount;
        public readonly string mNewMsgContent;
        public readonly ChatMainPanel mChatMainPanel;
        public readonly RoomAllData mRoomAllData;
        public readonly bool mBShowRemind; //显示直到看完所有消息
        public readonly bool mBShowToDown;

        public ChatMsgPanel(
            RoomAllData roomAllData,
            ChatMainPanel chatMainPanel,
            Action<ChatBtnClickInfo> onClickBtn,
            TextEditingController controller,
            ScrollController scrollController,
            int newMsgCount,
            string newMsgContent,
            bool bShowRemind,
            bool bShowToDown) : base()
        {
            mRoomAllData = roomAllData;
            // The name is looked up by allRoomDatasIndex and passed through sensitive-content
            // correction before it is stored for display.
            mGroupName = SensitiveContentUtility.CorrectSensitiveContent(Singleton<ChatNetManager>.Instance.GetRoomNameByRoomIndex(mRoomAllData.allRoomDatasIndex));
            mChatMainPanel = chatMainPanel;
            mOnClickBtn = onClickBtn;
            mTextEditingController = controller;
            mScrollController = scrollController;
            mNewMsgCount = newMsgCount;
            mNewMsgContent = newMsgContent;
            mBShowRemind = bShowRemind;
            mBShowToDown = bShowToDown;
            // Group and private rooms get a settings button. Every other room type gets a remind
            // toggle whose shown state follows the stored setting at chatRoomSettingIndex: true
            // gives MsgRemindOpen, false gives MsgRemindClose.
            if (mRoomAllData.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.Group ||
                mRoomAllData.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.Private)
            {
                mMsgBtnType = ChatBtnType.MsgSetting;
            }
            else
            {
                if (ModuleQueryAdapter.GetChatRoomSetting(mRoomAllData.chatRoomSettingIndex))
                    mMsgBtnType = ChatBtnType.MsgRemindOpen;
                else
                    mMsgBtnType = ChatBtnType.MsgRemindClose;
            }
            // Runs on every construction of this widget. It loads the phiz data and hands the same
            // click callback and text controller to the ChatPhizManager singleton.
            Singleton<ChatPhizManager>.Instance.GetAllPhizData();
            Singleton<ChatPhizManager>.Instance.SetMainCallBack(mOnClickBtn, mTextEditingController);

        }

        public override State createState() {
            // The framework calls this to create the mutable state paired with this configuration.
            return new ChatMsgPaneltState();
        }
    }
}
#pragma warning restore
