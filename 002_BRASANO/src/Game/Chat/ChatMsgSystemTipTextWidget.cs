/*
 * Renders a centred system tip as a framed, one-line-height message with empty bands above and
 * below it. The widget carries the text and an optional map coordinate, and its state sizes
 * everything from the shared scale factors in ChatPanelInfo. Tapping the frame hides the chat
 * panel and moves the view to that coordinate, but only when one was supplied.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.widgets;

namespace Game.Chat
{
    public class ChatMsgSystemTipTextWidget : StatefulWidget
    {
        public readonly string mSystemText;
        public readonly DateTime mTime;

        /// <summary>
        /// Both coordinates default to -1, which the tap handler treats as having no location, so a
        /// tip built without coordinates ignores taps.
        /// </summary>
        public readonly float mCoordinateX;
        public readonly float mCoordinateY;

        public ChatMsgSystemTipTextWidget(
            string text,
            DateTime time,
            float coordinateX = -1f,
            float coordinateY = -1f) : base()
        {
            mSystemText = text;
            mTime = time;
            mCoordinateX = coordinateX;
            mCoordinateY = coordinateY;
        }

        public override State createState()
        {
            return new ChatMsgSystemTipTextWidgetState();
        }
    }

    internal class ChatMsgSystemTipTextWidgetState : State<ChatMsgSystemTipTextWidget>
    {
        /// <summary>
        /// Base font size that every height, width and margin in this state is scaled from, through
        /// FitHeight and FontSizeMultiple.
        /// </summary>
        public  float          systemFontSize = 26;
        private float          systemWidth;

        public override Widget build(BuildContext context)
        {
            // Width grows with the text plus three extra characters but is capped at 85% of the
            // message area; with 10 characters and both scale factors at 1, this gives (10 + 3) *
            // 26 = 338, unless 0.85 * MsgArea_W is smaller.
            systemWidth = Math.Min
                    ((widget.mSystemText.Length + 3) * this.systemFontSize * ChatPanelInfo.FitHeight * ChatPanelInfo.FontSizeMultiple
                   , ChatPanelInfo.MsgArea_W * 0.85f);

            // The empty containers before and after the message are one scaled font-size tall each
            // and act as vertical spacing around the tip.
            return new Container(width: this.systemWidth,
                        child: new Column(mainAxisAlignment: MainAxisAlignment.start,
                            mainAxisSize: MainAxisSize.max,
                            verticalDirection: VerticalDirection.down,
                            crossAxisAlignment: CrossAxisAlignment.center,
                            children: new List<Widget>
                            {
                                new Container(width: this.systemWidth,
                                    height: this.systemFontSize * ChatPanelInfo.FitHeight * ChatPanelInfo.FontSizeMultiple),
                                this.CreateMsg(),
                                new Container(width: this.systemWidth,
                                    height: this.systemFontSize * ChatPanelInfo.FitHeight * ChatPanelInfo.FontSizeMultiple),
                            }
                        )
                    );
        }

        private Widget CreateMsg()
        {
            // Side padding is 1.3 font units and vertical padding 0.27; at scale 1 that is 33.8
            // and 7.02.
            float sideMargin  = this.systemFontSize * ChatPanelInfo.FitHeight * 1.30f * ChatPanelInfo.FontSizeMultiple;
            float verticalGap = this.systemFontSize * ChatPanelInfo.FitHeight * 0.27f * ChatPanelInfo.FontSizeMultiple;

            var decoration = new BoxDecoration(image: new DecorationImage(
                    fit: BoxFit.fill,
                    image: new FileImage(ChatPanelInfo.GetImagePath("Chat/Other/Frame_Hero_3", true))));

            // The frame has a fixed height of two lines at 1.54 font units each (about 80 at scale
            // 1), so it does not grow with longer text.
            return new GestureDetector(
                    child: new Container(width: this.systemWidth,
                        height: this.systemFontSize * ChatPanelInfo.FitHeight * 1.54f * ChatPanelInfo.FontSizeMultiple * 2f,
                        padding: EdgeInsets.fromLTRB(sideMargin, verticalGap, sideMargin, verticalGap),
                        decoration: decoration,
                        child: new ChatTextWidget(
                            this.widget.mSystemText,
                            systemFontSize: this.systemFontSize,
                            messageTextAlignment: Alignment.center,
                            messageTextColor: new Color(0xFF998768)))
                    ,
                    onTap: () =>
                    {
                        // A coordinate counts as present only when both values are zero or above;
                        // one negative value disables the tap.
                        if (this.widget.mCoordinateX >= 0.0f && this.widget.mCoordinateY >= 0.0f)
                        {
                            // The chat panel is hidden through the store before the view moves;
                            // the second coordinate is passed as the Z axis, and Y is fixed at 0.
                            ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch()
                            {
                                dispatchData = new ChatDispatchData()
                                {
                                    state = ChatStoreState.HidePanel
                                }
                            });
                            UIFramework.UISystem.LookAtPos(new UnityEngine.Vector3(this.widget.mCoordinateX, 0f, this.widget.mCoordinateY), true, false, -1f, null);
                        }
                    });
        }
    }
}
