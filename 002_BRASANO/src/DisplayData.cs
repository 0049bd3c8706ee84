/*
 * Serializable data types for the building display setting asset. Each building's display data
 * lists climate-specific decoration sprites and ground meshes, with their transform, material and
 * sorting values. The setting also holds the materials, sprites, meshes and named sprite loaders
 * that the display manager indexes by name. Records refer to meshes and materials by name strings.
 */
using static Main.Game.Common.CommonDefine;
using System.Collections.Generic;
using UnityEngine;
using Utility;

[System.Serializable]
public class SingleGroundData
{
    public Vector3 localPosition;
    public Vector3 localScale;
    public Quaternion localRotation;
    /// <summary>
    /// Resolved through the manager's GetMeshByName and GetMaterialByName, which return null for
    /// names not in the setting's lists.
    /// </summary>
    public string meshName;
    public string materialName;
    public string sortingLayerName;
    public int sortingOrder;
}

[System.Serializable]
public class SingleDecorateData
{
    public Vector3 localPosition;
    public Vector3 localScale;
    public Quaternion localRotation;
    public string spriteName;
    public string materialName;
    public string sortingLayerName;
    public int sortingOrder;
}

[System.Serializable]
public class ClimateDecorateData
{
    public MapEditDef.ClimateType climateType;
    public List<SingleDecorateData> decorateDataList;
    public List<SingleGroundData> groundDataList;

    /// <summary>
    /// Both lists start empty, so a newly constructed entry never holds null lists.
    /// </summary>
    public ClimateDecorateData(MapEditDef.ClimateType type)
    {
        climateType = type;
        decorateDataList = new List<SingleDecorateData>();
        groundDataList = new List<SingleGroundData>();
    }
}

[System.Serializable]
public class BuildingDisplayData
{
    public string buildingName;
    public List<ClimateDecorateData> climateDecorateList;
    public BuildingDisplayData(string name)
    {
        buildingName = name;
        climateDecorateList = new List<ClimateDecorateData>();
    }
}

[System.Serializable]
public class SpriteLoaderData
{
    public string Name;
    /// <summary>
    /// Initialized inline, so each new entry has a sprite field ready for the manager's async
    /// sprite load.
    /// </summary>
    public SpriteObjectField SpriteField = new SpriteObjectField();
}


[CreateAssetMenu(fileName = "BuildingDisplaySetting",menuName = "BRASANO Asset/Building/Create Building Display Setting")]
public class BuildingDisplaySetting : ScriptableObject
{
    public const string PATH = "Assets/Res/MapObject/Building/BuildingDisplaySetting.asset";

    /// <summary>
    /// Indexed by buildingName in the display manager, which throws on duplicate names.
    /// </summary>
    public List<BuildingDisplayData> displayDataList;
    public List<Material> displayMaterialList;
    public List<Sprite> displaySpriteList;
    public List<SpriteLoaderData> displaySpriteFieldList;

    public List<Mesh> displayMeshList; 

}
