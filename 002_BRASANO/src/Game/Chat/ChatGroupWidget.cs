/*
 * Holds the display data and callbacks for one chat group entry, with its UI state kept in
 * ChatGroupWidgetState. The constructor copies each argument into read-only fields or properties
 * and passes a null key to the base. OnClickGroup reports the entry's Room number through the
 * group callback.
 */
using System;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.widgets;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.rendering;
using UnityEngine;
using Unity.UIWidgets.gestures;
using Unity.UIWidgets.Redux;
namespace Game.Chat
{
   public class ChatGroupWidget : StatefulWidget
    {
        public readonly Action<int> mOnClickGroup;
        public readonly string mIcon;
        public readonly string mMsg;
        public readonly DateTime mTime;
        public readonly bool Select;
        public readonly bool mBSlider;
        public readonly Action<ChatBtnClickInfo> mOnClickBtn;
        public readonly bool mBPinning;

        /// <summary>
        /// Room has a private setter, so only the constructor fixes it, while Width stays publicly
        /// settable afterwards.
        /// </summary>
        public int Room { get; private set; }
        public float Width { get; set; }
        public ChatGroupWidget(float width, int room, string icon, string msg, DateTime time, Action<int> onClickGroup, bool select, Action<ChatBtnClickInfo> onClickBtn, bool bSlider, bool bPinning) : base(null)
        {
            Width = width;
            Room = room;
            mIcon = icon;
            mMsg = msg;
            mTime = time;
            mOnClickGroup = onClickGroup;
            Select = select;
            mBSlider = bSlider;
            mOnClickBtn = onClickBtn;
            mBPinning = bPinning;
        }
        public override State createState() => new ChatGroupWidgetState();

        public void OnClickGroup()
        {
            // The null-conditional call makes a click do nothing when no group callback was
            // supplied.
            mOnClickGroup?.Invoke(Room);
        }
    }
}
