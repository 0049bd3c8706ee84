/*
 * Defines an editor-created asset that lists, for each root window name, the window names grouped
 * with it on the same level, matching names by exact string equality.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class UILevelSettingData
{
    public string RootWndName = string.Empty;
    public List<string> SameLevelWnds = new List<string>();

    public bool IsSameLevel(string targetWndName)
    {
        return SameLevelWnds.IndexOf(targetWndName) > -1;
    }
}

[CreateAssetMenu(fileName = "UILevelSetting", menuName = "Create UILevelSetting")]
public class UILevelSetting : ScriptableObject
{
    [SerializeField] private List<UILevelSettingData> _levelSettingDatas = new List<UILevelSettingData>();
    public const string PATH = "Assets/Res/Setting/UILevelSetting.asset";

    /// <summary>
    /// Returns the first entry whose root name matches, or null when none does.
    /// </summary>
    public UILevelSettingData GetSettingData(string rootWndName)
    {
        return _levelSettingDatas.Find(l => l.RootWndName == rootWndName);
    }
    
}
