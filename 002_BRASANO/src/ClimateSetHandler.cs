/*
 * Finds each climate's ground mesh by object name, gives it a MeshCollider, and reports which
 * climate covers a grid cell by box-casting down through that cell. AddCollider must run first. It
 * collects the colliders, stores the cell size and builds the probe cube whose transform
 * GetClimateTypeByPos moves to each cell. Each hit is mapped back to a climate by its name, and
 * SetClimateTypeByRule folds the hits so that one climate wins. RemoveCollider destroys the ground
 * colliders and then this handler's own GameObject.
 */
using System.Collections.Generic;
using UnityEngine;
using ClimateType = Main.Game.Common.CommonDefine.MapEditDef.ClimateType;

public class ClimateSetHandler : MonoBehaviour
{
    public GameObject climateObj;

    /// <summary>
    /// Colliders found or added by AddCollider; RemoveCollider destroys them and resets the list.
    /// </summary>
    private List<MeshCollider> colliderList = new List<MeshCollider>();
    private MeshCollider meshCollider;

    private Transform detectionTransform;
    private Collider detectCollider;

    private int gridArea;
    private int gridHalf;
    private int offsetZ;

    /// <summary>
    /// Each of the four ground objects is optional: a missing one is skipped, and an existing
    /// MeshCollider is reused rather than added a second time. gridArea is the side length of one
    /// cell in world units.
    /// </summary>
    public void AddCollider(int gridArea)
    {
        colliderList = new List<MeshCollider>();
        climateObj = GameObject.Find("ground_rainforest");
        if (climateObj != null)
        {
            meshCollider = climateObj.GetComponent<MeshCollider>();
            if (meshCollider == null) meshCollider = climateObj.AddComponent<MeshCollider>();
            colliderList.Add(meshCollider);
        }

        climateObj = GameObject.Find("ground_grassland");
        if (climateObj != null)
        {
            meshCollider = climateObj.GetComponent<MeshCollider>();
            if (meshCollider == null) meshCollider = climateObj.AddComponent<MeshCollider>();
            colliderList.Add(meshCollider);
        }

        climateObj = GameObject.Find("ground_snowfield");
        if (climateObj != null)
        {
            meshCollider = climateObj.GetComponent<MeshCollider>();
            if (meshCollider == null) meshCollider = climateObj.AddComponent<MeshCollider>();
            colliderList.Add(meshCollider);
        }

        climateObj = GameObject.Find("ground_desert");
        if (climateObj != null)
        {
            meshCollider = climateObj.GetComponent<MeshCollider>();
            if (meshCollider == null) meshCollider = climateObj.AddComponent<MeshCollider>();
            colliderList.Add(meshCollider);
        }

        this.gridArea = gridArea;
        // Integer half of the cell size, used to aim at cell centres; an odd size rounds down,
        // e.g. 9 gives 4.
        gridHalf = gridArea / 2;
        InitDetectCollider();
    }

    public void RemoveCollider()
    {
        foreach (var collider in colliderList) DestroyImmediate(collider);

        climateObj = GameObject.Find("ground_rainforest");
        if (climateObj != null)
        {
            meshCollider = climateObj.GetComponent<MeshCollider>();
            if (meshCollider != null) DestroyImmediate(meshCollider);
        }

        climateObj = GameObject.Find("ground_grassland");
        if (climateObj != null)
        {
            meshCollider = climateObj.GetComponent<MeshCollider>();
            if (meshCollider != null) DestroyImmediate(meshCollider);
        }

        climateObj = GameObject.Find("ground_snowfield");
        if (climateObj != null)
        {
            meshCollider = climateObj.GetComponent<MeshCollider>();
            if (meshCollider != null) DestroyImmediate(meshCollider);
        }

        climateObj = GameObject.Find("ground_desert");
        if (climateObj != null)
        {
            meshCollider = climateObj.GetComponent<MeshCollider>();
            if (meshCollider != null) DestroyImmediate(meshCollider);
        }

        colliderList = new List<MeshCollider>();
        // Destroys the handler's own GameObject, so no further call on this instance should
        // follow.
        DestroyImmediate(gameObject);
    }

