/*
 * Builds the search-by-ID part of the chat friend list panel with UIWidgets: a tappable box that
 * shows the typed ID or a localized prompt next to a search button, a full-screen input layer with
 * a one-line text field, an add-friend button whose label depends on friendship state, and a
 * stretched divider image. Every user action leaves as a ChatBtnClickInfo passed to
 * widget.mOnClick. Text typed in the input layer lives in the shared
 * widget.mTextEditingController. CreateEditableText reads that text back on its next build, so the
 * display box and the search button's player ID follow the last edit.
 */
using System.Collections.Generic;
using UnityEngine;
using Unity.UIWidgets.gestures;
using Unity.UIWidgets.material;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.service;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.widgets;
using Color = Unity.UIWidgets.ui.Color;
using Container = Unity.UIWidgets.widgets.Container;
using Rect = Unity.UIWidgets.ui.Rect;
using TextStyle = Unity.UIWidgets.painting.TextStyle;

namespace Game.Chat
{
    public partial class ChatFriendListPanelState : State<ChatFriendListPanel>
    {
        public class PlayerSortData
        {
            public uint Id;
            public string Name;
        }

        private List<Widget> roomWidgetsList = new List<Widget>();
        /// <summary>
        /// Computed once, when the state is created, as 9% of screen height (a 1080-pixel screen
        /// gives 97.2). GetShareInputWidget subtracts it from the panel height so the tap area and
        /// the input bar together fill the panel.
        /// </summary>
        private readonly float mEditableTextHeight = Screen.height * 0.09f;
        /// <summary>
        /// Widest the input text may be: the full screen width minus the safe padding on both
        /// sides.
        /// </summary>
        private readonly float mInputTextMaxLen = Screen.width - ChatPanelInfo.SafePaddingWidth * 2;

        /// <summary>
        /// Not a text field itself: a read-only box that shows the current controller text and asks
        /// the handler to open the real input when tapped.
        /// </summary>
        Widget CreateEditableText(float height, float width)
        {
            var str = FormSystem.GetString(UIStringTable.T300028_EnterUID);
            // The ID stays 0 when the text is empty, and TryParse also yields 0 for text that is
            // not an unsigned integer. So "4096" gives 4096, while "12a" or "-5" give 0; the
            // search button sends this value.
            uint playerId = 0;
            if (widget.mTextEditingController.text != "")
            {
                str = widget.mTextEditingController.text;
                uint.TryParse(str, out playerId);
            }

            // A tap anywhere on the box, outside the search button, sends this open request.
            var info = new ChatBtnClickInfo()
            {
                type = ChatBtnType.OpenSearchPlayerText
            };
            // Two stacked layers share the box, which is 85% of the given width. The bottom row
            // pads the text by half a font size on each side and truncates it with an ellipsis.
            // The top row uses an empty spacer to push the search button past 90% of the box. The
            // button is 73% of the box height, with a 42:44 width-to-height ratio.
            return new GestureDetector(child: new Container(
                alignment: Alignment.centerLeft,
                color: Colors.white,
                width: width * 0.85f,
                height: height,
                child: new Stack(children: new List<Widget>
                {
                    new Row(children: new List<Widget>
                    {
                        new Container(width: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize *
                                             ChatPanelInfo.FontSizeMultiple * 0.5f,
                            height: height),
                        new Container(
                            alignment: Alignment.centerLeft,
                            width: width * 0.85f * 0.9f -
                                   ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize *
                                   ChatPanelInfo.FontSizeMultiple,
                            height: height,
                            child: new Text(data: str, textAlign: TextAlign.left,
                                style: new TextStyle(
                                    fontSize: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize *
                                              ChatPanelInfo.FontSizeMultiple,
                                    color: new Color(0xFF636363)),
                                overflow: TextOverflow.ellipsis,
                                maxLines: 1)),
                        new Container(width: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize *
                                             ChatPanelInfo.FontSizeMultiple * 0.5f,
                            height: height)
                    }),
                    new Container(child: new Row(children: new List<Widget>
                    {
                        new Container(width: width * 0.85f * 0.9f, height: height),
                        new Container(
                            alignment: Alignment.center,
                            width: height * 0.73f / 44f * 42f,
                            height: height * 0.73f,
                            child: new ChatButtonWidget(
                                ChatBtnSetting.GetInfo(ChatBtnType.SearchPlayerButton),
                                Alignment.center, widget.mOnClick,
                                height * 0.73f / 44f * 42f, height * 0.73f,
                                new ChatBtnClickInfo
                                {
                                    type = ChatBtnType.SearchPlayerButton,
                                    data =
                                    {
                                        playerId = playerId
                                    }
                                }, 0f, 0f))
                    }))
                })
            ), onTap: () => { widget.mOnClick(info); });
        }

        /// <summary>
        /// Returns a 24-high divider stretched to the given width. The centre slice is a single
        /// column at x = 36, so only that column is stretched, and the image's ends keep their
        /// shape at any width.
        /// </summary>
        public Widget GetSharedLine(float width)
        {
            var fit = BoxFit.fill;
            var centerSlice = Rect.fromLTWH(36f, 0f, 1f, 24f);
            var decoration = new BoxDecoration(image: new DecorationImage(
                image: new FileImage
                    (ChatPanelInfo.GetImagePath("Chat/Piece/Shared_Line_1", true), ChatPanelInfo.FitWidth),
                fit: fit, centerSlice: centerSlice, repeat: ImageRepeat.noRepeat));
            return new Container(
                width: width, height: 24,
                padding: EdgeInsets.zero, decoration: decoration);
        }

