/*
 * Gathers mesh pieces from GameObjects, placed at given offsets, into per-material lists. It then
 * bakes them into one mesh with one submesh and one material per list. Callers add pieces through
 * AddGoToCombine or AddGoToCombineNew, possibly several times, and then call OutPutMesh or
 * OutPutMeshNew on a target. CleanCombiner empties the lists before the next batch. The dictionary
 * is the only state shared between the add and output steps, so pieces from earlier batches stay
 * in it until it is cleaned.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MeshCombiner
{
    /// <summary>
    /// The key is a material and the value holds one CombineInstance per submesh copy that uses it,
    /// so every piece in a list is drawn with the same material.
    /// </summary>
    private Dictionary<Material, List<CombineInstance>> _combineInstance = new Dictionary<Material, List<CombineInstance>>();

    public void OutPutMesh(GameObject targetGo)
    {
        var meshFilter = targetGo.GetOrAddComponent<MeshFilter>();
        var meshRenderer = targetGo.GetOrAddComponent<MeshRenderer>();

        // The three arrays are index-aligned: entry n holds the merged mesh, its combine entry and
        // the material for the n-th dictionary key.
        var meshArray = new Mesh[_combineInstance.Count];
        var combine = new CombineInstance[_combineInstance.Count];
        var materials = new Material[_combineInstance.Count];

        var materialCount = 0;
        foreach (var kv in _combineInstance)
        {
            var combineArr = kv.Value.ToArray();

            meshArray[materialCount] = new Mesh();
            // 32-bit indices let a merged mesh exceed 65535 vertices, which many spawned copies
            // can easily reach.
            meshArray[materialCount].indexFormat = UnityEngine.Rendering.IndexFormat.UInt32;
            // mergeSubMeshes true flattens all pieces of one material into a single submesh, and
            // useMatrices true bakes each piece's world transform into its vertices.
            meshArray[materialCount].CombineMeshes(combineArr, true, true);

            combine[materialCount] = new CombineInstance();
            combine[materialCount].mesh = meshArray[materialCount];
            combine[materialCount].subMeshIndex = 0;
            materials[materialCount] = kv.Key;
            materialCount++;
        }

        meshFilter.sharedMesh = new Mesh();
        meshFilter.sharedMesh.indexFormat = UnityEngine.Rendering.IndexFormat.UInt32;
        // mergeSubMeshes false keeps each per-material mesh as its own submesh, so submesh n lines
        // up with materials[n]. Matrices are skipped because the first pass already placed the
        // vertices.
        meshFilter.sharedMesh.CombineMeshes(combine, false, false);
        // The intermediate meshes are destroyed only after the final combine, which reads from
        // them.
        foreach (var mesh in meshArray)
        {
            mesh.Clear();
            Object.DestroyImmediate(mesh);
        }

        // Assigned in dictionary enumeration order, the same order the loop above used to build
        // the submeshes.
        meshRenderer.materials = materials;
    }

    public void CleanCombiner()
    {
        foreach (var kv in _combineInstance)
        {
            kv.Value.Clear();
        }
        _combineInstance.Clear();
    }

    /// <summary>
    /// Only children with a renderer and a mesh whose material count equals the submesh count are
    /// taken, and a null material slot skips just that submesh. Each submesh gets one instance per
    /// spawn offset, added from the last offset to the first.
    /// </summary>
    public void AddGoToCombine(GameObject addGo, List<Vector3> spawnPoss, float scaleMulti = 1f)
    {
        foreach (var childMesh in addGo.GetComponentsInChildren<MeshFilter>())
        {
            var childRenderer = childMesh.GetComponent<MeshRenderer>();
            if (childRenderer && childMesh.sharedMesh && childRenderer.sharedMaterials.Length == childMesh.sharedMesh.subMeshCount)
            {
                for (var s = 0; s < childMesh.sharedMesh.subMeshCount; s++)
                {
                    if (childRenderer.sharedMaterials[s] == null) continue;
                    List<CombineInstance> list;
                    if (!_combineInstance.TryGetValue(childRenderer.sharedMaterials[s], out list))
                    {
                        list = new List<CombineInstance>();
                        _combineInstance[childRenderer.sharedMaterials[s]] = list;
                    }

                    var pos = childRenderer.transform.position;
                    // Multiplying lossyScale by scaleMulti scales each child about its own pivot
                    // and leaves its position unscaled, e.g. a child 1 unit from the root stays 1
                    // unit away at scaleMulti 2.
                    var scale = childRenderer.transform.lossyScale * scaleMulti;
                    var rot = childRenderer.transform.rotation;
                    for (int i = spawnPoss.Count - 1; i >= 0; i--)
                    {
                        var combine = new CombineInstance();
                        // The offset is added to the child's world position, e.g. a child at (1,
                        // 0, 0) with offset (10, 0, 5) lands at (11, 0, 5).
                        combine.transform = Matrix4x4.TRS(pos + spawnPoss[i], rot, scale);
                        combine.subMeshIndex = s;
                        combine.mesh = childMesh.sharedMesh;
                        list.Add(combine);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Unlike AddGoToCombine, this applies scaleMulti by scaling the root while the children are
    /// read. Child positions therefore scale about the root too: a child 1 unit from the root sits
    /// 2 units away at scaleMulti 2. Children whose first material is null are also skipped.
    /// </summary>
    public void AddGoToCombineNew(GameObject addGo, List<Vector3> spawnPoss, float scaleMulti = 1f)
    {
        var childMeshs = addGo.GetComponentsInChildren<MeshFilter>();
        var originScale = addGo.transform.localScale;
        addGo.transform.localScale = originScale * scaleMulti;
        foreach (var childMesh in childMeshs)
        {
            var childRenderer = childMesh.GetComponent<MeshRenderer>();
            if (childRenderer && childMesh.sharedMesh && childRenderer.sharedMaterials.Length == childMesh.sharedMesh.subMeshCount && childRenderer.sharedMaterial != null)
            {
                var pos = childRenderer.transform.position;
                var scale = childRenderer.transform.lossyScale;
                var rot = childRenderer.transform.rotation;
                for (var s = 0; s < childMesh.sharedMesh.subMeshCount; s++)
                {
                    if (childRenderer.sharedMaterials[s] == null) continue;
                    List<CombineInstance> list;
                    if (!_combineInstance.TryGetValue(childRenderer.sharedMaterials[s], out list))
                    {
                        list = new List<CombineInstance>();
                        _combineInstance[childRenderer.sharedMaterials[s]] = list;
                    }

                    for (int i = spawnPoss.Count - 1; i >= 0; i--)
                    {
                        var combine = new CombineInstance();
                        combine.transform = Matrix4x4.TRS(pos + spawnPoss[i], rot, scale);
                        combine.subMeshIndex = s;
                        combine.mesh = childMesh.sharedMesh;
                        list.Add(combine);
                    }
                }
            }

        }
        // Restores the root's scale so the source object is left as it was found.
        addGo.transform.localScale = originScale;
    }

    /// <summary>
    /// Builds the output the same way as OutPutMesh, from the same per-material lists.
    /// </summary>
    public void OutPutMeshNew(GameObject targetGo)
    {
        var meshFilter = targetGo.GetOrAddComponent<MeshFilter>();
        var meshRenderer = targetGo.GetOrAddComponent<MeshRenderer>();

        var meshArray = new Mesh[_combineInstance.Count];
        var combine = new CombineInstance[_combineInstance.Count];
        var materials = new Material[_combineInstance.Count];

        var materialCount = 0;
        foreach (var kv in _combineInstance)
        {
            var combineArr = kv.Value.ToArray();

            meshArray[materialCount] = new Mesh();
            meshArray[materialCount].indexFormat = UnityEngine.Rendering.IndexFormat.UInt32;
            meshArray[materialCount].CombineMeshes(combineArr, true, true);

            combine[materialCount] = new CombineInstance();
            combine[materialCount].mesh = meshArray[materialCount];
            combine[materialCount].subMeshIndex = 0;
            materials[materialCount] = kv.Key;
            materialCount++;
        }

        meshFilter.sharedMesh = new Mesh();
        meshFilter.sharedMesh.indexFormat = UnityEngine.Rendering.IndexFormat.UInt32;
        meshFilter.sharedMesh.CombineMeshes(combine, false, false);
        foreach (var mesh in meshArray)
        {
            mesh.Clear();
            Object.DestroyImmediate(mesh);
        }

        meshRenderer.materials = materials;
    }

    /// <summary>
    /// Returns the index of the first entry whose material name equals searchName, or -1 if none
    /// matches; every entry must be a Material or the cast throws.
    /// </summary>
    private int Contains(ArrayList searchList, string searchName)
    {
        for (int i = 0; i < searchList.Count; i++)
        {
            if (((Material)searchList[i]).name == searchName)
            {
                return i;
            }
        }

        return -1;
    }
}
