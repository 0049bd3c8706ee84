/*
 * Collects mesh pieces into one flat list, ignoring materials, and bakes them all into a
 * single-submesh mesh. The target must already have a MeshFilter. CleanCombiner empties the list
 * between batches.
 */
using System.Collections.Generic;
using UnityEngine;

public class MeshOnlyCombiner
{
    private List<CombineInstance> _combineInstance = new List<CombineInstance>();

    public void CleanCombiner()
    {
        _combineInstance.Clear();
    }

    /// <summary>
    /// Adds one instance per submesh, each at the filter's current world transform.
    /// </summary>
    public void AddGoToCombine(MeshFilter addMesh)
    {
        var pos = addMesh.transform.position;
        var scale = addMesh.transform.lossyScale;
        var rot = addMesh.transform.rotation;
        for (var s = 0; s < addMesh.sharedMesh.subMeshCount; s++)
        {
            var combine = new CombineInstance();
            combine.transform = Matrix4x4.TRS(pos, rot, scale);
            combine.subMeshIndex = s;
            combine.mesh = addMesh.sharedMesh;
            _combineInstance.Add(combine);
        }
    }

    /// <summary>
    /// Adds one instance per submesh per spawn offset, visiting offsets from last to first; each
    /// offset is added to the filter's world position.
    /// </summary>
    public void AddGoToCombine(MeshFilter addMesh, List<Vector3> spawnPoss, float scaleMulti = 1f)
    {
        var pos = addMesh.transform.position;
        var scale = addMesh.transform.lossyScale;
        var rot = addMesh.transform.rotation;
        for (var s = 0; s < addMesh.sharedMesh.subMeshCount; s++)
        {
            for (var i = spawnPoss.Count - 1; i >= 0; i--)
            {
                var combine = new CombineInstance();
                combine.transform = Matrix4x4.TRS(pos + spawnPoss[i], rot, scale);
                combine.subMeshIndex = s;
                combine.mesh = addMesh.sharedMesh;
                _combineInstance.Add(combine);
            }
        }
    }

    public void OutPutMesh(GameObject targetGo)
    {
        var meshFilter = targetGo.GetComponent<MeshFilter>();
        var meshRenderer = targetGo.GetComponent<MeshRenderer>();

        meshFilter.sharedMesh = new Mesh();
        meshFilter.sharedMesh.indexFormat = UnityEngine.Rendering.IndexFormat.UInt32;
        // All pieces merge into one submesh, so the result draws with a single material.
        meshFilter.sharedMesh.CombineMeshes(_combineInstance.ToArray(), true, true);
    }
}
