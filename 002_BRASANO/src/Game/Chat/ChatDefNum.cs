/*
 * At startup, sets the global chat font-size multiplier: 1 when the screen height equals Height
 * exactly, otherwise the inspector value.
 */
using UnityEngine;

namespace Game.Chat
{
    public class ChatDefNum : MonoBehaviour
    {
        //根据游戏分辨率屏幕高度的修改全局字体大小的倍数,目前高度是1080
        public float FontSizeMultiple = 1f;

        //根据什么分辨率屏幕高度修改字体大小,目前高度是1080
        public float Height = 1080.0f;

        private void Start()
        {
            if(Screen.height == Height)
            {
                ChatPanelInfo.FontSizeMultiple = 1f;
            }
            else
            {
                ChatPanelInfo.FontSizeMultiple = FontSizeMultiple;
            }
        }
    }
}
