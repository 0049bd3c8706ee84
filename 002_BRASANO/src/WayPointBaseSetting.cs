/*
 * Holds per-group drawing settings for waypoints (colors, sphere radius, line and arrow thickness,
 * alpha for selected and unselected points) in a ScriptableObject list that ClearSetting can
 * empty.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class WayPointEditorSetting
{
    public string groupName;
    public Color pointSphereColor = Color.yellow;
    public Color pointBranchColor = Color.black;
    public Color arrowCapColor = Color.white;
    public float pointSphereRadius = 5f;
    public float pointToPointRayThick = 5f;
    public float pointToPointArrowThick = 20f;
    public float selectPointAlpha = 1f;
    public float nonSelectPointAlpha = 0.5f;

    public WayPointEditorSetting(string groupName)
    {
        this.groupName = groupName;
    }
}

[CreateAssetMenu(fileName = "WayPoint_Base_Setting", menuName = "BRASANO Asset/WayPoint/Create Base Setting")]
public class WayPointBaseSetting : ScriptableObject
{
    /// <summary>
    /// Fixed project path where the settings asset is expected.
    /// </summary>
    public const string PATH = "Assets/Res/Setting/WayPoint/WayPoint_Base_Setting.asset";
    public List<WayPointEditorSetting> wayPointEditorSettingList;

    /// <summary>
    /// A null list is left as it is, not created.
    /// </summary>
    public void ClearSetting()
    {
        if (wayPointEditorSettingList != null)
        {
            wayPointEditorSettingList.Clear();
        }
    }
}
