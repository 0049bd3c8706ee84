/*
 * Pools and creates building display objects for the map, keyed by building name, and serves the
 * materials, meshes and sprites listed in a BuildingDisplaySetting. The constructor indexes the
 * setting's lists into name dictionaries and then preloads the map prefabs named by several config
 * tables. GetDisplayElement takes a pooled element from the queue for a name or instantiates a new
 * one. RecycleDisplayElement hides an element, moves it under a shared holder object and queues it
 * for reuse. Each created element registers this manager as its display receiver, so it can look
 * up materials, meshes and sprites by name.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Utility;

public class BuildingDisplayManager : IAssetHolder, IBuildingDisplayEventExtensionReceiver
{
    private BuildingDisplaySetting _buildingDisplaySetting;
    /// <summary>
    /// Reusable elements queued per building name. Only RecycleDisplayElement fills the queues;
    /// GetDisplayElement and ClearPool drain them.
    /// </summary>
    private Dictionary<string, Queue<BuildingDisplayElement>> _nameToDisplayElementPool;
    private Dictionary<string, BuildingDisplayData> _nameToDisplayDataDict;
    private Dictionary<string, Material> _nameToMaterialDict;
    private Dictionary<string, Mesh> _nameToMeshDict;
    private Dictionary<string, SpriteLoaderData> _nameToSpriteData = new Dictionary<string, SpriteLoaderData>();

    private const string MAP_COLLECTOR_GROUP = "MAP";

    private Transform _recycleBuildingParent;
    /// <summary>
    /// Holder for hidden pooled elements. It is created on first use and is made again if the old
    /// object was destroyed, because Unity's null check is true for destroyed objects.
    /// </summary>
    private Transform RecycleBuildingParent
    {
        get
        {
            if(_recycleBuildingParent == null)
            {
                GameObject parentObj = new GameObject("RecycleBuildingElement");
                _recycleBuildingParent = parentObj.transform;
            }
            return _recycleBuildingParent;
        }
    }

    public BuildingDisplayManager(BuildingDisplaySetting displaySetting)
    {
        _buildingDisplaySetting = displaySetting;
        Init();
    }

    private void Init()
    {
        // With no setting, the method stops before the pool and the lookup dictionaries are
        // created.
        if(_buildingDisplaySetting == null)
        {
            Debug.LogError($"Load Display setting null");
            return;
        }
        _nameToDisplayElementPool = new Dictionary<string, Queue<BuildingDisplayElement>>();
        if(_buildingDisplaySetting.displayDataList != null)
        {
            // ToDictionary throws on two entries with the same building name, and the sprite loop
            // below does the same through Add. Meshes use TryAdd instead, which keeps the first of
            // any duplicate name.
            _nameToDisplayDataDict = _buildingDisplaySetting.displayDataList.ToDictionary(x => x.buildingName);
        }
        if (_buildingDisplaySetting.displaySpriteFieldList != null)
        {
            _nameToSpriteData = new Dictionary<string, SpriteLoaderData>();
            foreach (var data in _buildingDisplaySetting.displaySpriteFieldList)
            {
                _nameToSpriteData.Add(data.Name, data);
            }
        }
        if(_buildingDisplaySetting.displayMaterialList != null)
        {
            _nameToMaterialDict = _buildingDisplaySetting.displayMaterialList.ToDictionary(x => x.name);
        }
        if (_buildingDisplaySetting.displayMeshList != null)
        {
            _nameToMeshDict = new Dictionary<string, Mesh>();
            foreach (var mesh in _buildingDisplaySetting.displayMeshList)
            {
                _nameToMeshDict.TryAdd(mesh.name, mesh);
            }
        }
        // Runs last, so the config tables are read at construction time.
        PreLoadAsset();
    }

    public BuildingDisplayElement GetDisplayElement(string assetName,MapObjectAssetType assetType)
    {
        Queue<BuildingDisplayElement> queue;
        // A name that was never recycled has no queue yet, so a new element is built straight
        // away.
        if (!_nameToDisplayElementPool.TryGetValue(assetName, out queue))
        {
            return CreateDisplayElement(assetName, assetType);
        }
        while (queue.Count > 0)
        {
            var element = queue.Dequeue();
            // Destroyed Unity objects compare equal to null, so elements destroyed while pooled
            // are dropped here. Elements without a building name are destroyed rather than reused.
            if(element == null)
            {
                continue;
            }
            if(element.BuildingName == null)
            {
                Object.Destroy(element.gameObject);
                continue;
            }
            element.SetToVisible();
            return element;
        }
        // Reached when the queue was empty or held only dropped elements.
        return CreateDisplayElement(assetName, assetType);
    }

    public void RecycleDisplayElement(BuildingDisplayElement displayElement)
    {
        if(displayElement == null)
        {
            return;
        }
        // The queue is chosen by the element's own BuildingName, not by the name it was requested
        // with. Reuse in GetDisplayElement therefore depends on the two matching.
        string assetName = displayElement.BuildingName;
        if(assetName == null)
        {
            Object.Destroy(displayElement.gameObject);
            return;
        }
        Queue<BuildingDisplayElement> queue;
        if (!_nameToDisplayElementPool.TryGetValue(assetName, out queue))
        {
            queue = new Queue<BuildingDisplayElement>();
            _nameToDisplayElementPool.Add(assetName, queue);
        }
        // Hidden and reparented before queuing. On reuse, GetDisplayElement only calls
        // SetToVisible, so the element still sits under the recycle holder.
        displayElement.SetToInvisible();
        displayElement.transform.SetParent(RecycleBuildingParent);
        queue.Enqueue(displayElement);
    }

    public void ClearPool()
    {
        // Destroys every pooled element but keeps the emptied queues and the holder object, so the
        // pool stays usable afterwards.
        foreach (var item in _nameToDisplayElementPool)
        {
            var queue = item.Value;
            while (queue.Count > 0)
            {
                var element = queue.Dequeue();
                if (element == null)
                {
                    continue;
                }
                Object.Destroy(element.gameObject);
            }
        }
    }

    public BuildingDisplayElement CreateDisplayElement(string assetName, MapObjectAssetType assetType)
    {
        // The prefab is fetched by the path built from the name and type, then instantiated. The
        // prefab must carry a BuildingDisplayElement component.
        var path = AssetUtility.GetMapObjPath(assetName, assetType);
        var resource = PrefabLoaderAdapt.GetGameobject(path);
        GameObject createElementObj = PerformanceSystem.InstantiateObj(resource);
        var element = createElementObj.GetComponent<BuildingDisplayElement>();
        element.RegisterDisplayReceiver(this);
        // Display data is optional: names absent from the setting's display list get none.
        if (_nameToDisplayDataDict.TryGetValue(assetName, out var data))
        {
            element.SetBuildingDisplayData(data);
        }
        element.SetToVisible();
        return element;
    }

    /// <summary>
    /// Warms the prefab loader with every map object the config tables name: each city skin phase,
    /// each castle level model and each spawned resource prefab. Guild buildings that have a model
    /// add the model plus its _fire and _upgrate variants, all under the Castle type.
    /// </summary>
    private void PreLoadAsset()
    {
        var citySkinTable = FormSystem.Table.CitySkinTable;
        foreach (var skin in citySkinTable.Rows)
        {
            foreach (var phase in skin.SkinPhase)
            {
                PrefabLoaderAdapt.LoadGameObj(AssetUtility.GetMapObjPath(phase, MapObjectAssetType.PlayerCity));
            }
        }
        var castle = FormSystem.Table.CastleLevelTable;
        foreach (var castleLv in castle.Rows)
        {
            PrefabLoaderAdapt.LoadGameObj(AssetUtility.GetMapObjPath(castleLv.CastleModel, MapObjectAssetType.Castle));
        }
        var spawnRes = FormSystem.Table.SpawnResTable;
        foreach (var spawn in spawnRes.Rows)
        {
            PrefabLoaderAdapt.LoadGameObj(AssetUtility.GetMapObjPath(spawn.Prefab, MapObjectAssetType.ResCollect));
        }
        GameEngine.Data.Client.GuildBuildingTable table = FormSystem.Table.GuildBuildingTable;
        foreach (var row in table.Rows)
        {
            string model = row.Model;
            if (!string.IsNullOrEmpty(model))
            {
                PrefabLoaderAdapt.LoadGameObj(AssetUtility.GetMapObjPath(model, MapObjectAssetType.Castle));
                PrefabLoaderAdapt.LoadGameObj(AssetUtility.GetMapObjPath(model+"_fire", MapObjectAssetType.Castle));
                PrefabLoaderAdapt.LoadGameObj(AssetUtility.GetMapObjPath(model + "_upgrate", MapObjectAssetType.Castle));
            }
        }
    }

    public Sprite GetSprite(string name)
    {
        return null;
    }

    public Material GetMaterialByName(string name)
    {
        // Returns null both when the setting had no material list and when the name is unknown;
        // mesh lookup below behaves the same way.
        if(_nameToMaterialDict == null)
        {
            return null;
        }
        if(_nameToMaterialDict.TryGetValue(name,out var material))
        {
            return material;
        }
        return null;
    }

    public Mesh GetMeshByName(string name)
    {
        if (_nameToMeshDict == null)
        {
            return null;
        }
        if(_nameToMeshDict.TryGetValue(name, out var mesh))
        {
            return mesh;
        }
        return null;
    }
    public void SetSpriteByNameAsync(string name, SpriteRenderer render, SimpleIconRecorder recorder)
    {
        if(_nameToSpriteData == null)
        {
            return;
        }
        if(!_nameToSpriteData.TryGetValue(name,out var data))
        {
            return;
        }

        // The sprite field fills the renderer asynchronously. Unknown names leave the renderer
        // untouched.
        data.SpriteField.LoadMapSpriteAsync(render, recorder);
    }
}
