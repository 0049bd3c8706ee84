/*
 * Caps an InputField's text at a UTF-8 byte budget. Each typed character is checked against the
 * byte count of the current text, and setting ByteLimit trims the existing text on a character
 * boundary. A limit of 0 means no limit.
 */
using System.Text;
using UIFramework;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 输入限制
/// </summary>
public class InputFieldUTF8LengthLimiter : MonoBehaviour
{
    public int _byteLimit = 0;
    /// <summary>
    /// Negative values clamp to 0. Setting _byteLimit directly skips the trimming.
    /// </summary>
    public int ByteLimit { get { return _byteLimit; } set { _byteLimit = Mathf.Max(value, 0); if (_byteLimit == 0) { return; } targetField.text = CutToUTF8Length(targetField.text, _byteLimit); } }
    public InputField targetField;
    private void Awake()
    {
        targetField.onValidateInput += ValidateString;
    }

    private void OnDestroy()
    {
        targetField.onValidateInput -= ValidateString;
    }


    private char[] tempChar = new char[1];
    // 检测限制
    private char ValidateString(string text, int charIndex, char addedChar)
    {
        if (ByteLimit == 0)
        {
            return addedChar;
        }

        tempChar[0] = addedChar;
        if (Encoding.UTF8.GetByteCount(text) + Encoding.UTF8.GetByteCount(tempChar) > ByteLimit)
        {
            // Returning '\0' makes the InputField drop the typed character.
            return '\0';
        }
        return addedChar;
    }

    //优化切割
    private string CutToUTF8Length(string inputStr, int byteLength)
    {
        byte[] oriBytes = Encoding.UTF8.GetBytes(inputStr);
        byte mask = 0x80;
        byte high = 0xc0;
        string outputStr = string.Empty;
        if (oriBytes.Length > byteLength)
        {
            int pos = byteLength;
            // If the first byte past the limit is a continuation byte (10xxxxxx), step back to its
            // lead byte (11xxxxxx) so no character is split. For example, "中文" is E4 B8 AD E6 96
            // 87; with a limit of 4, index 4 holds 96, so pos moves to 3 and the result is "中".
            if (pos >= 0 && ((oriBytes[pos] & mask) > 0))
            {
                while (pos >= 0 && ((oriBytes[pos] & high) != high)) pos--;
            }
            if (pos > 0)
            {
                outputStr = Encoding.UTF8.GetString(oriBytes, 0, pos);
            }
        }
        else
        {
            outputStr = inputStr;
        }
        return outputStr;
    }
}
