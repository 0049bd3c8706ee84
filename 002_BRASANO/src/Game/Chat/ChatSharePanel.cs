/*
 * An immutable widget that holds what the chat share panel needs. This covers click and text
 * callbacks, the text controller, the focus node, the share data, the group list, the current
 * group index and two flags. createState returns ChatSharePanelState to do the building.
 */
using System;
using System.Collections.Generic;
using Unity.UIWidgets.animation;
using Unity.UIWidgets.engine;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.widgets;
using Unity.UIWidgets.Redux;
using Unity.UIWidgets.service;
using UnityEngine;
using Unity.UIWidgets.gestures;
using UIFramework;
using Google.Protobuf.Collections;


namespace Game.Chat
{
    public class ChatSharePanel : StatefulWidget
    {
        public readonly Action<ChatBtnClickInfo> mOnClick;
        public readonly List<int> mChatGroupList;
        public readonly bool mBshare;
        public readonly int mGroupIndex;
        public readonly ChatShareData mShareData;
        public readonly TextEditingController mTextEditingController;
        public readonly bool mBInput;
        public readonly Action<string> mOnClickEditableText;
        public readonly FocusNode mFocusNode;
        /// <summary>
        /// Stores references to the given controller, focus node, list and share data rather than
        /// copies, so changes the caller makes to them are seen through this widget.
        /// </summary>
        public ChatSharePanel(Action<ChatBtnClickInfo> onClick,TextEditingController controller,ChatShareData chatShareData,List<int> groupList, int nowGroupIndex, bool bShare, ChatInputType inputType, Action<string> onClickEditableText,FocusNode focusNode)
        {
            mOnClick = onClick;
            mChatGroupList = groupList;
            mBshare = bShare;
            mGroupIndex = nowGroupIndex;
            mShareData = chatShareData;
            mTextEditingController = controller;
            // Keeps only whether the input type is ShareEdit. Every other input type becomes
            // false, and the type itself is not stored.
            mBInput = inputType == ChatInputType.ShareEdit;
            mOnClickEditableText = onClickEditableText;
            mFocusNode = focusNode;
        }
        public override State createState()
        {
            return new ChatSharePanelState();
        }
    }
}
