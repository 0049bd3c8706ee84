/*
 * Static helpers test strings against a letters-only pattern and a code-point-range pattern, and
 * nested classes hold menu path, ordering and property-name constants.
 */
using System.Text.RegularExpressions;

public class NodeUtility
{
    const string IsEnglishPattern = "^[A-Za-z]+$";
    const string IsChinesePattern = "^[\\u4e00-\\u9fbb]+$";

    public static bool StringFirstCharIsEnglish(string str)
    {
        if(string.IsNullOrEmpty(str))
        {
            return false;
        }

        // Only the first character is tested, so "a1" returns true and "1a" returns false.
        return Regex.IsMatch(str[0].ToString(), IsEnglishPattern);
    }

    public static bool CheakStringHaveChinese(string str)
    {
        if (string.IsNullOrEmpty(str))
        {
            return false;
        }

        for(int i = 0; i < str.Length; ++i)
        {
            // Returns on the first matching character; each check builds a one-character string
            // and runs the regex on it.
            if(IsChinese(str[i]))
            {
                return true;
            }
        }

        return false;
    }

    public static bool IsChinese(char c)
    {       
        return Regex.IsMatch(c.ToString(), IsChinesePattern);
    }

    public class NodeCreateManu
    {
        public const string GameEventNode = "自訂/發送事件節點";
        public const string WaitTimeNode = "自訂/等待時間節點";
    }

    public class NodeCreateManuOrder
    {
        public const int DefaultOrder = 0;
        public const int GameEventNodeOrder = 1;
        public const int WaitTimeNodeOrder = 2;
    }

    public class NodePropertyName
    {
        public const string Notes = "notes";
    }
}
