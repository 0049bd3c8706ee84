/*
 * Holds the built-in phone number tables that TelephoneVerify falls back to when the server has
 * not supplied its own: one rewrites a leading prefix, the other lists the prefixes allowed for
 * each total length.
 */
using System.Collections.Generic;

namespace ZalroTro.TV
{
    public class TelephoneVerifyFormatDefine
    {
        public static readonly Dictionary<string, string> fixFormatMap = new Dictionary<string, string> {
            { "+88609", "+8869" }, //台灣
            { "09", "+8869" }, //台灣
            { "+8201", "+821" }, //韓國
            { "010", "+8210" }, //韓國
            { "+600", "+60" }, //馬來西亞
            { "+6208", "+628"}, //印尼
            { "+6606", "+666"}, //泰國
            { "+6608", "+668"}, //泰國
            { "+6609", "+669"}, //泰國
            { "+6309", "+639"}, //菲律賓
            { "+810", "+81"}, //日本格式的誤植
            { "+8601", "+861"}, //中國
        };

        /// <summary>
        /// Keys are total lengths including the plus sign, and one prefix may appear under several
        /// lengths.
        /// </summary>
        public static readonly Dictionary<uint, string[]> ruleMap = new Dictionary<uint, string[]>
        {
            { 11 , new string[] { "+65" } },
            { 12 , new string[] { "+852", "+853", "+60", "+666", "+668", "+669"} },
            { 13 , new string[] { "+8869", "+821", "+60", "+628", "+63", "+81"} },
            { 14, new string[] { "+628" ,"+861"} },
            { 15, new string[] { "+628" } }
        };
    }
}