    /// <summary>
    /// x picks the world Z row and y picks the world X column. With gridArea 8, x=2 and y=3 put the
    /// probe at (4+3*8, 100, 4+2*8) = (28, 100, 20), which is the centre of that cell, 100 units
    /// up.
    /// </summary>
    public uint GetClimateTypeByPos(int x, int y)
    {
        offsetZ = gridHalf + x * gridArea;
        detectionTransform.position = new Vector3(gridHalf + y * gridArea, 100, offsetZ);
        var center = detectionTransform.position;
        // Half extents are half of localScale, so the box is one full cell wide. The probe's
        // forward points down, so the cast sweeps 1000 units downward through the ground.
        var hitBox = Physics.BoxCastAll(center, detectionTransform.localScale / 2,
            detectionTransform.forward, detectionTransform.rotation, 1000);
        // Starts at None so the first recognised hit is taken as is; with no hits, or only hits on
        // other objects, None is returned.
        var climateType = ClimateType.None;
        foreach (var hit in hitBox)
        {
            var hitClimateType = ClassifyClimateByName(hit.collider.name);
            climateType = SetClimateTypeByRule(hitClimateType, climateType);
        }

        Debug.Log("Pos(" + x + ", " + y + ") to set climate : " + climateType);
        return (uint)climateType;
    }

    /// <summary>
    /// Climate priority is Rainforest over GrassLand over SnowField over Desert. A hit replaces the
    /// current choice only if it ranks higher, and a None hit never replaces a chosen climate. For
    /// example, hits Desert, GrassLand and SnowField give GrassLand in any order.
    /// </summary>
    private ClimateType SetClimateTypeByRule(ClimateType hitClimateType, ClimateType setClimateType)
    {
        if (setClimateType == ClimateType.None) return hitClimateType;
        switch (hitClimateType)
        {
            case ClimateType.GrassLand:
            {
                if (setClimateType == ClimateType.Desert || setClimateType == ClimateType.SnowField)
                    setClimateType = hitClimateType;
                break;
            }
            case ClimateType.SnowField:
            {
                if (setClimateType == ClimateType.Desert) setClimateType = hitClimateType;
                break;
            }
            case ClimateType.Rainforest:
            {
                if (setClimateType == ClimateType.GrassLand || setClimateType == ClimateType.Desert ||
                    setClimateType == ClimateType.SnowField)
                    setClimateType = hitClimateType;
                break;
            }
        }

        return setClimateType;
    }

    /// <summary>
    /// Matches the exact GameObject names that AddCollider searches for; any other collider the
    /// cast hits maps to None.
    /// </summary>
    private ClimateType ClassifyClimateByName(string name)
    {
        if (name == "ground_rainforest") return ClimateType.Rainforest;
        if (name == "ground_grassland") return ClimateType.GrassLand;
        if (name == "ground_snowfield") return ClimateType.SnowField;
        if (name == "ground_desert") return ClimateType.Desert;
        return ClimateType.None;
    }

    private void InitDetectCollider()
    {
        // The cube's collider is disabled so casts do not hit the probe itself; its transform
        // position gives the cast centre.
        var detection = GameObject.CreatePrimitive(PrimitiveType.Cube);
        detectionTransform = detection.transform;
        // Euler (90, 0, 0) turns the cube's forward axis to world down, which sets the cast
        // direction used in GetClimateTypeByPos.
        detectionTransform.eulerAngles = new Vector3(90, 0, 0);
        // One cell on every side, so the cast box covers exactly one cell in X and Z.
        detectionTransform.localScale = new Vector3(gridArea, gridArea, gridArea);
        detection.GetComponent<BoxCollider>().enabled = false;
        detectCollider = detection.GetComponent<BoxCollider>();
    }
}
