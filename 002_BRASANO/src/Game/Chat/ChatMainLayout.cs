/*
 * A stateful UIWidgets widget that holds the ChatMainPanel it was built with and creates a
 * ChatMainLayoutState.
 */
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.widgets;
using UnityEngine;

namespace Game.Chat
{
    class ChatMainLayout : StatefulWidget
    {
        /// <summary>
        /// Set once by the constructor from its argument.
        /// </summary>
        public ChatMainPanel mMainPanel;

        public ChatMainLayout(ChatMainPanel panel) : base()
        {
            mMainPanel = panel;
        }

        public override State createState()
        {
            return new ChatMainLayoutState();
        }
    }
}
