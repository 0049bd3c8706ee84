/*
 * Stores per-language layout parameters for horizontal or vertical layout groups and applies the
 * ones for the current language when the component wakes. Each LanguageLayoutGroupSetting is a
 * snapshot of one group's padding, spacing, alignment and child flags, captured through
 * SaveLayoutGroup. LanguageLayoutGroupData ties one group to its list of such snapshots.
 * LanguageLayoutGroup walks its data list in Awake and writes the matching snapshot back onto each
 * group, ignoring entries flagged IsInValid in both lookup and apply.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class LanguageLayoutGroupSetting
{
    public Main_TableDefine.LanguageType Language;
    public RectOffset Padding;
    public float Spacing;
    public TextAnchor ChildAlignment;
    public bool ReverseArrangement = false;
    public bool ChildControlWidth = false;
    public bool ChildControlHeight = false;
    public bool ChildScaleWidth = false;
    public bool ChildScaleHeight = false;
    public bool ChildForceExpandWidth = false;
    public bool ChildForceExpandHeight = false;
    public LanguageLayoutGroupSetting(Main_TableDefine.LanguageType language,HorizontalOrVerticalLayoutGroup layoutGroup)
    {
        Language = language;
        SaveLayoutGroup(layoutGroup);
    }
    /// <summary>
    /// Copies exactly the fields that SwitchToLanguage later writes back, so the two must be kept
    /// in step when a layout property is added.
    /// </summary>
    public void SaveLayoutGroup(HorizontalOrVerticalLayoutGroup layoutGroup)
    {
        Padding = layoutGroup.padding;
        Spacing = layoutGroup.spacing;
        ChildAlignment = layoutGroup.childAlignment;
        ReverseArrangement = layoutGroup.reverseArrangement;
        ChildControlWidth = layoutGroup.childControlWidth;
        ChildControlHeight = layoutGroup.childControlHeight;
        ChildScaleWidth = layoutGroup.childScaleWidth;
        ChildScaleHeight = layoutGroup.childScaleHeight;
        ChildForceExpandWidth = layoutGroup.childForceExpandWidth;
        ChildForceExpandHeight = layoutGroup.childForceExpandHeight;
    }
}

[System.Serializable]
public class LanguageLayoutGroupData
{
    public HorizontalOrVerticalLayoutGroup LayoutGroup;
    public List<LanguageLayoutGroupSetting> Settings = new List<LanguageLayoutGroupSetting>();
    public bool IsInValid = false;
    public LanguageLayoutGroupData(HorizontalOrVerticalLayoutGroup layoutGroup)
    {
        LayoutGroup = layoutGroup;
        IsInValid = false;
    }

    public LanguageLayoutGroupSetting GetSetting(Main_TableDefine.LanguageType language)
    {
        // Returns the first setting for the language or null; when a language has duplicates, the
        // later ones are never used.
        return Settings.Find(t => t.Language == language);
    }
    public void AddSetting(LanguageLayoutGroupSetting setting)
    {
        Settings.Add(setting);
    }
}
public class LanguageLayoutGroup : MonoBehaviour
{
    public List<LanguageLayoutGroupData> LayoutGroupDatas = new List<LanguageLayoutGroupData>();


    void Awake()
    {
        // Applied once on wake from FormSystem.Type; nothing in this component reapplies it later.
        SwitchToLanguage(FormSystem.Type);
    }

    public LanguageLayoutGroupData GetData(HorizontalOrVerticalLayoutGroup layoutGroup)
    {
        foreach (var data in LayoutGroupDatas)
        {
            if (data.IsInValid) continue;
            if (data.LayoutGroup == layoutGroup)
            {
                return data;
            }
        }
        return null;
    }

    void SwitchToLanguage(Main_TableDefine.LanguageType langType)
    {
        for (int i = 0; i < LayoutGroupDatas.Count; i++)
        {
            var data = LayoutGroupDatas[i];
            if (data.IsInValid) continue;
            var sourceLayout = data.LayoutGroup;
            // An entry whose group reference is missing is logged and skipped, so one broken entry
            // does not stop the rest from being applied.
            if (sourceLayout == null)
            {
                CommonUtility.Debug.LogError("Source LayoutGroup is null");
                continue;
            }
            var setting = data.GetSetting(langType);
            // A language with no saved setting leaves the group's current values in place.
            if (setting != null)
            {
                sourceLayout.padding = setting.Padding;
                sourceLayout.spacing = setting.Spacing;
                sourceLayout.childAlignment = setting.ChildAlignment;
                sourceLayout.reverseArrangement = setting.ReverseArrangement;
                sourceLayout.childControlWidth = setting.ChildControlWidth;
                sourceLayout.childControlHeight = setting.ChildControlHeight;
                sourceLayout.childScaleWidth = setting.ChildScaleWidth;
                sourceLayout.childScaleHeight = setting.ChildScaleHeight;
                sourceLayout.childForceExpandWidth = setting.ChildForceExpandWidth;
                sourceLayout.childForceExpandHeight = setting.ChildForceExpandHeight;
            }
        }
    }
}
