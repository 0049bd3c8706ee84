/*
 * Builds the city's static ground and building scenery once the city entry starts it. InitByEntry
 * creates a parent object turned -45 degrees about Y and loads CityPrefabData asynchronously. When
 * the data arrives, it picks a quality index from the suggested quality level and asynchronously
 * instantiates each listed prefab under that parent. ReleaseWithCallback destroys the parent,
 * taking all spawned children with it, and then reports back to the caller.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Utility;

public class CityDisplayObjectController : MonoBehaviour, BRASANO.Game.IGameEntryComponent, IAssetHolder
{
    private CityPrefabData cityPrefabData;
    private List<GameObject> _groundObjList;
    private List<GameObject> _buildingObjList;
    private Transform displayObjectParent;
    public void InitByEntry(BRASANO.Game.GameBaseEntry entry)
    {
        this.displayObjectParent = new GameObject("CityDisplay").transform;
        displayObjectParent.Rotate(new Vector3(0, -45, 0));

        SettingLoaderAdapt.LoadSetting<CityPrefabData>(CityPrefabData.PATH, (obj) => {
            cityPrefabData = obj as CityPrefabData;
            // A suggested quality of 0 or 1 selects prefab index 2, and anything higher, such as
            // 3, selects index 0. Each list also includes the general prefabs.
            if (ConfigSystem.SuggestionQuality <= 1)
            {
                this.CreateCityGrounds(cityPrefabData.groundPrefabData.GetObjListByQuility(2));
                this.CreateCityBuildingObject(cityPrefabData.buildingPrefabData.GetObjListByQuility(2));
            }
            else
            {
                this.CreateCityGrounds(cityPrefabData.groundPrefabData.GetObjListByQuility(0));
                this.CreateCityBuildingObject(cityPrefabData.buildingPrefabData.GetObjListByQuility(0));
            }
        });
    }
    public void CreateCityGrounds(List<PrefabObjectField> groundObjList)
    {
        // The list is replaced on each call and filled as loads complete, so its order follows
        // load completion, not field order.
        this._groundObjList = new List<GameObject>();
        foreach (PrefabObjectField field in groundObjList)
        {
            field.LoadAsync((obj) =>
            {
                GameObject zone = PerformanceSystem.InstantiateObj(obj, this.displayObjectParent);
                _groundObjList.Add(zone);
            });
        }
    }

    public void CreateCityBuildingObject(List<PrefabObjectField> buildingObjList)
    {
        this._buildingObjList = new List<GameObject>();
        foreach (PrefabObjectField field in buildingObjList)
        {
            field.LoadAsync((obj) =>
            {
                GameObject zone = PerformanceSystem.InstantiateObj(obj, this.displayObjectParent);
                _buildingObjList.Add(zone);
            });
        }
    }
    public void ReleaseWithCallback(Action<BRASANO.Game.IGameEntryComponent> callback = null)
    {
        // Children go with the parent, so the objects held in both lists are destroyed too.
        UnityEngine.Object.Destroy(this.displayObjectParent.gameObject);
        if (callback != null)
        {
            callback(this);
        }
    }
}
