/*
 * Converts this object's mesh into Wavefront OBJ text, builds a SharpNav navigation mesh from that
 * text, and keeps a Unity mesh of the result for display. Start calls GenerateMesh, which passes a
 * mesh to MeshConvert2Obj. MeshConvert2Obj writes the text, optionally saves it under
 * Application.dataPath, and hands it to GenerateNavMesh. GenerateNavMesh runs the voxel stages in
 * a fixed order, each consuming the previous stage's output, and stores every intermediate in
 * fields. Only after those stages finish does it build the tiled mesh, try to save it as JSON, and
 * fill vertices and tindexlist, which OnDrawGizmos draws.
 */
using System.IO;
using UnityEngine;
using System.Text;
using System.Globalization;
using System.Collections.Generic;
using SharpNav;
using SharpNav.Geometry;
using SharpNav.IO.Json;
using System;
using System.Diagnostics;
using Vector3 = UnityEngine.Vector3;

namespace Brivario.Map
{
    public class MeshCreator : MonoBehaviour
    {
        MeshFilter meshFilter;

        public bool CreateObjFile = true;
        public string ObjSavePath;

        List<Vector2> uvlist = new List<Vector2>();

        List<int> trislist = new List<int>();

        /// <summary>
        /// Its keys become the vertex array of a generated mesh, in the dictionary's enumeration
        /// order, so the indices in trislist must refer to that order.
        /// </summary>
        Dictionary<Vector3, int> vecindexs = new Dictionary<Vector3, int>();
        public Mesh mesh;
        public Mesh navMesh;
        /// <summary>
        /// Set only when every voxel stage in GenerateNavMesh completes, and cleared again if the
        /// pathfinding build throws. It gates the pathfinding build and the JSON save.
        /// </summary>
        bool hasGenerated = false;
        /// <summary>
        /// Nothing shown assigns this, so it keeps its default of false and the catch blocks
        /// rethrow rather than log.
        /// </summary>
        bool interceptExceptions;
        public string NavTileSavePath;
        [SerializeField]
        private NavMeshGenerationSettings ScriptableObjectSetting;
        Heightfield heightfield;
        CompactHeightfield compactHeightfield;
        /// <summary>
        /// One color per region id; see the colors step in GenerateNavMesh.
        /// </summary>
        Color[] regionColors;
        ContourSet contourSet;
        PolyMesh polyMesh;
        PolyMeshDetail polyMeshDetail;
        NavMeshBuilder buildData;
        TiledNavMesh tiledNavMesh;
        NavMeshQuery navMeshQuery;
        // Use this for initialization
        void Start()
        {
            // Without a MeshFilter there is nowhere to show a generated mesh, so the whole
            // pipeline is skipped after logging.
            meshFilter = GetComponent<MeshFilter>();
            if (meshFilter == null)
            {
                CommonUtility.Debug.LogError(("ProceduralTerrain requires its target terrainMesh to be assigned."));
                return;
            }
            GenerateMesh();
        }


        private void GenerateMesh()
        {
            // A mesh already assigned in the inspector is used as is; only when none is set is one
            // built from the vertex, triangle and uv lists.
            if (mesh == null)
            {
                mesh = new Mesh();
                // 32-bit indices let the mesh hold more than 65535 vertices, which the default
                // 16-bit format cannot address.
                mesh.indexFormat = UnityEngine.Rendering.IndexFormat.UInt32;
                var t = new Vector3[vecindexs.Keys.Count];
                vecindexs.Keys.CopyTo(t, 0);
                mesh.vertices = t;
                mesh.triangles = trislist.ToArray();
                mesh.uv = uvlist.ToArray();
                mesh.RecalculateBounds();
                mesh.RecalculateNormals();
                meshFilter.mesh = mesh;
            }

            MeshConvert2Obj(mesh);
        }

