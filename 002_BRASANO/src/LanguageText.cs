/*
 * Localises UI text on one object: fills Text or TextMeshProUGUI components with strings looked up
 * by id from FormSystem, and sets per-language font sizes. Font sizes are applied at once in
 * Awake. String loading waits until FormSystem reports Ready or FirstReady, then subscribes to the
 * language-change event so texts reload on every switch; OnDestroy unsubscribes. The Get methods
 * let other code find the entry that covers a given text component.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class LanguageText : MonoBehaviour
{
    public class UILanguageTextReferenceComparer : IComparer<UILanguageTextReference>
    {
        public int Compare(UILanguageTextReference x, UILanguageTextReference y)
        {
            string vX = GetName(x);
            string vY = GetName(y);
            // Orders references by their target's name, ignoring case; a null reference or one
            // with no target sorts as an empty name, so it comes first.
            return string.Compare(vX, vY, StringComparison.OrdinalIgnoreCase);
        }
        string GetName(UILanguageTextReference target)
        {
            if (target != null)
            {
                if (target.TargetText != null)
                {
                    return target.TargetText.name;
                }
                else if (target.TargetTextMeshPro != null)
                {
                    return target.TargetTextMeshPro.name;
                }
            }
            return string.Empty;
        }
    }
    [System.Serializable]
    public class UILanguageTextReference
    {
        public Text TargetText;
        public TextMeshProUGUI TargetTextMeshPro;
        public long LanguageSettingId;

        public void SetText(string text)
        {
            // When both targets are set, only the legacy Text receives the string.
            if (TargetText != null)
            {
                TargetText.text = text;
                return;
            }
            if (TargetTextMeshPro != null)
            {
                TargetTextMeshPro.text = text;
            }
        }
    }
    [System.Serializable]
    public class LanguageTextFontSizeSetting
    {
        public Main_TableDefine.LanguageType LanguageType;
        public int Size;
        public int MinSize;
        public int MaxSize;
        public int SizeIntervalCount;
        public void SetFontSize(Text text)
        {
            if (text == null) return;
            var shrinkText = text as ShrinkText;
            // Only a ShrinkText with best fit enabled also takes the min, max and interval count;
            // any other Text gets just the base size.
            if (shrinkText != null && shrinkText.resizeTextForBestFit)
            {
                text.fontSize = Size;
                text.resizeTextMinSize = MinSize;
                text.resizeTextMaxSize = MaxSize;

                shrinkText.SizeIntervalCount = SizeIntervalCount;
            }
            else
            {
                text.fontSize = Size;
            }
        }
        public void SetFontSize(TextMeshProUGUI text)
        {
            if (text == null) return;
            // With auto sizing off, TMP uses only fontSize, so the min and max are left alone.
            if (text.enableAutoSizing)
            {
                text.fontSize = Size;
                text.fontSizeMin = MinSize;
                text.fontSizeMax = MaxSize;
            }
            else
            {
                text.fontSize = Size;
            }
        }
    }
    [System.Serializable]
    public class LanguageTextFontSizeData
    {
        public Text Text;
        public TextMeshProUGUI TextMeshProUGUI;
        public List<LanguageTextFontSizeSetting> LanguageTextFontSizeSettings = new List<LanguageTextFontSizeSetting>();
        public bool IsInValid;
        public void SwitchToLanguage(Main_TableDefine.LanguageType langType)
        {
            for (int i = 0; i < LanguageTextFontSizeSettings.Count; i++)
            {
                LanguageTextFontSizeSetting data = LanguageTextFontSizeSettings[i];
                // Every matching setting is applied in list order, so with duplicates for one
                // language the last one wins; a null Text or TMP target is skipped inside
                // SetFontSize.
                if (data.LanguageType == langType)
                {
                   data.SetFontSize(Text);
                   data.SetFontSize(TextMeshProUGUI);
                }
            }
        }
    }
    public List<UILanguageTextReference> References = new List<UILanguageTextReference>();
    public List<LanguageTextFontSizeData> FontSizeDatas = new List<LanguageTextFontSizeData>();
    void Awake()
    {
        // Font sizes do not depend on FormSystem being ready, so they are set before the readiness
        // check.
        SwitchToLanguage(FormSystem.Type);
        if (FormSystem.Ready)
        {
            Init();
        }
        else if (FormSystem.FirstReady)
        {
            Init();
        }
        else
        {
            LazyAwake();
        }
    }
    async void LazyAwake()
    {
        // Resolves once FormSystem.Ready becomes true; Init then runs on the continuation.
        var awaiter = new WaitUntil(() =>
        {
            if (FormSystem.Ready)
                return true;
            return false;
        }).GetAwaiter();

        await awaiter;
        Init();
    }
    void Init()
    {
        // Subscribing before the first load means later language changes re-run LoadLanguageText
        // for every reference.
        EventNote.Add(EventNoteDefine.EVENT_LANGUAGE_MODULE_ON_CHANGE_LANGUAGE, LoadLanguageText);
        LoadLanguageText();
    }

    private void OnDestroy()
    {
        EventNote.Remove(EventNoteDefine.EVENT_LANGUAGE_MODULE_ON_CHANGE_LANGUAGE, LoadLanguageText);
    }

    void LoadLanguageText()
    {
        // Outside play mode the texts are left as authored.
        if (!Application.isPlaying)
            return;
        for (int i = 0; i < References.Count; i++)
        {
            if (References[i] != null)
            {
                // Each non-null reference gets the string for its LanguageSettingId; SetText
                // ignores references with no target.
                References[i].SetText(FormSystem.GetString(References[i].LanguageSettingId));
            }
        }
    }
    public long GetLanguageSettingId(Text text)
    {
        // Returns 0 when no reference targets this Text; when several do, the first in the list is
        // used.
        UILanguageTextReference data = References.Find(data => data != null && data.TargetText != null && data.TargetText.Equals(text));
        if (data == null)
            return 0;
        return data.LanguageSettingId;
    }
    public long GetLanguageSettingIdByTextMeshProUGUI(TextMeshProUGUI text)
    {
        // Same lookup as GetLanguageSettingId, but matched on the TMP target.
        UILanguageTextReference data = References.Find(data => data != null && data.TargetTextMeshPro != null && data.TargetTextMeshPro.Equals(text));
        if (data == null)
            return 0;
        return data.LanguageSettingId;
    }
    void SwitchToLanguage(Main_TableDefine.LanguageType langType)
    {
        for (int i = 0; i < FontSizeDatas.Count; i++)
        {
            var data = FontSizeDatas[i];
            // Entries flagged IsInValid keep whatever size the text already has.
            if (data.IsInValid) continue;
            data.SwitchToLanguage(langType);
        }
    }
    /// <summary>
    /// 获取Text信息
    /// </summary>
    /// <param name="text"></param>
    public UILanguageTextReference GetReference(Text text)
    {
        if (text == null)
            return null;

        // Unlike the font-size lookups, this skips no entries and compares only the legacy Text
        // target.
        for (int i = 0; i < References.Count; ++i)
        {
            if (References[i].TargetText == text)
            {
                return References[i];
            }
        }
        return null;
    }
    /// <summary>
    /// 获取Text FontSize 信息
    /// </summary>
    /// <param name="text"></param>
    public LanguageTextFontSizeData GetFontSizeData(Text text)
    {
        if (text == null)
            return null;

        for (int i = 0; i < FontSizeDatas.Count; ++i)
        {
            // Invalid entries are skipped; the first valid entry whose Text matches is returned.
            if (FontSizeDatas[i].IsInValid)
                continue;

            if (FontSizeDatas[i].Text == text)
            {
                return FontSizeDatas[i];
            }
        }
        return null;
    }

    /// <summary>
    /// 获取Text FontSize 信息
    /// </summary>
    /// <param name="text"></param>
    public LanguageTextFontSizeData GetFontSizeData(TextMeshProUGUI text)
    {
        if (text == null)
            return null;

        for (int i = 0; i < FontSizeDatas.Count; ++i)
        {
            if (FontSizeDatas[i].IsInValid)
                continue;

            if (FontSizeDatas[i].TextMeshProUGUI == text)
            {
                return FontSizeDatas[i];
            }
        }
        return null;
    }
}
