/*
 * Formats resource amounts as text in two ways: a full form with digit grouping, and a short form
 * that picks a unit by magnitude and keeps one truncated decimal. The short form uses Chinese
 * ten-thousand units when FormSystem's language is ZhTw or ZhCn, and K/M/B/T units otherwise.
 */
using System;
using UnityEngine;

public class ResourceItem
{
    const long Hundred = 100;
    const long Thousand = 1000;
    const long TenThousand = 10000;
    const long HundredThousand = 100000;
    const long Milliion = 1000000;
    const long TenMillion = 10000000;
    const long HundredMillion = 100000000;
    const long Billion = 1000000000;
    const long TenBillion = 10000000000;
    const long HundredBillion = 100000000000;
    const long Trillion = 1000000000000;
    public static Color WarringSourceColor = Color.red;

    public static string AmountDetailFormat(long amount)
    {
        // Inserts the current culture's group separator; with a comma culture, 1234567 becomes
        // 1,234,567.
        return amount.ToString("#,0");
    }

    public static string AmountDetailFormat(ulong amount)
    {
        return amount.ToString("#,0");
    }

    public static string AmountDetailFormat(uint amount)
    {
        return amount.ToString("#,0");
    }

    public static string AmountSimpleFormat(long amount)
    {
        var type = FormSystem.Type;
        if (type == Main_TableDefine.LanguageType.ZhTw || type == Main_TableDefine.LanguageType.ZhCn)
        {
            return SimpleChineseFormat(amount);
        }
        return SimpleFormat(amount);
    }

    /// <summary>
    /// Dividing by a tenth of the unit and then by 10.0f truncates rather than rounds. Example:
    /// 123456 reaches TenThousand, 123456 / 1000 = 123, and 12.3 is passed to the localized format.
    /// </summary>
    static string SimpleChineseFormat(long amount)
    {
        string result = "";
        if (amount >= Trillion)
        {
            long tmpNum = amount / HundredBillion;
            result = FormSystem.GetFormatString(UIStringTable.T153_Trillion, (tmpNum / 10.0f).ToString());
        }
        else if (amount >= HundredMillion)
        {
            long tmpNum = amount / TenMillion;
            result = FormSystem.GetFormatString(UIStringTable.T110_HundredMillion, (tmpNum / 10.0f).ToString());
        }
        else if (amount >= TenThousand)
        {
            long tmpNum = amount / Thousand;
            result = FormSystem.GetFormatString(UIStringTable.T109_TenThousand, (tmpNum / 10.0f).ToString());
        }
        else
        {
            result = amount.ToString();
        }
        return result;
    }

    /// <summary>
    /// Uses the same truncation with thousand-based units. Example: 1999 gives 19 and "1.9K", and
    /// 1234567 gives 12 and "1.2M". Amounts below 1000, negative ones included, are printed as
    /// plain integers.
    /// </summary>
    static string SimpleFormat(long amount)
    {
        string result = "";
        if (amount >= Trillion)
        {
            long tmpNum = amount / HundredBillion;
            result = string.Format("{0}T", tmpNum / 10.0f);
        }
        else if (amount >= Billion)
        {
            long tmpNum = amount / HundredMillion;
            result = string.Format("{0}B", tmpNum / 10.0f);
        }
        else if (amount >= Milliion)
        {
            long tmpNum = amount / HundredThousand;
            result = string.Format("{0}M", tmpNum / 10.0f);
        }
        else if (amount >= Thousand)
        {
            long tmpNum = amount / Hundred;
            result = string.Format("{0}K", tmpNum / 10.0f);
        }
        else
        {
            result = amount.ToString();
        }
        return result;
    }
}
