/*
 * Holds inspector-editable colours for the four countries and, when setColor runs, copies them
 * into the ChatNetManager singleton in UIWidgets colour form.
 */
using Unity.UIWidgets.painting;
using Unity.UIWidgets.ui;

using UnityEngine;
using Color = Unity.UIWidgets.ui.Color;

namespace Game.Chat
{
    public class ChatCountryFontColor : MonoBehaviour
    {
        //魏国颜色
        public UnityEngine.Color WeiColor = UnityEngine.Color.white;
        //蜀国颜色
        public UnityEngine.Color ShuColor = UnityEngine.Color.white;
        //吴国颜色
        public UnityEngine.Color WuColor = UnityEngine.Color.white;
        //群颜色
        public UnityEngine.Color QunColor = UnityEngine.Color.white;

        private void Update()
        {
        }

        public void setColor()
        {
            // Unity channels range from 0 to 1 and are scaled to 0 to 255, with the int cast
            // truncating, so 0.5 gives 127 rather than 128.
            Singleton<ChatNetManager>.Instance.WeiColor =Color.fromARGB((int)(WeiColor.a * 255), (int)(WeiColor.r * 255), (int)(WeiColor.g * 255), (int)(WeiColor.b * 255));
            Singleton<ChatNetManager>.Instance.ShuColor = Color.fromARGB((int)(ShuColor.a * 255), (int)(ShuColor.r * 255), (int)(ShuColor.g * 255), (int)(ShuColor.b * 255));
            Singleton<ChatNetManager>.Instance.WuColor = Color.fromARGB((int)(WuColor.a * 255), (int)(WuColor.r * 255), (int)(WuColor.g * 255), (int)(WuColor.b * 255));
            Singleton<ChatNetManager>.Instance.QunColor = Color.fromARGB((int)(QunColor.a * 255), (int)(QunColor.r * 255), (int)(QunColor.g * 255), (int)(QunColor.b * 255));
        }
    }
}
