/*
 * Builds the chat text-entry overlay. While the on-screen keyboard is up, the whole column is
 * lifted by the keyboard height. A nearly invisible area above the input bar closes the editor
 * when tapped, and the bar below it hosts a single-line EditableText. The controller, focus node
 * and both callbacks come from the owning ChatEditableTextView widget, so the text and focus are
 * shared with whoever created it.
 */
namespace Game.Chat
{
    using System.Collections.Generic;
    using Unity.UIWidgets.foundation;
    using Unity.UIWidgets.gestures;
    using Unity.UIWidgets.painting;
    using Unity.UIWidgets.rendering;
    using Unity.UIWidgets.service;
    using Unity.UIWidgets.ui;
    using Unity.UIWidgets.widgets;
    using UnityEngine;
    using Color = Unity.UIWidgets.ui.Color;
    using TextStyle = Unity.UIWidgets.painting.TextStyle;

    class ChatEditableTextViewState : State<ChatEditableTextView>
    {
        /// <summary>
        /// Fixed when the state is created at 9% of the screen height; it is used as the input bar
        /// height and is also subtracted from the tap area above the bar.
        /// </summary>
        private readonly float mEditableTextHeight = Screen.height * 0.09f;
        private readonly float mInputTextMaxLen = Screen.width - ChatPanelInfo.SafePaddingWidth * 2;
        public override Widget build(BuildContext context)
        {
            // Despite its name, this holds the keyboard's bottom inset, not a scale factor, and an
            // inset of 50 or less counts as no keyboard. With an inset of 300 the padding becomes
            // top -300 and bottom 300, lifting the column by the keyboard height; with an inset of
            // 30 nothing moves.
            var textScaleFactor = MediaQuery.of(this.context).viewInsets.bottom;
            textScaleFactor = (textScaleFactor > 50f) ? textScaleFactor : 0f;
            var Edge = EdgeInsets.only(0, -textScaleFactor, 0, textScaleFactor);
            Widget root = new Container(padding: Edge, child: new Column(mainAxisSize: MainAxisSize.max, children: new List<Widget>()
            {
                new GestureDetector(
                    child: new Container(
                        width: ChatPanelInfo.Width,
                        height: ChatPanelInfo.Height - mEditableTextHeight,
                        color: Color.fromARGB(1, 0, 0, 0)),
                    onTap: () =>
                    {
                        // A tap anywhere above the bar asks the owner to close the editor; the
                        // container's alpha of 1 makes it almost invisible.
                        this.widget.mOnClickBtn(new ChatBtnClickInfo
                        {
                            type = ChatBtnType.CloseEditableText
                        });
                    }),
                this.CreateInputBar(),
            }));
            return root;
        }

        private Widget CreateInputBar()
        {
            var selectControl =
                Unity.UIWidgets.material.MaterialUtils.materialTextSelectionControls;
            // Sets localized Copy, Paste, Cut and Select All labels on the material selection
            // controls before they are handed to the field.
            selectControl.SetText(FormSystem.GetString(UIStringTable.T300126_Copy), FormSystem.GetString(UIStringTable.T300127_Paste), FormSystem.GetString(UIStringTable.T300125_Cut), FormSystem.GetString(UIStringTable.T300128_SelectAll));
#pragma warning disable UIW001
            var input = new EditableText(
                this.widget.mController, this.widget.mFocusNode,
                new TextStyle(true, fontSize: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * ChatPanelInfo.FontSizeMultiple),
                cursorColor: Color.fromARGB(255, 0, 0, 0),
                maxLines: 1,
                selectionControls: selectControl,
                textInputAction: TextInputAction.send,
                textCapitalization: TextCapitalization.none,
                onEditingComplete: () =>
                {
                    // Runs when the send action finishes editing and forwards the controller's
                    // current text; unlike mOnClickBtn, this callback is checked for null.
                    if (this.widget.mOnClickEditableText != null)
                        this.widget.mOnClickEditableText(this.widget.mController.text);
                },
                onSelectionChanged: (selection, cause) => Debug.LogWarning($"{selection} {cause}")
                ,
                selectionColor: Color.fromARGB(255, 255, 0, 0),
                inputFormatters: null,
                scrollPadding: null,
                autofocus: true,
                cursorWidth: 2.0f,
                enableInteractiveSelection: true
            );
#pragma warning restore UIW001

            // The field is passed to the shared input bar builder with the width left after safe
            // padding on both sides and with ChatBtnType.None.
            return ChatWidgetProvider.ProvideInputBarWidget(mInputTextMaxLen, mEditableTextHeight, ChatBtnType.None, this.widget.mOnClickBtn, input);
        }
    }

}
