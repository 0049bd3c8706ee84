/*
 * Draws the chat panel's background as one row of three image cells that all share the panel
 * height: the group list column, the message area and the close-button strip. Each cell's size
 * comes from the static layout values in ChatPanelInfo, read whenever the widget builds. The row's
 * total width is the sum of the three cell widths. Images come from ChatLoaderAdapt.LoadImage with
 * paths resolved by ChatPanelInfo.GetImagePath.
 */
using System.Collections;
using System.Collections.Generic;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.gestures;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.widgets;
using Color = Unity.UIWidgets.ui.Color;
using UnityEngine;

using Stack = Unity.UIWidgets.widgets.Stack;
namespace Game.Chat
{
    public class ChatBGPanel : StatelessWidget
    {
        public override Widget build(BuildContext context)
        {
            // A loose fit lets the Row keep its own size instead of being forced to fill the
            // stack. Clipping hides anything drawn past the stack's bounds.
            return new Stack(
              fit: StackFit.loose,
              overflow: Overflow.clip,
              children: new List<Widget>{
                    new Row(
                        mainAxisAlignment: MainAxisAlignment.start,
                        crossAxisAlignment: CrossAxisAlignment.center,
                        children: new List<Widget>{
                            new Stack(
                                fit: StackFit.loose,
                                overflow: Overflow.clip,
                                children: new List<Widget>{
                                         new Container(
                                                width: ChatPanelInfo.GroupArea_W+ChatPanelInfo.SafePaddingWidth, 
                                                height: ChatPanelInfo.Height, 
                                                child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Piece/Frame_Hero_12"), null, 1, null, null, null, BlendMode.srcIn, BoxFit.cover, null, ImageRepeat.noRepeat, null, false, FilterMode.Point)
                                        ),
                                        new Container(
                                                width: ChatPanelInfo.GroupArea_W+ChatPanelInfo.SafePaddingWidth, 
                                                height: ChatPanelInfo.Height,
                                                child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Other/Chat_ListBg"), null, 1, null, null, null, BlendMode.srcIn, BoxFit.cover, null, ImageRepeat.noRepeat, null, false, FilterMode.Point)
                                        ),
                                }//children
                            ),
                            new Container(
                                    width: ChatPanelInfo.MsgArea_W, 
                                    height: ChatPanelInfo.Height,
                                    child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Piece/Frame_Hero_12"), null, 1, null, null, null, BlendMode.srcIn, BoxFit.cover, null, ImageRepeat.noRepeat, null, false, FilterMode.Point)
                            ),
                            new Container(
                                width: ChatPanelInfo.CloseBtnArea_W, 
                                height: ChatPanelInfo.Height, 
                                child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Piece/Frame_Hero_11"), null, 1, null, null, null, BlendMode.srcIn, BoxFit.fill, null, ImageRepeat.noRepeat, null, false, FilterMode.Point)
                            ),
                        }//children
                    ),//Row
                }//children
            );

        }

    }
}
