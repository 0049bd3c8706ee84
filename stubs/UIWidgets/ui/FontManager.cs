// Stand-in for Unity.UIWidgets.ui.FontManager: the font families that text styles name, each
// mapped to the Unity font registered under it. Nothing is drawn with them.
using System.Collections.Generic;

namespace Unity.UIWidgets.ui
{
    public class FontManager
    {
        public static readonly FontManager instance = new FontManager();

        private readonly Dictionary<string, UnityEngine.Font> _fonts = new Dictionary<string, UnityEngine.Font>();

        public void addFont(UnityEngine.Font font, string familyName)
        {
            _fonts[familyName] = font;
        }

        public UnityEngine.Font getFont(string familyName)
        {
            UnityEngine.Font font;
            _fonts.TryGetValue(familyName, out font);
            return font;
        }
    }
}
