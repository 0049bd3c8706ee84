/*
 * Serializable setup records for city buildings, stored together in one ScriptableObject asset.
 * They cover position, collider and HUD offsets, effect groups and sound entries. The asset looks
 * up effect groups and sounds by integer type, and BuildingFxData entries also serve as dictionary
 * keys in the effect controller.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;
using Utility;

namespace BRASANO.Game.City
{
    [Serializable]
    public class BuildingSFXData
    {
        public string Name;
        public int Type;
        public AudioFramework.AudioClipPlaySetting SFXPlaySetting;
    }

    [Serializable]
    public class BuildingFxGroupData
    {
        public string Name;
        public int Type;
        public List<BuildingFxData> FxDatas;
    }

    [Serializable]
    public class BuildingFxData
    {
        public int BuildingArea;
        public PrefabObjectField Prefab;

        public Vector3 Position;
        public Vector3 Scale;
        public Quaternion Rotate;

        public BuildingFxData(Transform trans, int buildingId,PrefabObjectField prefab)
        {
            Position = trans.position;
            Scale = trans.localScale;
            Rotate = trans.rotation;
            BuildingArea = buildingId;
            Prefab = prefab;
        }

        /// <summary>
        /// Yields null when no prefab is assigned, instead of throwing.
        /// </summary>
        public string Path => Prefab?.Path;
    }
    
    [Serializable]
    public class BuildingSetupData
    {
        public uint Id;
        public string Name;
        public Vector3 Position;
        public Color GizmosColor;
        public Vector3 ColliderSetting;
        public Vector2 UITitleOffset;
        public Vector2 UIFuncOffset;
        public int HUDLayer;

        public BuildingSetupData(uint id, string name, Color gizmosColor, Vector3 position, Vector3 colliderSetting, Vector2 uiTitleOffset, Vector2 uiFuncOffset, int hudLayer)
        {
            Id = id;
            Name = name;
            GizmosColor = gizmosColor;
            Position = position;
            ColliderSetting = colliderSetting;
            UITitleOffset = uiTitleOffset;
            UIFuncOffset = uiFuncOffset;
            HUDLayer = hudLayer;
        }
    }
    
    [CreateAssetMenu(fileName = "CityBuildingSettingData", menuName = "CityBuildingSettingData")]
    public class CityBuildingSettingData : ScriptableObject
    {
        public const string PATH = "Assets/Res/Setting/City/CityBuildingSettingData.asset";
        /// <summary>
        /// Keeps the earlier serialized field names, so assets saved under them still fill this
        /// list.
        /// </summary>
        [FormerlySerializedAs("BuildingDatas")]
        [FormerlySerializedAs("cityBuildingDatas")]
        public List<BuildingSetupData> SetupDatas;
        public List<BuildingFxGroupData> FxGroupDatas;
        public List<BuildingSFXData> SFXDatas;

        public BuildingFxGroupData GetFxGroupData(int fxType)
        {
            // Returns the first group whose type matches, or null if none does.
            return FxGroupDatas.Find((group)=> group.Type == fxType);
        }

        /// <summary>
        /// Returns the first sound entry whose type matches, or null if none does.
        /// </summary>
        public BuildingSFXData GetSFXData(int sfxType)
        {
            return SFXDatas.Find((data) => data.Type == sfxType);
        }
    }
}
