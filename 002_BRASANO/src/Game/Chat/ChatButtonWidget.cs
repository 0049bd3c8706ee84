/*
 * Provides a tappable image button that shrinks while pressed and reports clicks through a
 * callback. The size fields live on the widget and are changed in place by its state: tap down
 * multiplies them by 0.8, and tap up or cancel divides them by 0.8. Each change goes through
 * setState, so the AnimatedContainer tweens to the new size over 200 ms. On tap, OnClick fills or
 * reuses a ChatBtnClickInfo stamped with the button's type and passes it to the owner's handler.
 */
using Unity.UIWidgets.animation;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.widgets;
using Unity.UIWidgets.gestures;
using Unity.UIWidgets.rendering;

using System;
using System.Collections.Generic;

namespace Game.Chat
{
    public class ChatButtonWidget : StatefulWidget
    {
        public readonly ChatBtnInfo mBtnInfo;
        public readonly Action<ChatBtnClickInfo> mOnClick;
        public readonly Alignment mAlignment;
        /// <summary>
        /// Button size; the state changes it in place during a press, so it is left mutable.
        /// </summary>
        public float mWidth;
        public float mHeight;
        /// <summary>
        /// An icon size of 0 means the icon takes the full button size; 0 times or divided by 0.8
        /// stays 0, so that fallback holds through a press.
        /// </summary>
        public float mIconWidth;
        public float mIconHeight;
        public float mPadding;

        /// <summary>
        /// Given by the caller or created on the first click, then reused for every later click.
        /// </summary>
        public ChatBtnClickInfo mClickInfo;

        /// <summary>
        /// Chooses the animation curve on the next build and is set by the tap handlers.
        /// </summary>
        public ChatButtonClickType bTapDown;

        public ChatButtonWidget(ChatBtnInfo btnInfo, Alignment alignment, Action<ChatBtnClickInfo> onClick, float width = 0, float height = 0, ChatBtnClickInfo clickInfo = null, float iconWidth =0f, float iconHeight
= 0f, string txt = null) : base()
        {
            mBtnInfo = btnInfo;
            mOnClick = onClick;
            mAlignment = alignment;
            mWidth = width;
            mHeight = height;
            mIconWidth = iconWidth;
            mIconHeight = iconHeight;
            mPadding = 0;
            mClickInfo = clickInfo;
        }

        /// <summary>
        /// The form the group panel builds it in: the button's size and its icon's size.
        /// </summary>
        public ChatButtonWidget(ChatBtnInfo btnInfo, Alignment align, float iconW, float iconH, Action<ChatBtnClickInfo> onClick,
            float resourceIconWidth, float resourceIconHeight)
            : this(btnInfo, align, onClick, iconW, iconH, null, resourceIconWidth, resourceIconHeight)
        {
        }

        /// <summary>
        /// Centred when no alignment is given.
        /// </summary>
        public ChatButtonWidget(ChatBtnInfo btnInfo, Action<ChatBtnClickInfo> onClick, float width, float height)
            : this(btnInfo, Alignment.center, onClick, width, height)
        {
        }

        /// <summary>
        /// The state keeps no fields of its own and reads sizes from the widget every time it
        /// builds.
        /// </summary>
        public override State createState()
        {
            return new ChatButtonWidgetState();
        }

        /// <summary>
        /// Only the type is refreshed on a supplied info object, so any data the caller put in it
        /// is kept. A missing handler makes the click do nothing.
        /// </summary>
        public void OnClick()
        {
            if (mClickInfo == null)
            {
                // A new info object gets an empty ChatPanelTransData as its data.
                mClickInfo = new ChatBtnClickInfo()
                {
                    type = mBtnInfo.type,
                    data = new ChatPanelTransData()
                };
            }
            else
            {
                mClickInfo.type = mBtnInfo.type;
            }
            mOnClick?.Invoke(mClickInfo);
        }
    }

    class ChatButtonWidgetState : State<ChatButtonWidget>
    {
        public override Widget build(BuildContext context)
        {
            // Pressing eases with easeOutCubic. Releasing uses easeInBack, which first moves
            // slightly the opposite way before growing back.
            return new AnimatedContainer(
                alignment: Alignment.center, duration: new System.TimeSpan(0, 0, 0, 0, 200), width: widget.mWidth, height: widget.mHeight, curve: widget.bTapDown == ChatButtonClickType.TapDown ? Curves.easeOutCubic : Curves.easeInBack,
                child: new Container(
                    width: widget.mWidth, height: widget.mHeight,
                    child: new GestureDetector(
                        child: new Stack(
                        fit: StackFit.loose,
                        overflow: Overflow.clip,
                        alignment: Alignment.center,
                        children: new List<Widget>
                        {
                             new Container(
                                 width: widget.mWidth,
                                 height: widget.mHeight,
                                 color: Color.fromARGB(0, 0, 0, 0)
                             ),
                             new Container(
                                width: widget.mIconWidth == 0 ? widget.mWidth : widget.mIconWidth,
                                height: widget.mIconHeight == 0 ? widget.mHeight : widget.mIconHeight,
                                child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath(widget.mBtnInfo.img), null, 1, width: widget.mIconWidth == 0 ? widget.mWidth : widget.mIconWidth, height: widget.mIconHeight == 0 ? widget.mHeight : widget.mIconHeight)
                             ),
                        }),//Stack 
                        onTap: widget.OnClick,
                        onTapDown: (e) =>
                        {
                            setState(() => {
                                // Example: a 100 by 60 button animates to 80 by 48 while the
                                // finger is down.
                                widget.mWidth = widget.mWidth * 0.8f;
                                widget.mHeight = widget.mHeight * 0.8f;
                                widget.mIconWidth = widget.mIconWidth * 0.8f;
                                widget.mIconHeight = widget.mIconHeight * 0.8f;

                                widget.bTapDown = ChatButtonClickType.TapDown;
                            });

                        },
                        onTapUp: (e) =>
                        {
                            setState(() => {
                                // Dividing by the same factor undoes the shrink, so 80 by 48
                                // returns to 100 by 60.
                                widget.mWidth = widget.mWidth / 0.8f;
                                widget.mHeight = widget.mHeight / 0.8f;
                                widget.mIconWidth = widget.mIconWidth / 0.8f;
                                widget.mIconHeight = widget.mIconHeight / 0.8f;

                                widget.bTapDown = ChatButtonClickType.TapUp;
                            });

                        },
                        onTapCancel: () =>
                        {
                            setState(() => {
                                // A cancelled press restores the size the same way as a release,
                                // so the button does not stay shrunk when the drag leaves it.
                                widget.mWidth = widget.mWidth / 0.8f;
                                widget.mHeight = widget.mHeight / 0.8f; 
                                widget.mIconWidth = widget.mIconWidth / 0.8f;
                                widget.mIconHeight = widget.mIconHeight / 0.8f;

                                widget.bTapDown = ChatButtonClickType.TapUp;
                            });

                        }
                    )//GestureDetector
                )//Container
            );//AnimatedContainer


        }
    }
}
