/*
 * Declares an immutable UIWidgets widget that carries the chat friend panel's settings (setting
 * type, title, transfer data, text controller, input type, focus node and two callbacks) and
 * passes its mutable state to a separate state object that the framework creates.
 */
namespace Game.Chat {
    using Unity.UIWidgets.animation;
    using Unity.UIWidgets.ui;
    using Unity.UIWidgets.widgets;
    using Unity.UIWidgets.painting;
    using Unity.UIWidgets.foundation;
    using Unity.UIWidgets.service;
    using UnityEngine;
    using System;
    using Text = Unity.UIWidgets.widgets.Text;
    using Decoration = Unity.UIWidgets.painting.Decoration;

    public class ChatFriendPanel : StatefulWidget {
        public readonly Action<ChatBtnClickInfo> mOnClick;
        public readonly string mTitle;
        public readonly ChatFriendSettingType mType;
        public readonly ChatPanelTransData mChatPanelTransData;
        public readonly TextEditingController mTextEditingController;
        public readonly ChatInputType mInputType;
        public readonly Action<string> mOnClickEditableText;
        public readonly FocusNode mFocusNode;

        /// <summary>
        /// Stores each argument unchanged, with no null checks; passing null to base gives the
        /// widget no key, so the framework matches it to existing state by type and position alone.
        /// </summary>
        public ChatFriendPanel(ChatFriendSettingType chatFriendPageType, Action<ChatBtnClickInfo> onClick,string title, ChatPanelTransData chatPanelTransData, TextEditingController controller, ChatInputType inputType, Action<string> onClickEditableText,FocusNode focusNode) : base(null) {
            this.mType = chatFriendPageType;
            this.mOnClick = onClick;
            this.mTitle = title;
            this.mChatPanelTransData = chatPanelTransData;
            this.mTextEditingController = controller;
            this.mInputType = inputType;
            this.mOnClickEditableText = onClickEditableText;
            this.mFocusNode = focusNode;
        }

        /// <summary>
        /// Each call returns a fresh state object; because the fields are readonly, any new
        /// settings require building a new ChatFriendPanel.
        /// </summary>
        public override State createState() {
            return new ChatFriendPanelState();
        }
    }
}