        void MeshConvert2Obj(Mesh mesh)
        {

            // Only normals are rotated by the local rotation; vertex positions are written in mesh
            // space.
            Quaternion rotation = transform.localRotation;

            StringBuilder stringBuilder = new StringBuilder();

            foreach (Vector3 v in mesh.vertices)
            {
                stringBuilder.AppendFormat(CultureInfo.InvariantCulture, "v {0} {1} {2}\n", v.x, v.y, v.z);
            }
            foreach (Vector3 v in mesh.normals)
            {
                Vector3 normal = rotation * v;
                // After rotation, x and y are negated and z is kept.
                stringBuilder.AppendFormat(CultureInfo.InvariantCulture, "vn {0} {1} {2}\n", -normal.x, -normal.y, normal.z);
            }
            foreach (var v in mesh.uv)
            {
                // Widening a Vector2 sets z to 0; only x and y are written, as the vt pair.
                var d = (Vector3)v;
                stringBuilder.AppendFormat(CultureInfo.InvariantCulture, "vt {0} {1}\n", d.x, d.y);
            }
            for (int material = 0; material < mesh.subMeshCount; material++)
            {
                int[] triangles = mesh.GetTriangles(material);
                for (int i = 0; i < triangles.Length; i += 3)
                {
                    // OBJ indices are 1-based, hence the +1. The same index is used for position,
                    // uv and normal because the three arrays are parallel per vertex. The second
                    // index is written first, so the triangle 0,1,2 becomes the face "f 2/2/2
                    // 1/1/1 3/3/3", reversing its winding.
                    stringBuilder.AppendFormat("f {1}/{1}/{1} {0}/{0}/{0} {2}/{2}/{2}\n", triangles[i] + 1, triangles[i + 1] + 1, triangles[i + 2] + 1);
                }
            }

            if (CreateObjFile)
            {
                // The save path is appended to dataPath with no separator, so an ObjSavePath of
                // "/map.obj" yields dataPath followed by "/map.obj".
                StreamWriter w = new StreamWriter(Application.dataPath + ObjSavePath);
                w.Write(stringBuilder.ToString());
                w.Flush();
                w.Close();
            }
            CommonUtility.Debug.Log("Obj Mesh Create Complete !");
            // The navmesh is built from the in-memory text whether or not the file was written.
            GenerateNavMesh(new ObjModel(stringBuilder));
        }

        public SharpNav.NavMeshGenerationSettings settings
        {
            get
            {
                // Every pipeline stage reads its parameters through this property, so the
                // serialized settings asset must be assigned before generation.
                return ScriptableObjectSetting.setting;
            }
        }

