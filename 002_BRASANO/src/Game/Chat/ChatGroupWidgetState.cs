/*
 * Builds one row of the room list on each build. Every size comes from the widget's Width, and the
 * row's height is a quarter of it. The icon and a column of message and time sit in a Row inside a
 * GestureDetector. A tap goes to the widget's OnClickGroup. A long press and the two slider
 * buttons all go through ClickBtn, which sends the button type with the widget's Room to
 * mOnClickBtn.
 */
using System.Collections.Generic;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.widgets;

namespace Game.Chat
{
    /// <summary>
    /// One entry of the room list: the room icon, its last message and time. A tap selects the
    /// room; a long press slides the entry open, showing its pin and delete buttons.
    /// </summary>
    internal class ChatGroupWidgetState : State<ChatGroupWidget>
    {
        public override Widget build(BuildContext context)
        {
            var width = widget.Width;
            // Example: a width of 400 gives a row 100 high, an icon 80 high, and text boxes 240
            // wide, 40 and 30 high.
            var height = width * 0.25f;
            var children = new List<Widget>
            {
                new ChatPlayerPicWidget(widget.mIcon, height * 0.8f, new ChatBtnClickInfo { type = ChatBtnType.None }, null, false, false, false),
                new Column(
                    mainAxisAlignment: MainAxisAlignment.center,
                    crossAxisAlignment: CrossAxisAlignment.start,
                    children: new List<Widget>
                    {
                        new Container(width: width * 0.6f, height: height * 0.4f,
                            child: new ChatTextWidget(widget.mMsg ?? "", 24f, Alignment.centerLeft, Color.white, 1)),
                        new Container(width: width * 0.6f, height: height * 0.3f,
                            child: new ChatTextWidget(ChatPanelInfo.GetTimeString(widget.mTime), 18f, Alignment.centerLeft, Color.white, 1)),
                    }),
            };
            // The two buttons are added only while mBSlider is set. The pin button becomes an
            // unpin button when mBPinning says the room is pinned.
            if (widget.mBSlider)
            {
                children.Add(CreateSliderButton(widget.mBPinning ? ChatBtnType.RemovePinningRoom : ChatBtnType.PinningRoom, height));
                children.Add(CreateSliderButton(ChatBtnType.DelectRoomChannel, height));
            }

            // A selected row gets white at alpha 64 of 255; otherwise the background is fully
            // transparent.
            return new GestureDetector(
                onTap: widget.OnClickGroup,
                onLongPress: () => ClickBtn(ChatBtnType.SliderRoomGroup),
                child: new Container(
                    width: width,
                    height: height,
                    color: widget.Select ? Color.fromARGB(64, 255, 255, 255) : Color.fromARGB(0, 0, 0, 0),
                    child: new Row(mainAxisAlignment: MainAxisAlignment.start, children: children)));
        }

        private Widget CreateSliderButton(ChatBtnType type, float height)
        {
            // Each slider button is square, height by height, and reports its own type through
            // ClickBtn.
            return new ChatButtonWidget(ChatBtnSetting.GetInfo(type), Alignment.center, _ => ClickBtn(type), height, height);
        }

        private void ClickBtn(ChatBtnType type)
        {
            var info = new ChatBtnClickInfo { type = type };
            // groupIndex carries the widget's Room, so the handler knows which entry was pressed.
            // No call is made when mOnClickBtn is null.
            info.data.groupIndex = widget.Room;
            widget.mOnClickBtn?.Invoke(info);
        }
    }
}
