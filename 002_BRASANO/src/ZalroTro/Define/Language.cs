using UnityEngine;

namespace ZalroTro.Define
{
    /// <summary>
    /// SDK language ids under their short names (SystemLanguage values, as MarsTools keeps them).
    /// </summary>
    public enum Language
    {
        zh = SystemLanguage.Chinese,
        cht = SystemLanguage.ChineseTraditional,
        zh_Hant = SystemLanguage.ChineseTraditional,
        jp = SystemLanguage.Japanese,
        kr = SystemLanguage.Korean,
    }
}