        /// <summary>
        /// Picks the label, image and click type from the player's state. The buddy list is checked
        /// before the sent-invite list, so a player on both shows "is friend". Both of those cases
        /// use the gray image and type None. Only a player on neither list gets the yellow
        /// add-friend button with type FriendPageAddFriend.
        /// </summary>
        public Widget GetDownButton(float height, float width, uint playerId)
        {
            var type = ChatBtnType.FriendPageAddFriend;
            string resKey = "";
            string str = "";
            if (Singleton<ChatNetManager>.Instance.CheckBuddyList(playerId))
            {
                str = FormSystem.GetString(UIStringTable.T300027_IsFriend);
                type = ChatBtnType.None;
                resKey = "Chat/Btn/Btn_Gray";
            }
            else if (Singleton<ChatNetManager>.Instance.CheckHasSendInviteList(playerId))
            {
                str = FormSystem.GetString(UIStringTable.T300015_HasApplyFriend);
                type = ChatBtnType.None;
                resKey = "Chat/Btn/Btn_Gray";
            }
            else
            {
                str = FormSystem.GetString(UIStringTable.T300012_AddFriend);
                type = ChatBtnType.FriendPageAddFriend;
                resKey = "Chat/Btn/Btn_Yellow";
            }

            // The player ID is always attached, even when the type is None.
            var info = new ChatBtnClickInfo
            {
                type = type,
                data = new ChatPanelTransData
                {
                    playerId = playerId
                }
            };
            return new ChatTextButtonWidget(
                info, resKey, widget.mOnClick,
                width, height, str, 30);
        }

        /// <summary>
        /// Stacks a nearly transparent area above the input bar, sized so the two together span the
        /// panel height. Tapping that area sends CloseSearchPlayerText, which lets the user dismiss
        /// the input by tapping outside it.
        /// </summary>
        public Widget GetShareInputWidget()
        {
            return new Container(child: new Column(children: new List<Widget>
            {
                new GestureDetector(child:
                    new Container(
                        color: Color.fromARGB(1, 0, 0, 0),
                        width: ChatPanelInfo.Width,
                        height: ChatPanelInfo.Height - mEditableTextHeight
                    ),
                    onTap: () => { widget.mOnClick(new ChatBtnClickInfo() {type = ChatBtnType.CloseSearchPlayerText}); }
                ),
                GetInputBarWidget(),
            }), padding: EdgeInsets.only(0f, 0f, 0f, 0f));
        }

        private Widget GetInputBarWidget()
        {
            // With hideInput false, the native touch keyboard also shows its own text field above
            // the keys.
            TouchScreenKeyboard.hideInput = false;
            // Labels the copy, paste, cut and select-all selection menu with localized strings
            // each time the bar is built.
            TextSelectionControls controls = MaterialUtils.materialTextSelectionControls;
            controls.SetText(
                FormSystem.GetString(UIStringTable.T300126_Copy),
                FormSystem.GetString(UIStringTable.T300127_Paste),
                FormSystem.GetString(UIStringTable.T300125_Cut),
                FormSystem.GetString(UIStringTable.T300128_SelectAll)
            );
            // Wraps the text field in the shared input bar, using the precomputed width limit and
            // bar height.
            return ChatWidgetProvider.ProvideInputBarWidget(mInputTextMaxLen, mEditableTextHeight,
                ChatBtnType.None,
                widget.mOnClick,
                new EditableText(
                    controller: widget.mTextEditingController,
                    focusNode: widget.mFocusNode,
                    style: new TextStyle(
                        color: null,
                        fontSize: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize *
                                  ChatPanelInfo.FontSizeMultiple
                    ),
                    cursorColor: Color.fromARGB(255, 0, 0, 0),
                    maxLines: 1,
                    autofocus: true,
                    obscureText: false,
                    textAlign: TextAlign.left,
                    textDirection: null,
                    minLines: null,
                    expands: false,
                    strutStyle: null,
                    keyboardType: null,
                    selectionControls: controls,
                    textInputAction: TextInputAction.send,
                    textCapitalization: TextCapitalization.none,
                    onChanged: null,
                    onEditingComplete: () =>
                    {
                        // Because the keyboard action is "send" and onSubmitted is null, finishing
                        // the edit is what hands the current text to mOnClickEditableText. Nothing
                        // is sent when that callback is null.
                        widget.mOnClickEditableText?.Invoke(widget.mTextEditingController.text);
                    },
                    onSubmitted: null,
                    onSelectionChanged: (TextSelection selection, SelectionChangedCause cause) =>
                        CommonUtility.Debug.LogWarning(selection + " " + cause.ToString()),
                    inputFormatters: null,
                    unityTouchKeyboard: true,
                    enableInteractiveSelection: true,
                    selectionColor: Color.fromARGB(255, 255, 0, 0),
                    backgroundCursorColor: null,
                    cursorWidth: 2f,
                    cursorOpacityAnimates: false,
                    paintCursorAboveText: false,
                    keyboardAppearance: Brightness.light,
                    dragStartBehavior: DragStartBehavior.down
                )
            );
        }
    }
}
