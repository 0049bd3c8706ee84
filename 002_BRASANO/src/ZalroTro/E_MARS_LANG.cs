using UnityEngine;

namespace ZalroTro
{
    /// <summary>
    /// SDK language ids as MarsTools.GetSDKLanguage returns them (SystemLanguage values). Taiwan's
    /// traditional Chinese is reported as plain Chinese.
    /// </summary>
    public static class E_MARS_LANG
    {
        public const int LANG_Chinese_traditional = (int)SystemLanguage.ChineseTraditional;
        public const int LANG_Chinese_taiwan = (int)SystemLanguage.Chinese;
        public const int LANG_Chinesesimple = (int)SystemLanguage.ChineseSimplified;
        public const int LANG_Japanese = (int)SystemLanguage.Japanese;
        public const int LANG_Korean = (int)SystemLanguage.Korean;
    }
}
