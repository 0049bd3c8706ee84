/*
 * Measures strings in UTF-8 bytes or in display width, and replaces the span between the first and
 * last occurrence of a delimiter.
 */
using System;
using System.Text;

/// <summary>
/// 工具类
/// </summary>
public class StringUtility
{
    /// <summary>
    /// 获取UTF8的字符串长度
    /// </summary>
    /// <param name="txt">utf8的字符串</param>
    /// <returns>返回长度</returns>
    public static int GetUTF8BytesCount(string txt)
    {
        // Builds the full byte array only to read its length. Example: "a中" is 1 + 3 = 4 bytes.
        return Encoding.UTF8.GetBytes(txt).Length;
    }

    /// <summary>
    /// 获取UTF8的字符串长度
    /// </summary>
    /// <param name="chars">utf8的字符</param>
    /// <returns>返回长度</returns>
    public static int GetUTF8BytesCount(char[] chars)
    {
        return Encoding.UTF8.GetByteCount(chars);
    }
}

public static class StringExtension
{
    /// <summary>
    /// 返回的是字符串的视觉长度(len*2-ASCII)
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    public static int GetVisualLength(this string str)
    {
        int visualLength = 0;
        foreach (var c in str)
        {
            // The result depends on Encoding.Default of the running platform. Any char that
            // encodes to more than one byte counts 2, and all others count 1.
            if (Encoding.Default.GetBytes(c.ToString()).Length > 1)
            {
                visualLength += 2;
            }
            else
            {
                visualLength += 1;
            }
        }

        return visualLength;
    }

    /// <summary>
    /// 将字符串某段指定范围内的字符串替换成另一个字符串
    /// </summary>
    /// <param name="sourceStr">源字符串</param>
    /// <param name="scopeStr">范围字符串 (首尾字符串)</param>
    /// <param name="replaceStr">替换项</param>
    /// <returns></returns>
    public static string ReplaceScope(this string sourceStr, string scopeStr, string replaceStr)
    {
        var headIdx = sourceStr.IndexOf(scopeStr);
        var tailIdx = sourceStr.LastIndexOf(scopeStr);

        if (headIdx < 0 || tailIdx < 0)
        {
            UnityEngine.Debug.Log("ReplaceScope Error, Scope not found");
            return sourceStr;
        }

        // The span runs from the start of the first match to the end of the last. Example:
        // "a##x##b" with "##" takes "##x##" and yields "a" + replaceStr + "b". With a single
        // match, only the delimiter itself is replaced.
        var scopedStr = sourceStr.Substring(headIdx, tailIdx - headIdx + scopeStr.Length);

        // Replace changes every occurrence of the span, not just the one found.
        return sourceStr.Replace(scopedStr, replaceStr);
    }
}
