/*
 * Shows a chat timestamp as a short framed label centred in a column, with an empty spacer above
 * and below it. Every size is derived from the formatted time string's length and a base font
 * size. That base is scaled by ChatPanelInfo.FitHeight and FontSizeMultiple, so the frame grows
 * with the text.
 */
using System;
using Unity.UIWidgets.widgets;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.rendering;
using System.Collections.Generic;

namespace Game.Chat
{
    public class ChatSystemTimeTextWidget : StatefulWidget
    {
        public readonly DateTime mTime;

        public ChatSystemTimeTextWidget(DateTime dateTime) : base(null)
        {
            this.mTime = dateTime;
        }

        public override State createState()
        {
            return new ChatSystemTimeTextWidgetState();
        }
    }

    internal class ChatSystemTimeTextWidgetState : State<ChatSystemTimeTextWidget>
    {
        /// <summary>
        /// This is the base size in unscaled units. Each length below multiplies it by FitHeight
        /// and FontSizeMultiple, called one "unit" in the notes that follow.
        /// </summary>
        public float systemFontSize = 26f;
        public override Widget build(BuildContext context)
        {

            // Each spacer is one unit tall and adds empty space above and below the label. Their
            // width uses the same formula as the label's frame.
            var leftGap = new Container(width: (ChatPanelInfo.GetTimeString(widget.mTime).Length + 2.6f) * systemFontSize * ChatPanelInfo.FitHeight *ChatPanelInfo.FontSizeMultiple, height: systemFontSize * ChatPanelInfo.FitHeight * ChatPanelInfo.FontSizeMultiple);
            // The framed label sits in the middle of the three column children.
            Widget msgView = CreateTimeText();
            var rightGap = new Container(width: (ChatPanelInfo.GetTimeString(widget.mTime).Length + 2.6f) * systemFontSize * ChatPanelInfo.FitHeight * ChatPanelInfo.FontSizeMultiple, height: systemFontSize * ChatPanelInfo.FitHeight * ChatPanelInfo.FontSizeMultiple);

            return new Column(
                mainAxisAlignment: MainAxisAlignment.start,
                mainAxisSize: MainAxisSize.max,
                crossAxisAlignment: CrossAxisAlignment.center,
                children: new List<Widget> { leftGap, msgView, rightGap });
        }

        private Widget CreateTimeText()
        {
            // Padding leaves room for exactly the text. The frame is (length + 2.6) units wide and
            // 1.54 units tall. Subtracting 1.3 on each side and 0.27 above and below leaves length
            // × 1 units by 1 unit. For a 5-character string, that is (5 + 2.6) − 2.6 = 5 units
            // across.
            var horPadding = systemFontSize * ChatPanelInfo.FitHeight * 1.3f * ChatPanelInfo.FontSizeMultiple;
            var vertPadding = systemFontSize * ChatPanelInfo.FitHeight * 0.27f * ChatPanelInfo.FontSizeMultiple;
            // The frame image is stretched with BoxFit.fill to whatever size the container ends up
            // with.
            var boxDecoration = new BoxDecoration(
                image: new DecorationImage(
                   image: new FileImage(ChatPanelInfo.GetImagePath("Chat/Other/Frame_Hero_2", true), 1f),
                    fit: BoxFit.fill
                )
            );
            // The unscaled systemFontSize is passed on because ChatTextWidget multiplies by
            // FitHeight and FontSizeMultiple itself. Passing an already scaled value would scale
            // the text twice.
            var rect = new Container(width: (ChatPanelInfo.GetTimeString(this.widget.mTime).Length + 2.6f) * systemFontSize * ChatPanelInfo.FitHeight * ChatPanelInfo.FontSizeMultiple,
                height: systemFontSize * ChatPanelInfo.FitHeight * 1.54f * ChatPanelInfo.FontSizeMultiple,
                decoration: boxDecoration,
                padding: EdgeInsets.fromLTRB(horPadding, vertPadding, horPadding, vertPadding),
                child: new ChatTextWidget(text: ChatPanelInfo.GetTimeString(this.widget.mTime), fontSize: this.systemFontSize, alignment: Alignment.center, textColor: new Color(4288251752), maxLines: 1));
            return rect;
        }
    }
}
