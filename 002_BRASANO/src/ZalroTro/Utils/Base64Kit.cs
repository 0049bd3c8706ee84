using System;

namespace ZalroTro.Utils
{
    /// <summary>
    /// Base64 text of the SDK's requests: plain, or "trimmed" (without the '=' padding, which the
    /// decoder puts back).
    /// </summary>
    public static class Base64Kit
    {
        public static string encode(byte[] data)
        {
            return Convert.ToBase64String(data);
        }

        public static byte[] decode(string text)
        {
            return Convert.FromBase64String(text);
        }

        public static string trimmed_encode(byte[] data)
        {
            return encode(data).TrimEnd('=');
        }

        public static byte[] trimmed_decode(string text)
        {
            int missing = (4 - text.Length % 4) % 4;
            return decode(text + new string('=', missing));
        }
    }
}
