/*
 * Checks text against the sensitive-word list from FormSystem and replaces each hit with a
 * localized replacement string. Both methods lowercase only the input, so a list entry matches
 * case-insensitively only when it is stored in lower case. Correction first collects the words
 * that occur, orders them longest first, then replaces each occurrence until none remains.
 */
using System;
using System.Collections.Generic;

public class SensitiveContentUtility
{
    /// <summary>
    /// 檢查是否有敏感用詞
    /// </summary>        
    /// <param name="content">要檢查是否包含敏感用詞的文字</param>                
    /// <returns>true是有敏感用詞，false為沒有敏感用詞</returns>  
    public static bool IsContainSensitiveContent(string content)
    {
        List<string> sensitiveList = FormSystem.GetSensitiveList();

        string lowerContent = content.ToLower();
        // Returns at the first hit; an empty list gives false.
        for (int i = 0; i < sensitiveList.Count; i++)
        {
            string senstiveWord = sensitiveList[i];
            if (lowerContent.Contains(senstiveWord))
            {
                return true;
            }
        }

        return false;
    }
    /// <summary>
    /// 將敏感用詞替換
    /// </summary>        
    /// <param name="content">原始文字</param>                
    /// <returns>處理過後文字</returns> 
    public static string CorrectSensitiveContent(string content)
    {
        List<string> totalSensitiveList = FormSystem.GetSensitiveList();
        List<string> currentSensitiveList = new List<string>();

        string lowerContent = content.ToLower();

        for (int i = 0; i < totalSensitiveList.Count; i++)
        {
            string sensitiveWord = totalSensitiveList[i];
            if (lowerContent.Contains(sensitiveWord))
            {
                currentSensitiveList.Add(sensitiveWord);
            }
        }

        if (currentSensitiveList.Count == 0)
        {
            return content;
        }
        else
        {
            // Longest first, so a short word inside a longer one cannot break the longer match:
            // with "ab" and "abc", "xabcx" becomes x, the replacement, x, rather than leaving a
            // stray c.
            currentSensitiveList.Sort(SortByLength);
        }

        int index = 0;

        string changeText = FormSystem.GetString(UIStringTable.T300116_ReplaceContent);

        for (int i = 0; i < currentSensitiveList.Count; i++)
        {
            string sensitiveWord = currentSensitiveList[i];
            int length = sensitiveWord.Length;

            while (lowerContent.Contains(sensitiveWord))
            {
                // The index found in the lowercase copy is applied to the original, and
                // lowerContent is rebuilt after each change so both stay aligned.
                index = lowerContent.IndexOf(sensitiveWord);
                content = content.Remove(index, length);
                content = content.Insert(index, changeText);
                lowerContent = content.ToLower();
            }
        }

        return content;
    }

    private static int SortByLength(string leftSensitiveWord, string rightSensitiveWord)
    {
        // Returns 1 when the left word is shorter, so List.Sort puts longer words first.
        if (leftSensitiveWord.Length < rightSensitiveWord.Length)
        {
            return 1;
        }
        else if (leftSensitiveWord.Length == rightSensitiveWord.Length)
        {
            return 0;
        }
        else
        {
            return -1;
        }
    }
}
