/*
 * Builds a tappable player avatar whose tap forwards mBtnInfo to mOnClick when a handler is set.
 * The avatar is a square Container of side newIconWh holding a Stack of five layers, painted back
 * to front: background, player icon, frame, optional title badge and optional character-title
 * banner. Icon, title and frame sizes scale from newIconWh (0.85, 1.22 and 1.27 times). The title
 * and frame use OverflowBox so they can grow past the square. Layers that do not apply return an
 * empty Container, so the Stack always has the same five children.
 */
using System.Collections.Generic;
using GameEngine;
using GameEngine.Data;
using GameEngine.Data.Client;
using Main;
using Main.Game.Common;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.widgets;

namespace Game
{
    namespace Chat
    {
        class ChatPlayerPicWidgetState : State<ChatPlayerPicWidget>
        {
            /// <summary>
            /// The handler checks mOnClick on each gesture, so a widget built without a callback
            /// still builds but ignores the gesture.
            /// </summary>
            public override Widget build(BuildContext context)
            {
                return new GestureDetector(null, CreateIconGroup(), null,  null, () =>
                {
                    if (widget.mOnClick != null)
                    {
                        widget.mOnClick(widget.mBtnInfo);
                    }
                });
            }

            Widget CreateIconGroup()
            {
                // The Stack uses loose fit and clip overflow, so its children are laid out against
                // the newIconWh square.
                return new Container(null, Alignment.center, null, null, null, null,  widget.newIconWh, widget.newIconWh, null, null, null, new Stack(null, null, StackFit.loose, Overflow.clip, new List<Widget>
                {
                    CreateIconBg(),
                    CreateIcon(),
                    CreateIconFrame(),
                    CreateIconTitle(),
                    CreateCharacterTitle()
                }));
            }

            Widget CreateIcon()
            {
                var align = Alignment.center;
                var path = ChatPanelInfo.GetIconPath(widget.mPlayerId, widget.mIcon);
                var acertain = 1f;
                // The icon is drawn smaller than the square so the background shows around it. For
                // newIconWh = 100 it is 85 by 85.
                var size = widget.newIconWh * 0.85f;
                Widget icon = ChatLoaderAdapt.LoadImage(path, null, acertain, size, size, null, BlendMode.srcIn, BoxFit.fill, align);
                return new Container(null, align, null, null, null, null, null, null, null, null, null, icon);
            }
            
            Widget CreateIconBg()
            {
                var align = Alignment.center;
                var path = ChatPanelInfo.GetImagePath("Chat/Icon/AvatarBg", true);
                Widget frame = ChatLoaderAdapt.LoadImage(path, null, 1f, widget.newIconWh, widget.newIconWh, null, BlendMode.srcIn, BoxFit.fill, Alignment.center);

                return new Container(null, align, null, null, null, null, null, null, null, null, null, frame);
            }

            Widget CreateIconTitle()
            {
                // A title badge needs three things: the mBTitle flag, a non-zero player id and a
                // non-empty title path from ChatNetManager.
                if (widget.mBTitle)
                {
                    if(widget.mPlayerId != 0)
                    {
                        string titlePath = ChatNetManager.Instance.GetPlayerTitlePath(widget.mPlayerId);

                        if (titlePath != "")
                        {
                            // For newIconWh = 100 the badge is bounded to 122 by 122, larger than
                            // the 100 square. BoxFit.fitHeight scales the image to that height.
                            float size = widget.newIconWh * 1.22f;
                            float offsetTop = widget.newIconWh * 1.22f;
                            var align = Alignment.center;
                            var path = ChatPanelInfo.GetImagePath(titlePath, true);
                            var acertain = 1f;
                            Widget icon = ChatLoaderAdapt.LoadImage(path, null, acertain, size, size, null, BlendMode.srcIn, BoxFit.fitHeight, Alignment.center);
                            // OverflowBox gives the child its own maximum width and height
                            // (offsetTop, then size) instead of the parent's, so the badge can
                            // spill outside the square.
                            return new OverflowBox(null, align, null, offsetTop, null, size, icon);
                        }
                    }
                }
                // The empty Container keeps the Stack's child list the same size when there is no
                // badge.
                return new Container(null, null, null, null, null, null, null, null, null, null, null, null);
            }

            Widget CreateIconFrame()
            {
                var align = Alignment.center;

                // For newIconWh = 100 the frame is 127 by 127, so it rings the 85-wide icon and
                // overhangs the square.
                float size = widget.newIconWh * 1.27f;
                float offsetTop = widget.newIconWh * 1.27f;

                return new OverflowBox(null, align, null, offsetTop, null, size,
                    new Container(null, Alignment.center, null, null, null, null,  widget.newIconWh * 1.27f, widget.newIconWh * 1.27f, null, null, null,
                    ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetFramePath(widget.mPlayerId, widget.mBNormalFrame), null, 1f, widget.newIconWh * 1.27f, widget.newIconWh * 1.27f, null, BlendMode.srcIn, BoxFit.fill, Alignment.center)));
            }

            Widget CreateCharacterTitle()
            {
                // A missing data entry or a cleared mBCharacterTitle flag each give an empty
                // placeholder.
                if (!ChatPanelInfo.TryGetCharacterTitleData(widget.mPlayerId, out CharacterTitleSource data))
                {
                    return new Container(null, null, null, null, null, null,null,null,null,null,null, null);
                }

                if (!widget.mBCharacterTitle)
                {
                    return new Container(null, null, null, null, null, null, null, null, null, null, null, null);
                }

                // All banner sizes scale from bgSize. For newIconWh = 100: bgSize 157, offsetRate
                // 0.785, height 39.25 and font size about 14.13.
                var bgSize = widget.newIconWh * 1.57f;
                var offsetRate = bgSize / 200;
                var bgHeight = 50 * offsetRate;
                var fontSize = 18 * offsetRate;
                Widget bg = ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetCharacterTitleImagePath(data.Pic), null, 1f, bgSize, bgHeight, null, BlendMode.srcIn, BoxFit.fitHeight, Alignment.center);
                
                var color = UnityEngine.Color.white;
                // The text stays white unless the colour code maps to exactly two colours, in
                // which case the second one is used.
                if(CommonDefine.CharacterTitle.TryGetColors(data.ColorCode, out UnityEngine.Color[] colors) && colors.Length == 2)
                {
                    color = colors[1];
                }

                // The implicit Color32 conversion turns float channels into 0–255 bytes, which
                // Color.fromARGB takes.
                UnityEngine.Color32 color32 = color;

                Widget text = new Text(FormSystem.GetString(data.TitleName), null, new TextStyle(true, Color.fromARGB(color32.a, color32.r, color32.g, color32.b),null,  fontSize), null, TextAlign.center);
                // The vertical alignment of 0.25 moves the text slightly below the centre of the
                // banner image.
                Widget textOffset = new Container(null, new Alignment(0, 0.25f), null, null, null, null, null, null, null, null, null, text);
                Widget titleOverLay = new Stack(null, Alignment.center, StackFit.loose, Overflow.clip, new List<Widget>
                {
                    bg,
                    textOffset
                });
                // Alignment y = 1.5 puts the banner past the bottom edge of the avatar.
                return new OverflowBox(null, new Alignment(0, 1.5f), null, bgSize, null, bgHeight, titleOverLay);
            }
        }
    }
}
