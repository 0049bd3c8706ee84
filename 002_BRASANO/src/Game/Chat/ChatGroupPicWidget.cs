/*
 * Declares a stateful widget for a group picture. It carries an icon size, room data, and optional
 * button info plus a click callback for its state to read. The short constructor chains to the
 * full one with button info and callback set to null.
 */
using System;
using Unity.UIWidgets.widgets;

namespace Game.Chat
{
    public class ChatGroupPicWidget : StatefulWidget
    {
        public readonly ChatBtnClickInfo mBtnInfo;
        public readonly System.Action<ChatBtnClickInfo> mOnClick;
        public readonly float newIconWh;
        public readonly RoomAllData mRoomAllData;



        public ChatGroupPicWidget(float newWH, ChatBtnClickInfo btnInfo, System.Action<ChatBtnClickInfo> onClick, RoomAllData roomAllData)
        {
            mBtnInfo = btnInfo;
            mOnClick = onClick;
            newIconWh = newWH;
            mRoomAllData = roomAllData;
        }

        public ChatGroupPicWidget(float newWH, RoomAllData data) : this(newWH, null, null, data)
        {
        }

        public override State createState()
        {
            return new ChatGroupPicWidgetState();
        }
    }
}
