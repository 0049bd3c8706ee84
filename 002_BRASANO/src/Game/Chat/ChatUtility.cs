using System;
using UIFramework;
using Unity.UIWidgets.widgets;

namespace Game.Chat
{
    public static class ChatUtility
    {
        /// <summary>
        /// Height of the on-screen keyboard, read from the bottom view inset; insets of 50 or less
        /// count as no keyboard, as in ChatEditableTextViewState.
        /// </summary>
        public static float KeyboardHeight(BuildContext context)
        {
            var bottom = MediaQuery.of(context).viewInsets.bottom;
            return bottom > 50f ? bottom : 0f;
        }

        public static void OpenSystemWindow(string title, string content, Action<UISystemWindowsActionType> callback)
        {
            UISystem.OpenSystemWindowTitle(title, content, callback);
        }
    }
}
