/*
 * A chat input widget that carries a text controller, a focus node and two callbacks, one for
 * button clicks and one for the edited text, into ChatEditableTextViewState.
 */
using System;
using Unity.UIWidgets.animation;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.widgets;
using Color = Unity.UIWidgets.ui.Color;
using Curves = Unity.UIWidgets.animation.Curves;

namespace Game.Chat
{
    public class ChatEditableTextView : StatefulWidget
    {
        public readonly TextEditingController mController;

        public readonly Action<string> mOnClickEditableText;
        public readonly Action<ChatBtnClickInfo> mOnClickBtn;
        public readonly FocusNode mFocusNode;

        /// <summary>
        /// The controller and focus node come from the caller and are not created here, so the
        /// caller keeps the text and focus state across rebuilds.
        /// </summary>
        public ChatEditableTextView(TextEditingController controller, FocusNode focusNode, Action<ChatBtnClickInfo> onClickBtn, Action<string> onClickEditableText) : base()
        {
            mController = controller;
            mFocusNode = focusNode;
            mOnClickEditableText = onClickEditableText;
            mOnClickBtn = onClickBtn;
        }

        public override State createState()
        {
            return new ChatEditableTextViewState();
        }

    }
}
