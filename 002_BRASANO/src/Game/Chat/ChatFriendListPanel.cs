/*
 * Holds the chat friend-list panel's settings as read-only fields and leaves rendering to
 * ChatFriendListPanelState. The caller supplies the page type, the group list, the sort flags, a
 * shared text controller and focus node, and callbacks for button clicks and submitted text.
 */
namespace Game.Chat
{
    using System.Collections.Generic;
    using Unity.UIWidgets.widgets;

    public class ChatFriendListPanel : StatefulWidget
    {
        public readonly System.Action<ChatBtnClickInfo> mOnClick;
        public readonly ChatFriendListType mType;
        /// <summary>
        /// Stores a reference to the caller's array rather than a copy, so the caller's later
        /// changes to it are visible here.
        /// </summary>
        public readonly bool[] mBoolFriendListSort;
        public readonly List<int> mChatGroupList;
        public readonly ChatPanelTransData mChatPanelTransData;
        public readonly TextEditingController mTextEditingController;
        public readonly bool mBInput;
        public readonly System.Action<string> mOnClickEditableText;
        public readonly Unity.UIWidgets.widgets.FocusNode mFocusNode;
        public ChatFriendListPanel(ChatFriendListType chatFriendPageType, System.Action<ChatBtnClickInfo> onClick,
                                   List<int> groupList, bool[] boolList, ChatPanelTransData chatPanelTransData,
                                   TextEditingController controller, ChatInputType inputType, System.Action<string> onClickEditableText, Unity.UIWidgets.widgets.FocusNode focusNode) : base(null)
        {
            this.mType = chatFriendPageType;
            this.mOnClick = onClick;
            this.mBoolFriendListSort = boolList;
            this.mChatGroupList = groupList;
            this.mChatPanelTransData = chatPanelTransData;
            this.mTextEditingController = controller;
            // Only ChatInputType.SearchPlayer sets this to true; every other input type stores
            // false.
            this.mBInput = inputType == ChatInputType.SearchPlayer;
            this.mOnClickEditableText = onClickEditableText;
            this.mFocusNode = focusNode;
        }

        /// <summary>
        /// Each call returns a new state object.
        /// </summary>
        public override State createState()
        {
            return new ChatFriendListPanelState();
        }
    }
}
