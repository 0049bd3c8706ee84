/*
 * Builds one title row for the chat friend list: a centred grey label followed by a stretched
 * divider-line image, with empty spacers at both ends.
 */
using System.Collections.Generic;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.widgets;

namespace Game.Chat
{
    public partial class ChatFriendListPanelState : Unity.UIWidgets.widgets.State<ChatFriendListPanel>
    {
        /// <summary>
        /// The four width fractions add up to 1.0, so for width 1000 the children are 40, 128, 782
        /// and 50 wide and exactly fill the row.
        /// </summary>
        Widget GetRoomTitleWidget(float height, float width, string title)
        {
            // The divider is 24 tall whatever height is, so center alignment keeps it mid-row;
            // centerSlice stretches only the one-pixel column at x 36.
            return new Row(
                mainAxisSize: MainAxisSize.max,
                crossAxisAlignment: CrossAxisAlignment.center,
                children:
                new List<Widget>()
                {
                    new Container(width: width * 0.04f, height: height),
                    new Container(height: height, width: width * 0.128f,
                        child: new ChatTextWidget(title, 30, Alignment.center, new Color(0xff939393), 1)
                    ),
                    new Container( width: width * 0.782f,padding:EdgeInsets.zero,height: 24,
                        decoration:new BoxDecoration(image:
                                new DecorationImage(image: new FileImage(ChatPanelInfo.GetImagePath("Chat/Piece/Shared_Line_1", true), ChatPanelInfo.FitWidth), centerSlice: Rect.fromLTWH(36, 0, 1, 24), fit: BoxFit.fill))
                    ),
                   
                    new Container(width: width * 0.05f, height: height),
                });
        }
    }
}
