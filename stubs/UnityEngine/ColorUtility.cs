// Stand-in for UnityEngine.ColorUtility: HTML colour strings to and from Color.
using System.Globalization;

namespace UnityEngine
{
    /// <summary>
    /// Accepts only the '#' forms listed below, so a name such as "red" gives false here, where
    /// Unity also parses a set of named colours.
    /// </summary>
    public static class ColorUtility
    {
        // "#RGB", "#RGBA", "#RRGGBB" and "#RRGGBBAA" (hex digits); alpha is 1 when it is not given.
        public static bool TryParseHtmlString(string htmlString, out Color color)
        {
            color = new Color(0f, 0f, 0f, 1f);
            if (string.IsNullOrEmpty(htmlString) || htmlString[0] != '#')
            {
                return false;
            }

            var hex = htmlString.Substring(1);
            if (hex.Length == 3 || hex.Length == 4)
            {
                var wide = new System.Text.StringBuilder();
                foreach (var c in hex)
                {
                    wide.Append(c).Append(c);
                }

                hex = wide.ToString();
            }

            if ((hex.Length != 6 && hex.Length != 8) ||
                !uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var value))
            {
                return false;
            }

            if (hex.Length == 6)
            {
                value = (value << 8) | 0xFF;
            }

            color = new Color(((value >> 24) & 0xFF) / 255f, ((value >> 16) & 0xFF) / 255f, ((value >> 8) & 0xFF) / 255f, (value & 0xFF) / 255f);
            return true;
        }

        public static string ToHtmlStringRGBA(Color color)
        {
            return Channel(color.r) + Channel(color.g) + Channel(color.b) + Channel(color.a);
        }

        static string Channel(float value)
        {
            var b = (int)System.Math.Round(System.Math.Clamp(value, 0f, 1f) * 255f);
            return b.ToString("X2", CultureInfo.InvariantCulture);
        }
    }
}
