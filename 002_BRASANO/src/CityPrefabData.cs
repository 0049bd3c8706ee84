/*
 * Settings asset listing ground and building prefabs by quality level, loaded from PATH by the
 * city display controller.
 */
using UnityEngine;
using UnityEngine.UI;
using Utility;

[CreateAssetMenu(fileName = "CityPrefabData", menuName = "BRASANO Asset/City/Create City Prefab Data")]
public class CityPrefabData : ScriptableObject
{
    public const string PATH = "Assets/Res/Setting/City/CityPrefabData.asset";
    [SerializeField]
    public QuilityPrefabData groundPrefabData;
    [SerializeField]
    public QuilityPrefabData buildingPrefabData;
}
