/*
 * Maps chat icon kinds to image paths and clamps raw integer codes before lookup. All four entries
 * share one path.
 */
using System.Collections.Generic;

namespace Game.Chat
{

    public class ChatIconSetting
    {
        static readonly Dictionary<ChatIconType, string> dicIconName =
            new Dictionary<ChatIconType, string>()
            {
                { ChatIconType.Icon1, "Chat/Icon/Temp_Avatar" },
                { ChatIconType.Icon2, "Chat/Icon/Temp_Avatar" },
                { ChatIconType.Icon3, "Chat/Icon/Temp_Avatar" },
                { ChatIconType.Icon4, "Chat/Icon/Temp_Avatar" }
            };

        public static string GetName(ChatIconType type)
        {
            return dicIconName[type];
        }

        /// <summary>
        /// Only 1 through 4 are cast through unchanged. 0, negatives and anything above 4 become
        /// Icon1 before GetName(int) indexes the table.
        /// </summary>
        public static ChatIconType GetType(int type)
        {
            if (type < 1 || type > 4)
            {
                return ChatIconType.Icon1;
            }
            return (ChatIconType)type;
        }
        public static string GetName(int type)
        {
            return dicIconName[GetType(type)];
        }
    }
}
