/*
 * Draws a text button as three stacked layers of the same size: a background image, a label, and a
 * transparent layer on top that receives touches. Pressing shrinks both the image and the label's
 * font to 80% over 200 ms. Lifting or cancelling the touch grows them back. Only a completed tap
 * calls the supplied callback. The pressed state lives in a field on the widget itself, and
 * setState rebuilds the two animated layers from it.
 */
using Unity.UIWidgets.widgets;
using Unity.UIWidgets.ui;
using System.Collections.Generic;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.animation;
using TextStyle = Unity.UIWidgets.painting.TextStyle;

namespace Game.Chat
{
    public class ChatTextButtonWidget : StatefulWidget
    {
        public readonly ChatBtnClickInfo mChatBtnClickInfo;
        public readonly string mBgPath;

        /// <summary>
        /// This callback receives mChatBtnClickInfo on a completed tap. It may be null, in which
        /// case tapping does nothing.
        /// </summary>
        public readonly System.Action<ChatBtnClickInfo> mOnClick;
        public readonly float mBgWidth;
        public readonly float mBgHeight;
        public readonly string mText;
        public readonly float mFontSize;

        /// <summary>
        /// This field is the press state read by build. It is mutable and kept on the widget rather
        /// than in the State. setState changes it in place and rebuilds. A new widget instance from
        /// the parent starts with its own value.
        /// </summary>
        public ChatButtonClickType bTapDown;
        public ChatTextButtonWidget(ChatBtnClickInfo chatBtnClickInfo, string bgPath, System.Action<ChatBtnClickInfo> onClick, float width, float height, string str,float fontSize) : base(null)
        {
            // These locals only copy the arguments before they are stored.
            float bgWidth = width, bgHeight = height; string text = str;
            this.mChatBtnClickInfo = chatBtnClickInfo;
            this.mBgPath = bgPath;
            this.mOnClick = onClick;
            this.mBgWidth = bgWidth;
            this.mBgHeight = bgHeight;
            this.mText = text;
            this.mFontSize = fontSize;
        }

        public override State createState()
        {
            return new ChatTextButtonWidgetState();
        }
    }

    internal class ChatTextButtonWidgetState : State<ChatTextButtonWidget>
    {

        public override Widget build(BuildContext context)
        {
            // The order of the children matters. The last child is drawn on top, so the
            // transparent GestureDetector layer takes every touch over the image and the text.
            // Overflow.clip keeps the shrinking content inside the button's box.
            return new Stack(
                alignment: Alignment.center,
                fit: StackFit.loose,
                overflow: Overflow.clip,
                children: new List<Widget> {
                    new Container(
                        width: this.widget.mBgWidth,
                        height: this.widget.mBgHeight,
                        alignment: Alignment.center,
                        child: new AnimatedContainer(
                        alignment: Alignment.center,
                        duration: new System.TimeSpan(0,0,0,0,200),
                            width: this.widget.mBgWidth * (this.widget.bTapDown == ChatButtonClickType.TapDown ? 0.8f : 1f),
                            height: this.widget.mBgHeight * (this.widget.bTapDown == ChatButtonClickType.TapDown ? 0.8f : 1f),
                            curve: this.widget.bTapDown == ChatButtonClickType.TapDown ? Curves.easeOutCubic : Curves.easeInBack,
                            child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath(this.widget.mBgPath, true), width: this.widget.mBgWidth, height: this.widget.mBgHeight)
                        )),
                    new Container(
                        width: this.widget.mBgWidth,
                        height: this.widget.mBgHeight,
                        alignment: Alignment.center,
                        child: new AnimatedDefaultTextStyle(
                        child: new Text(this.widget.mText, maxLines: 1),
                        style: new TextStyle(true, color: new Color(0xffffffff), fontSize: this.widget.mFontSize * ChatPanelInfo.FitHeight * (this.widget.bTapDown == ChatButtonClickType.TapDown ? 0.8f : 1f),fontFamily: "TESTTaipeiSansTCBeta"),
                           duration: new System.TimeSpan(0,0,0,0,200),
                           curve: this.widget.bTapDown == ChatButtonClickType.TapDown ? Curves.easeOutCubic : Curves.easeInBack
                        )),
                    new Container(
                        width: this.widget.mBgWidth,
                        height: this.widget.mBgHeight,
                        alignment: Alignment.center,
                        child: new GestureDetector(
                            child: new Container(width: this.widget.mBgWidth, height: this.widget.mBgHeight, color: Color.fromARGB(0,0,0,0)),
                            onTapDown: e =>
                            {
                                // Touch-down only changes the visual state. It does not fire the
                                // callback.
                                this.setState(() =>
                                {
                                    this.widget.bTapDown = ChatButtonClickType.TapDown;
                                });
                            },
                            onTapUp: e =>
                            {
                                this.setState(() =>
                                {
                                    this.widget.bTapDown = ChatButtonClickType.TapUp;
                                });
                            },
                            onTap: () =>
                            {
                                // onTap fires after onTapUp for a completed tap, so the button has
                                // already begun growing back.
                                this.widget.mOnClick?.Invoke(this.widget.mChatBtnClickInfo);
                            },
                            onTapCancel: () => {
                                // A touch that is dragged away or interrupted restores TapUp, so
                                // the button does not stay shrunk.
                                this.setState(() =>
                                {
                                    this.widget.bTapDown = ChatButtonClickType.TapUp;
                                });
                            }))
        });
        }
    }
}
