using System;
using System.Collections.Generic;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.widgets;

namespace Game.Chat
{
    public static class ChatWidgetProvider
    {
        /// <summary>
        /// The input bar at the bottom of a chat page: the text field, and when a button type is
        /// given, a button beside it that reports that type to onClick.
        /// </summary>
        public static Widget ProvideInputBarWidget(float inputTextMaxLen, float editableTextHeight, ChatBtnType btnType,
            Action<ChatBtnClickInfo> onClick, EditableText input)
        {
            var children = new List<Widget>();
            var inputWidth = btnType == ChatBtnType.None ? inputTextMaxLen : inputTextMaxLen - editableTextHeight;
            children.Add(new Container(width: inputWidth, height: editableTextHeight, alignment: Alignment.centerLeft,
                padding: EdgeInsets.only(left: editableTextHeight * 0.2f), child: input));
            if (btnType != ChatBtnType.None)
            {
                children.Add(new GestureDetector(
                    child: new Container(width: editableTextHeight, height: editableTextHeight),
                    onTap: () => onClick?.Invoke(new ChatBtnClickInfo { type = btnType })));
            }
            return new Container(width: inputTextMaxLen, height: editableTextHeight,
                child: new Row(mainAxisAlignment: MainAxisAlignment.start, children: children));
        }
    }
}