        public void GenerateNavMesh(ObjModel objModel)
        {
            CommonUtility.Debug.Log("Generating NavMesh");
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            long elapsed = 0;
            try
            {
                Triangle3[] rasterized = objModel.GetTriangles();
                // The heightfield's extent is the bounding box of all rasterized triangles, so
                // geometry outside it cannot occur.
                BBox3 bbox = TriangleEnumerable.GetBoundingBox(TriangleEnumerable.FromTriangle(rasterized, 0, rasterized.Length));

                heightfield = new Heightfield(bbox, settings);

                CommonUtility.Debug.Log("Heightfield");
                CommonUtility.Debug.Log(" + Ctor\t\t\t\t" + (stopwatch.ElapsedMilliseconds - elapsed).ToString("D3") + " ms");
                // Each stage logs its own duration as the difference from the previous checkpoint,
                // formatted to at least three digits, for example 7 ms as "007 ms".
                elapsed = stopwatch.ElapsedMilliseconds;

                heightfield.RasterizeTriangles(rasterized, Area.Default);
                CommonUtility.Debug.Log(" + Rasterization\t\t" + (stopwatch.ElapsedMilliseconds - elapsed).ToString("D3") + " ms");

                CommonUtility.Debug.Log(" + Filtering");
                elapsed = stopwatch.ElapsedMilliseconds;
                // The three filters run after rasterization and before compaction, so the compact
                // heightfield sees only spans that pass them.
                heightfield.FilterLedgeSpans(settings.VoxelAgentHeight, settings.VoxelMaxClimb);
                CommonUtility.Debug.Log("   + Ledge Spans\t\t" + (stopwatch.ElapsedMilliseconds - elapsed).ToString("D3") + " ms");
                elapsed = stopwatch.ElapsedMilliseconds;
                heightfield.FilterLowHangingWalkableObstacles(settings.VoxelMaxClimb);
                CommonUtility.Debug.Log("   + Low Hanging Obstacles\t" + (stopwatch.ElapsedMilliseconds - elapsed).ToString("D3") + " ms");
                elapsed = stopwatch.ElapsedMilliseconds;
                heightfield.FilterWalkableLowHeightSpans(settings.VoxelAgentHeight);
                CommonUtility.Debug.Log("   + Low Height Spans\t" + (stopwatch.ElapsedMilliseconds - elapsed).ToString("D3") + " ms");
                elapsed = stopwatch.ElapsedMilliseconds;

                compactHeightfield = new CompactHeightfield(heightfield, settings);
                CommonUtility.Debug.Log("CompactHeightfield");
                CommonUtility.Debug.Log(" + Ctor\t\t\t\t" + (stopwatch.ElapsedMilliseconds - elapsed).ToString("D3") + " ms");
                elapsed = stopwatch.ElapsedMilliseconds;

                compactHeightfield.Erode(settings.VoxelAgentRadius);
                CommonUtility.Debug.Log(" + Erosion\t\t\t" + (stopwatch.ElapsedMilliseconds - elapsed).ToString("D3") + " ms");
                elapsed = stopwatch.ElapsedMilliseconds;

                compactHeightfield.BuildDistanceField();
                CommonUtility.Debug.Log(" + Distance Field\t" + (stopwatch.ElapsedMilliseconds - elapsed).ToString("D3") + " ms");
                elapsed = stopwatch.ElapsedMilliseconds;

                compactHeightfield.BuildRegions(0, settings.MinRegionSize, settings.MergedRegionSize);
                CommonUtility.Debug.Log(" + Regions\t\t\t" + (stopwatch.ElapsedMilliseconds - elapsed).ToString("D3") + " ms");
                elapsed = stopwatch.ElapsedMilliseconds;

                // Index 0 is set to black and every other region id gets a random color.
                // Random.Range with ints excludes its maximum, so each channel is 0 to 254.
                regionColors = new Color[compactHeightfield.MaxRegions];
                regionColors[0] = Color.black;
                for (int i = 1; i < regionColors.Length; i++)
                {
                    regionColors[i] = new Color(UnityEngine.Random.Range(0, 255), UnityEngine.Random.Range(0, 255), UnityEngine.Random.Range(0, 255), 255);
                }
                CommonUtility.Debug.Log(" + Colors\t\t\t\t" + (stopwatch.ElapsedMilliseconds - elapsed).ToString("D3") + " ms");
                elapsed = stopwatch.ElapsedMilliseconds;

                contourSet = compactHeightfield.BuildContourSet(settings);
                CommonUtility.Debug.Log("ContourSet");
                CommonUtility.Debug.Log(" + Ctor\t\t\t\t" + (stopwatch.ElapsedMilliseconds - elapsed).ToString("D3") + " ms");
                elapsed = stopwatch.ElapsedMilliseconds;

                polyMesh = new PolyMesh(contourSet, settings);
                CommonUtility.Debug.Log("PolyMesh");
                CommonUtility.Debug.Log(" + Ctor\t\t\t\t" + (stopwatch.ElapsedMilliseconds - elapsed).ToString("D3") + " ms");
                elapsed = stopwatch.ElapsedMilliseconds;

                polyMeshDetail = new PolyMeshDetail(polyMesh, compactHeightfield, settings);
                CommonUtility.Debug.Log("PolyMeshDetail");
                CommonUtility.Debug.Log(" + Ctor\t\t\t\t" + (stopwatch.ElapsedMilliseconds - elapsed).ToString("D3") + " ms");
                elapsed = stopwatch.ElapsedMilliseconds;

                hasGenerated = true;
            }
            catch (Exception e)
            {
                if (interceptExceptions)
                    CommonUtility.Debug.Log("Navmesh generation failed with exception:" + Environment.NewLine + e.ToString());
                else
                    throw;
            }
            finally
            {
                // The stopwatch stops here, so the totals logged later cover only the voxel
                // stages, not the NavMeshBuilder and tiled mesh build.
                stopwatch.Stop();
            }

            if (hasGenerated)
            {

                try
                {
                    buildData = new NavMeshBuilder(polyMesh, polyMeshDetail, new SharpNav.Pathfinding.OffMeshConnection[0], settings);

                    tiledNavMesh = new TiledNavMesh(buildData);
                    navMeshQuery = new NavMeshQuery(tiledNavMesh, 2048);
                }
                catch (Exception e)
                {
                    CommonUtility.Debug.Log("Pathfinding generation failed with exception" + Environment.NewLine + e.ToString());
                    // Clearing the flag makes SaveNavMeshToFile log and return, but
                    // CreateNavMeshMesh below still runs.
                    hasGenerated = false;
                }

                // Save resulting Navmesh
                SaveNavMeshToFile(NavTileSavePath);
                CreateNavMeshMesh();

                CommonUtility.Debug.Log("Generation Time: " + stopwatch.ElapsedMilliseconds.ToString() + "ms");
                CommonUtility.Debug.Log("Navmesh generated successfully in " + stopwatch.ElapsedMilliseconds.ToString() + "ms.");
                // GetTriangles is called a second time just to report the triangle count.
                CommonUtility.Debug.Log("Rasterized " + objModel.GetTriangles().Length.ToString() + " triangles.");
                CommonUtility.Debug.Log("Generated " + contourSet.Count.ToString() + " regions.");
                CommonUtility.Debug.Log("PolyMesh contains " + polyMesh.VertCount.ToString() + " vertices in " + polyMesh.PolyCount.ToString() + " polys.");
                CommonUtility.Debug.Log("PolyMeshDetail contains " + polyMeshDetail.VertCount.ToString() + " vertices and " + polyMeshDetail.TrisCount.ToString() + " tris in " + polyMeshDetail.MeshCount.ToString() + " meshes.");
            }
        }

