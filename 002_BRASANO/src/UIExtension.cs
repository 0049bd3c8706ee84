/*
 * Extension that fills a Text with the FormSystem string for an ID.
 */
using UnityEngine;
using UnityEngine.UI;

public static class UIExtension
{
    public static void SetText(this Text text, long stringID)
    {
        text.text = FormSystem.GetString(stringID);
    }
}
