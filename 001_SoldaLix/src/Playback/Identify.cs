/*
 * Packs a text of at most eight characters into a long, one byte per character, and unpacks it
 * again. Each allowed character maps to its position in VALID_CHAR_STRING plus one, so a zero byte
 * marks an unused slot.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace SoldaLix.Playback
{
    public static class Identify
    {
        public const string VALID_CHAR_STRING = " 0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ_-~`'\"!?@#$%^&*()+=<>{}[],./\\|:;";

        public static readonly char[] VALID_CHARS = VALID_CHAR_STRING.ToCharArray();

        private static readonly Dictionary<char, byte> map = GetMap();

        private static Dictionary<char, byte> GetMap()
        {
            var result = new Dictionary<char, byte>();
            for (int i = 0; i < VALID_CHARS.Length; i++)
            {
                // Add throws on a repeated key, so each character may appear only once in the
                // string.
                result.Add(VALID_CHARS[i], (byte)(i + 1));
            }
            return result;
        }

        public static long GetUniqueID(string text)
        {
            if (text.Length > 8)
            {
                throw new Exception("超過八個字元");
            }

            // Example: "ab" fills bytes 12 and 13 and leaves six zeros. The byte order inside the
            // resulting long follows BitConverter, and so the machine's endianness.
            byte[] bytes = new byte[8];
            try
            {
                for (int i = 0; i < text.Length; i++)
                {
                    // A character missing from the map throws here, and the catch turns that into
                    // the invalid-character exception.
                    bytes[i] = map[text[i]];
                }
            }
            catch
            {
                throw new Exception("不合法的字元，僅限\" 0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ_-~`'\"!?@#$%^&*()+=<>{}[],./\\|:;\"");
            }

            return BitConverter.ToInt64(bytes, 0);
        }

        public static string FromUniqueID(long id)
        {
            var idBytes = BitConverter.GetBytes(id);
            string text = "";
            for (int i = 0; i < idBytes.Length; i++)
            {
                // Zero bytes are skipped wherever they sit. A long not built by GetUniqueID can
                // hold a byte beyond the table and throw.
                if (idBytes[i] > 0)
                {
                    text += VALID_CHARS[idBytes[i] - 1].ToString();
                }
            }

            return text;
        }
    }
}