        private void CreateNavMeshMesh()
        {
            navMesh = new Mesh();
            // Vertices come from the detail mesh, not the coarse PolyMesh, and are stored in the
            // public field that OnDrawGizmos reads.
            vertices = Array.ConvertAll<SharpNav.Geometry.Vector3, Vector3>(polyMeshDetail.Verts, NavVec3ToUnityVec3);
            navMesh.vertices = vertices;
            navMesh.triangles = polyTraingleToIntArray(polyMeshDetail.Tris);
            navMesh.uv = NavVerticesToUv(vertices);
            navMesh.RecalculateBounds();
            navMesh.RecalculateNormals();
        }

        void OnDrawGizmos()
        {
            // Both arrays stay unset until a navmesh has been turned into a Unity mesh, so nothing
            // is drawn before then.
            if (vertices == null || tindexlist == null)
                return;

            for (int i = 0; i < vertices.Length; i++)
            {
                // A sphere of radius 5 marks each detail-mesh vertex.
                Gizmos.DrawSphere(vertices[i], 5);
            }
            // Indices are taken in groups of three, each group drawn as the three edges of one
            // triangle.
            for (int i = 0; i < tindexlist.Count; i += 3)
            {
                Gizmos.DrawLine(vertices[tindexlist[i]], vertices[tindexlist[i + 1]]);
                Gizmos.DrawLine(vertices[tindexlist[i + 1]], vertices[tindexlist[i + 2]]);
                Gizmos.DrawLine(vertices[tindexlist[i + 2]], vertices[tindexlist[i]]);
            }
        }

        public List<int> tindexlist = new List<int>();
        Vector2[] NavVerticesToUv(Vector3[] oVertices)
        {
            var uvC = new Vector2[oVertices.Length];
            for (int i = 0; i < uvC.Length; i++)
            {
                // UVs are planar on x and z, scaled by the tile size. For example, x = 50 with
                // TileWidth 100 gives u = 0.5.
                uvC[i] = new Vector2(oVertices[i].x / tiledNavMesh.TileWidth, oVertices[i].z / tiledNavMesh.TileHeight);
            }
            return uvC;
        }
        int[] polyTraingleToIntArray(PolyMeshDetail.TriangleData[] datas)
        {
            // Rebuilding the list here also refreshes what OnDrawGizmos draws.
            tindexlist = new List<int>();
            for (int i = 0; i < polyMeshDetail.MeshCount; i++)
            {
                PolyMeshDetail.MeshData m = polyMeshDetail.Meshes[i];
                // Detail triangles store vertex indices local to their sub-mesh, so each is offset
                // by that sub-mesh's first vertex. For example, a sub-mesh starting at vertex 10
                // with a triangle 0,1,2 yields 10,11,12.
                int baseVertexIndex = m.VertexIndex;
                int baseTriangleIndex = m.TriangleIndex;

                for (int j = 0; j < m.TriangleCount; j++)
                {
                    PolyMeshDetail.TriangleData t = polyMeshDetail.Tris[baseTriangleIndex + j];
                    tindexlist.Add(baseVertexIndex + t.VertexHash0);
                    tindexlist.Add(baseVertexIndex + t.VertexHash1);
                    tindexlist.Add(baseVertexIndex + t.VertexHash2);
                }
            }
            return tindexlist.ToArray();
        }

        public Vector3[] vertices;
        private static Vector3 NavVec3ToUnityVec3(SharpNav.Geometry.Vector3 pos)
        {
            return new Vector3(pos.X, pos.Y, pos.Z);
        }

        private static SharpNav.Geometry.Vector3 UnityVec3ToNavVec3(Vector3 pos)
        {
            return new SharpNav.Geometry.Vector3(pos.x, pos.y, pos.z);
        }

        void SaveNavMeshToFile(string path)
        {
            // As with the OBJ path, the argument is appended to dataPath without a separator.
            path = Application.dataPath + path;
            if (!hasGenerated)
            {
                CommonUtility.Debug.Log("No navmesh generated or loaded, cannot save.");
                return;
            }

            try
            {
                NavMeshJsonSerializer serializer = new NavMeshJsonSerializer();
                serializer.Serialize(path, tiledNavMesh);
            }
            catch (Exception e)
            {
                if (interceptExceptions)
                {
                    CommonUtility.Debug.Log("Navmesh saving failed with exception:" + Environment.NewLine + e.ToString());
                    return;
                }
                else
                {
                    throw;
                }
            }
            CommonUtility.Debug.Log("Saved to file!");
        }
    }
}
