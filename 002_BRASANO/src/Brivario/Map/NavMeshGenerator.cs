/*
 * Converts Unity meshes into SharpNav triangles or OBJ text and runs them through SharpNav's voxel
 * pipeline to build a tiled navigation mesh. The mesh is saved by type and, when asked, drawn into
 * a viewer Mesh. GenerateNavMesh(Mesh, ...) feeds triangles straight into Generate.
 * GenerateWalkableMesh instead writes a floor quad plus lifted obstacle geometry as OBJ text,
 * parses it through ObjModel and generates with type -1 so nothing is saved. It then flattens and
 * trims the result with CutMeshWithHeight, whose helpers share the currentHeight field as the y
 * given to each kept vertex. WalkableMesh is a MonoBehaviour with its own copy of the cut and UV
 * helpers plus dictionary-based floor and obstacle builders that share its vecindexs and trislist
 * state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using CommonUtility;
using DG.Tweening;

using SharpNav;
using SharpNav.Geometry;
using SharpNav.Pathfinding;
using UnityEngine;
using Brivario.Util;
using UnityDebug = CommonUtility.Debug;
using Debug = UnityEngine.Debug;
using static Brivario.Map.NavMeshGenerationSettings;

using Object = UnityEngine.Object;
using MeshCollider = UnityEngine.MeshCollider;
using Vector3 = UnityEngine.Vector3;
using Vector2 = UnityEngine.Vector2;

namespace Brivario.Map
{
    /// <summary>
    /// 主要载入obj模型，进行寻路网格生成
    /// </summary>
    public class NavMeshGenerator
    {
        #region 可改变参数
        /// <summary>
        /// Height threshold used by NavMeshGenerator.CutMeshWithHeight: vertices with y below 3 are
        /// kept and flattened, and all others are removed.
        /// </summary>
        private float cutHeight = 3f;
        #endregion

        #region 参数
        /// <summary>
        /// Y value written into every vertex kept by CutArray and reused by CutTriangle to rebuild
        /// the flattened positions; it is never assigned in this class, so it stays 0.
        /// </summary>
        private float currentHeight;
        #endregion

        #region 外界获取接口
        /// <summary>
        /// Build settings taken from the shared Polyinstance; Generate uses these for every type
        /// other than NavResources.Type_Path.
        /// </summary>
        public SharpNav.NavMeshGenerationSettings PolySetting
        {
            get { return NavMeshGenerationSettings.Polyinstance.setting; }
        }

        /// <summary>
        /// Build settings taken from NavInstance; Generate chooses them only when type equals
        /// NavResources.Type_Path.
        /// </summary>
        public SharpNav.NavMeshGenerationSettings NavSetting
        {
            get { return NavMeshGenerationSettings.NavInstance.setting; }
        }


        /// <summary>
        /// Writes several meshes into one OBJ text in stringBuilder, which is cleared first;
        /// target[i] must be the transform for meshes[i]. All vertices come first, then all
        /// normals, all uvs and finally faces, with face indices shifted by the vertex counts of
        /// earlier meshes so they point into the combined list.
        /// </summary>
        private void MeshConvert2ObjFormat(Mesh[] meshes, StringBuilder stringBuilder, Transform[] target)
        {
            stringBuilder.Clear();
            int vertexNum = 0;

            for (int i = 0; i < meshes.Length; i++)
            {
                foreach (var vertex in meshes[i].vertices)
                {
                    // Vertices are only translated by the transform's world position; its rotation
                    // and scale are not applied.
                    var realPos = vertex + target[i].position;
                    stringBuilder.AppendFormat(CultureInfo.InvariantCulture, "v {0} {1} {2}\n", realPos.x, realPos.y, realPos.z);
                    vertexNum++;
                }
            }

            for (int i = 0; i < meshes.Length; i++)
            {
                Quaternion rotation = target[i].rotation;
                foreach (var normal in meshes[i].normals)
                {
                    // Normals, by contrast, are rotated by the transform but not translated, and
                    // their x and y components are written negated.
                    var newnormal = rotation * normal;
                    stringBuilder.AppendFormat(CultureInfo.InvariantCulture, "vn {0} {1} {2}\n", -newnormal.x, -newnormal.y, newnormal.z);
                }
            }

            foreach (var mesh in meshes)
            {
                foreach (var uv in mesh.uv)
                {
                    // The uv is cast to Vector3 only to read x and y; z is not written.
                    var tmpUV = (Vector3)uv;
                    stringBuilder.AppendFormat(CultureInfo.InvariantCulture, "vt {0} {1}\n", tmpUV.x, tmpUV.y);
                }
            }

            for (int i = 0; i < meshes.Length; i++)
            {
                var lastTriangleNum = 0;
                for (int j = 0; j < i; j++)
                {
                    // Offset is the total vertex count of all earlier meshes: meshes with 4 and 6
                    // vertices give the third mesh an offset of 10, so its local index 0 becomes
                    // OBJ index 11 after the +1. It is summed again for each mesh, so the cost
                    // grows with the square of the mesh count.
                    lastTriangleNum += meshes[j].vertices.Length;
                }

                for (var submeshIndex = 0; submeshIndex < meshes[i].subMeshCount; submeshIndex++)
                {
                    int[] triangles = meshes[i].GetTriangles(submeshIndex);
                    for (int j0 = 0; j0 < triangles.Length; j0 += 3)
                    {
                        // OBJ indices are 1-based, hence +1. Arguments go in as (t2, t1, t0) and
                        // print as {1} {0} {2}, so the face reads t1, t2, t0, a rotation of the
                        // original order that keeps the winding. The same index serves vertex, uv
                        // and normal, which lines up only when each mesh has one normal and one uv
                        // per vertex.
                        stringBuilder.AppendFormat("f {1}/{1}/{1} {0}/{0}/{0} {2}/{2}/{2}\n", triangles[j0 + 2] + 1 + lastTriangleNum, triangles[j0 + 1] + 1 + lastTriangleNum, triangles[j0 + 0] + 1 + lastTriangleNum);
                    }
                }
            }
        }

        /// <summary>
        /// 对输入的mesh生成导航网格
        /// </summary>
        /// <param name="mesh">输入的lmesh网格</param>
        /// <param name="type">生成网格类型</param>
        /// <param name="output">生成的显示网格</param>
        public void GenerateNavMesh(Mesh mesh, int type, Mesh output = null, string meshName = "")
        {
            // mesh.triangles holds three indices per triangle, so this is an index count and the
            // Triangle3 array holds a third of it; 36 indices give 12 triangles.
            var ntriangles = mesh.triangles.Length;
            var triangles = new Triangle3[ntriangles / 3];

            //得到所有三角。
            var tris = mesh.triangles;
            var oVertices = mesh.vertices;
            var triangleindex = 0;

            for (int i = 0; i < ntriangles; i += 3)
            {
                // Each triangle takes its index triplet in order; mesh.triangles joins all
                // submeshes, so the submesh split plays no part here.
                triangles[triangleindex] = new Triangle3(
                    UnityVec3ToNavVec3(oVertices[tris[i]]),
                    UnityVec3ToNavVec3(oVertices[tris[i + 1]]),
                    UnityVec3ToNavVec3(oVertices[tris[i + 2]]));

                triangleindex++;
            }

            // Passes output and meshName on; Generate saves by type and fills output only when it
            // is not null.
            Generate(triangles, type, output, meshName);
        }

        /// <summary>
        /// Single-mesh OBJ writer in local coordinates with no transform; it uses the same section
        /// layout and face order as the multi-mesh overload, with indices shifted only by the
        /// 1-based +1.
        /// </summary>
        private StringBuilder MeshConvert2ObjFormat(Mesh mesh)
        {
            var model = new StringBuilder();
            foreach (var vertex in mesh.vertices)
            {
                model.AppendFormat(CultureInfo.InvariantCulture, "v {0} {1} {2}\n", vertex.x, vertex.y, vertex.z);
            }

            foreach (var normal in mesh.normals)
            {
                var newnormal = default(Quaternion) * normal;
                model.AppendFormat(CultureInfo.InvariantCulture, "vn {0} {1} {2}\n",
                    -newnormal.x, -newnormal.y, newnormal.z);
            }

            foreach (var uv in mesh.uv)
            {
                var tmpUV = (Vector3)uv;
                model.AppendFormat(CultureInfo.InvariantCulture, "vt {0} {1}\n", tmpUV.x, tmpUV.y);
            }

            for (var submeshIndex = 0; submeshIndex < mesh.subMeshCount; submeshIndex++)
            {
                var triangles = mesh.GetTriangles(submeshIndex);
                for (var index = 0; index < triangles.Length; index += 3)
                {
                    model.AppendFormat("f {1}/{1}/{1} {0}/{0}/{0} {2}/{2}/{2}\n", triangles[index + 2] + 1,
                        triangles[index + 1] + 1, triangles[index] + 1);
                }
            }

            return model;
        }

        /// <summary>
        /// Builds an OBJ scene of a width by height floor at y=0 plus the obstacle mesh lifted by
        /// 5. It generates a nav mesh from that scene with type -1 so nothing is saved, then
        /// flattens and trims the result into output. output is expected to be a non-null Mesh so
        /// the viewer step fills it before the cut.
        /// </summary>
        public void GenerateWalkableMesh(Mesh obstacle, ref Mesh output, int width = 4800, int height = 4800)
        {
            StringBuilder obj = new StringBuilder();
            Vector3[] meshVerts = new Vector3[]
            {
                new Vector3(0, 0, 0), new Vector3(0, 0, height), new Vector3(width, 0, 0),
                new Vector3(width, 0, height)
            };
            // Two triangles cover the quad, (0,1,2) and (3,2,1), sharing the diagonal between
            // vertex 1 at (0,0,height) and vertex 2 at (width,0,0).
            int[] tris = new int[]
            {
                0, 1, 2, 3, 2, 1
            };
            int writtenVertexCount = 0;
            for (int i = 0; i < meshVerts.Length; i++)
            {
                writtenVertexCount++;
                obj.AppendFormat(CultureInfo.InvariantCulture, "v {0} {1} {2}\n", meshVerts[i].x, meshVerts[i].y, meshVerts[i].z);
            }

            var vertices = obstacle.vertices;
            for (int i = 0; i < vertices.Length; i++)
            {
                writtenVertexCount++;
                // Obstacle vertices are lifted 5 units; with the cut at cutHeight 3, surface built
                // on an obstacle whose own vertices have y of 0 or more lands above the cut.
                Vector3 newVec3 = vertices[i] + new Vector3(0, 5, 0);
                obj.AppendFormat(CultureInfo.InvariantCulture, "v {0} {1} {2}\n", newVec3.x, newVec3.y, newVec3.z);
            }

            for (var index = 0; index < tris.Length; index += 3)
            {
                // Here arguments go in as (t0, t1, t2) and print as t1, t0, t2, reversing the
                // winding of tris: the floor becomes OBJ faces 2 1 3 and 3 4 2.
                obj.AppendFormat("f {1}/{1}/{1} {0}/{0}/{0} {2}/{2}/{2}\n", tris[index] + 1,
                    tris[index + 1] + 1, tris[index + 2] + 1);
            }

            for (var i = 0; i < obstacle.subMeshCount; i++)
            {
                var triangles = obstacle.GetTriangles(i);
                for (var index = 0; index < triangles.Length; index += 3)
                {
                    // Obstacle indices skip the four floor vertices, +1 for 1-based plus 4, so
                    // obstacle vertex 0 becomes OBJ index 5; the winding is reversed the same way
                    // as the floor.
                    obj.AppendFormat("f {1}/{1}/{1} {0}/{0}/{0} {2}/{2}/{2}\n", triangles[index] + 1 + 4,
                        triangles[index + 1] + 1 + 4, triangles[index + 2] + 1 + 4);
                    // A face pointing past the last written vertex stops the build. With 4 floor
                    // and 100 obstacle vertices, writtenVertexCount is 104 and any local index
                    // above 99 triggers it. The offending indices are logged and the method
                    // returns before generating, leaving output untouched; the face text was
                    // already appended by then.
                    if (writtenVertexCount < triangles[index] + 5 || writtenVertexCount < triangles[index + 1] + 5 || writtenVertexCount < triangles[index + 2] + 5)
                    {
                        UnityDebug.Log(
                            $"{triangles[index] + 5} {triangles[index + 1] + 5} {triangles[index + 2] + 5}");
                        return;
                    }
                }
            }

            // ObjModel parses the text back into triangles for the pipeline.
            var objModel = new ObjModel(obj);

            GenerateNavMesh(objModel, -1, output);
            // Keeps only triangles below the cutHeight field, flattened, with UVs scaled to the
            // floor size.
            CutMeshWithHeight(ref output, width, height, 5f);
        }
        #endregion

        #region 算法调试函数
        /// <summary>
        /// 生成导航网格
        /// </summary>
        /// <param name="objModel">输入的obj模型</param>
        /// <param name="type">生成网格类型</param>
        /// <param name="mesh">生成的导航网格</param>
        private void GenerateNavMesh(ObjModel objModel, int type, Mesh mesh = null)
        {
            UnityDebug.Log("Generating NavMesh");
            // Triangles parsed from the OBJ text run through the same pipeline as the Mesh
            // overload, with no mesh name.
            var levelTris = objModel.GetTriangles();
            Generate(levelTris, type, mesh);
        }

        private void Generate(Triangle3[] levelTris, int type, Mesh mesh = null, string meshName = "")
        {
            // NavSetting for Type_Path and PolySetting for anything else.
            var setting = type == NavResources.Type_Path ? NavSetting : PolySetting;
            var stopwatch = new Stopwatch();
            stopwatch.Start();
            // timer holds the elapsed milliseconds at the start of each stage, so each log shows
            // only that stage's time, padded to three digits (7 ms prints as 007).
            var timer = 0L;
            try
            {
                //1. Create a heightfield
                var heightfield = new Heightfield(
                        TriangleEnumerable.GetBoundingBox(
                        TriangleEnumerable.FromTriangle(levelTris, 0, levelTris.Length)), setting);

                UnityDebug.Log("Heightfield");
                UnityDebug.Log(" + Ctor\t\t\t\t" + (stopwatch.ElapsedMilliseconds - timer).ToString("D3") + " ms");
                timer = stopwatch.ElapsedMilliseconds;

                // Every input triangle is rasterized with Area.Default.
                heightfield.RasterizeTriangles(levelTris, Area.Default);

                UnityDebug.Log(" + Rasterization\t\t" + (stopwatch.ElapsedMilliseconds - timer).ToString("D3") + " ms");
                UnityDebug.Log(" + Filtering");
                timer = stopwatch.ElapsedMilliseconds;

                // Three filters run in turn: ledges, judged by agent height and max climb; low
                // obstacles that can be stepped onto; and spans with too little head room for the
                // agent.
                heightfield.FilterLedgeSpans(setting.VoxelAgentHeight, setting.VoxelMaxClimb);

                UnityDebug.Log("   + Ledge Spans\t\t" + (stopwatch.ElapsedMilliseconds - timer).ToString("D3") + " ms");
                timer = stopwatch.ElapsedMilliseconds;

                heightfield.FilterLowHangingWalkableObstacles(setting.VoxelMaxClimb);

                UnityDebug.Log("   + Low Hanging Obstacles\t" + (stopwatch.ElapsedMilliseconds - timer).ToString("D3") + " ms");
                timer = stopwatch.ElapsedMilliseconds;

                heightfield.FilterWalkableLowHeightSpans(setting.VoxelAgentHeight);

                UnityDebug.Log("   + Low Height Spans\t" + (stopwatch.ElapsedMilliseconds - timer).ToString("D3") + " ms");

                //2. Compact Heightfield
                timer = stopwatch.ElapsedMilliseconds;
                var compactheightfield = new CompactHeightfield(heightfield, setting);

                UnityDebug.Log("CompactHeightfield");
                UnityDebug.Log(" + Ctor\t\t\t\t" + (stopwatch.ElapsedMilliseconds - timer).ToString("D3") + " ms");
                timer = stopwatch.ElapsedMilliseconds;

                // Shrinks the walkable area by the agent radius; it runs before the distance field
                // and regions, so those work on the eroded area.
                compactheightfield.Erode(setting.VoxelAgentRadius);

                UnityDebug.Log(" + Erosion\t\t\t" + (stopwatch.ElapsedMilliseconds - timer).ToString("D3") + " ms");
                timer = stopwatch.ElapsedMilliseconds;

                compactheightfield.BuildDistanceField();

                UnityDebug.Log(" + Distance Field\t" + (stopwatch.ElapsedMilliseconds - timer).ToString("D3") + " ms");
                timer = stopwatch.ElapsedMilliseconds;

                // Border size 0; regions smaller than MinRegionSize are dropped and those below
                // MergedRegionSize are merged into neighbours.
                compactheightfield.BuildRegions(0, setting.MinRegionSize, setting.MergedRegionSize);

                UnityDebug.Log(" + Regions\t\t\t" + (stopwatch.ElapsedMilliseconds - timer).ToString("D3") + " ms");

                //3. Build ContourSet
                timer = stopwatch.ElapsedMilliseconds;
                timer = stopwatch.ElapsedMilliseconds;
                var contourSet = compactheightfield.BuildContourSet(setting);

                UnityDebug.Log("ContourSet");
                UnityDebug.Log(" + Ctor\t\t\t\t" + (stopwatch.ElapsedMilliseconds - timer).ToString("D3") + " ms");

                //4. Build Poly Mesh
                timer = stopwatch.ElapsedMilliseconds;

                var polyMesh = new PolyMesh(contourSet, setting);

                UnityDebug.Log("PolyMesh");
                UnityDebug.Log(" + Ctor\t\t\t\t" + (stopwatch.ElapsedMilliseconds - timer).ToString("D3") + " ms");

                timer = stopwatch.ElapsedMilliseconds;
                // The detail mesh samples heights from the compact heightfield on top of the
                // polygon mesh.
                var polyMeshDetail = new PolyMeshDetail(polyMesh, compactheightfield, setting);

                UnityDebug.Log("PolyMeshDetail");
                UnityDebug.Log(" + Ctor\t\t\t\t" + (stopwatch.ElapsedMilliseconds - timer).ToString("D3") + " ms");

                timer = stopwatch.ElapsedMilliseconds;

                //5. Build Nav Mesh
                TiledNavMesh tiledNavMesh;

                // A failure while building, saving or drawing the tiled nav mesh is logged as an
                // error with mesh name and type, and the summary logs below still run.
                try
                {
                    // Built with no off-mesh connections.
                    tiledNavMesh = new TiledNavMesh(new NavMeshBuilder(polyMesh, polyMeshDetail, new OffMeshConnection[0], setting));
                    SaveNavMeshToFile(type, tiledNavMesh, meshName);

                    if (mesh != null)
                    {
                        // The viewer's UVs are scaled by the tile width and height.
                        CreateNavMeshViewer(ref mesh, polyMeshDetail, tiledNavMesh.TileWidth, tiledNavMesh.TileHeight);
                    }
                }
                catch (Exception e0)
                {
                    UnityDebug.LogError("Pathfinding generation failed with exception" + meshName + ", " + type + ", " + Environment.NewLine + e0);
                }

                stopwatch.Stop();

                UnityDebug.Log("Generation Time: " + stopwatch.ElapsedMilliseconds + "ms");
                UnityDebug.Log("Navmesh generated successfully in " + stopwatch.ElapsedMilliseconds + "ms.");
                UnityDebug.Log("Rasterized " + levelTris.Length + " triangles.");
                // contourSet.Count is reported as the region count.
                UnityDebug.Log("Generated " + contourSet.Count + " regions.");
                UnityDebug.Log("PolyMesh contains " + polyMesh.VertCount + " vertices in " + polyMesh.PolyCount + " polys.");
                UnityDebug.Log("PolyMeshDetail contains " + polyMeshDetail.VertCount + " vertices and " + polyMeshDetail.TrisCount + " tris in " + polyMeshDetail.MeshCount + " meshes.");

                compactheightfield = null;
                contourSet = null;
            }
            catch (Exception e)
            {
                // Any failure in the earlier stages ends here and is only logged; nothing is saved
                // and the output mesh keeps its previous contents.
                UnityDebug.Log("Navmesh generation failed with exception:" + Environment.NewLine + e);
            }
        }
        #endregion

        #region 导航网格生成
        /// <summary>
        /// 生成导航网格
        /// </summary>
        /// <param name="viewerMesh"></param>
        /// <param name="polyMeshDetail"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        private void CreateNavMeshViewer(ref Mesh viewerMesh, PolyMeshDetail polyMeshDetail, float width, float height)
        {
            // Clears the mesh before refilling it, and UInt32 indices allow more than 65535
            // vertices.
            viewerMesh.Clear();
            viewerMesh.indexFormat = UnityEngine.Rendering.IndexFormat.UInt32;

            // Vertex order matches polyMeshDetail.Verts, which the indices from
            // polyTraingleToIntArray point into.
            viewerMesh.vertices = Array.ConvertAll(polyMeshDetail.Verts, VectorUtil.NavVec3ToUnityVec3);

            viewerMesh.triangles = polyTraingleToIntArray(polyMeshDetail);
            //uv坐标，这里直接使用node的坐标
            viewerMesh.uv = NavVerticesToUv(viewerMesh.vertices, width, height);

            viewerMesh.RecalculateTangents();
            viewerMesh.RecalculateBounds();
            viewerMesh.RecalculateNormals();

            UnityDebug.Log($"Viewer Mesh Finished {polyMeshDetail.Verts.Length}");
        }

        /// <summary>
        /// Rebuilds mesh in place so it keeps only triangles whose three vertices lie below the
        /// cutHeight field. The kept vertices are moved to currentHeight and their UVs are taken
        /// from width and height.
        /// </summary>
        public void CutMeshWithHeight(ref Mesh mesh, int width, int height, float cutheight)
        {
            // CutArray and CutTriangle each read mesh.vertices, which in Unity returns a new array
            // per read. CutTriangle therefore tests the original heights while CutArray flattens
            // its own copy.
            Vector3[] vertices = CutArray(mesh.vertices, cutHeight);
            int[] triangles = CutTriangle(mesh.triangles, mesh.vertices, vertices, cutHeight);
            mesh.Clear();
            mesh.indexFormat = UnityEngine.Rendering.IndexFormat.UInt32;
            mesh.vertices = vertices;
            mesh.triangles = triangles;
            mesh.uv = NavVerticesToUv(mesh.vertices, width, height);

            mesh.RecalculateTangents();
            mesh.RecalculateBounds();
            mesh.RecalculateNormals();
        }


        /// <summary>
        /// Returns the distinct vertices with y below _cutHeight, each moved to y = currentHeight,
        /// and also overwrites those entries in sampleVectors. With cut 3, the input (1,0,1),
        /// (1,5,1), (1,0.5,1) yields only (1,0,1): the second is dropped and the third flattens to
        /// a duplicate.
        /// </summary>
        public Vector3[] CutArray(Vector3[] sampleVectors, float _cutHeight)
        {
            List<Vector3> newVecs = new List<Vector3>();
            for (int i = 0; i < sampleVectors.Length; i++)
            {
                if (sampleVectors[i].y < _cutHeight)
                {
                    sampleVectors[i] = new Vector3(sampleVectors[i].x, currentHeight, sampleVectors[i].z);
                    // Duplicates are found by a linear List.Contains search, so the cost grows
                    // with the square of the kept vertex count.
                    if (!newVecs.Contains(sampleVectors[i]))
                    {
                        newVecs.Add(sampleVectors[i]);
                    }
                }
            }

            return newVecs.ToArray();
        }

        /// <summary>
        /// Maps each position in newVectors to its index. It keeps only triangles whose three
        /// original vertices are all below _cutHeight; one vertex at or above the cut drops the
        /// whole triangle.
        /// </summary>
        public int[] CutTriangle(int[] sampletri, Vector3[] sampleVectors, Vector3[] newVectors, float _cutHeight)
        {
            List<int> temp = new List<int>();
            Dictionary<Vector3, int> vecindexs = new Dictionary<Vector3, int>();
            for (int i = 0; i < newVectors.Length; i++)
            {
                // Dictionary.Add throws on a repeated position, so newVectors must be distinct, as
                // CutArray returns.
                vecindexs.Add(newVectors[i], vecindexs.Count);
            }

            for (int i = 0; i < sampletri.Length; i += 3)
            {
                Vector3 pos1 = sampleVectors[sampletri[i]];
                Vector3 pos2 = sampleVectors[sampletri[i + 1]];
                Vector3 pos3 = sampleVectors[sampletri[i + 2]];

                if (pos1.y < _cutHeight && pos2.y < _cutHeight && pos3.y < _cutHeight)
                {
                    pos1.y = pos2.y = pos3.y = currentHeight;
                    // Lookup works only when currentHeight and _cutHeight match the values used to
                    // build newVectors; otherwise a KeyNotFoundException is thrown.
                    temp.Add(vecindexs[pos1]);
                    temp.Add(vecindexs[pos2]);
                    temp.Add(vecindexs[pos3]);
                }
            }

            return temp.ToArray();
        }

        /// <summary>
        /// Maps x and z linearly onto 0..1 across the given extent: with width 4800, x = 2400 gives
        /// u = 0.5. A zero width or height yields infinity or NaN from the float division.
        /// </summary>
        public Vector2[] NavVerticesToUv(Vector3[] oVertices, float width, float height)
        {
            var vertices = new Vector2[oVertices.Length];
            for (var i = 0; i < vertices.Length; i++)
            {
                vertices[i] = new Vector2(oVertices[i].x / width, oVertices[i].z / height);
            }

            return vertices;
        }

        /// <summary>
        /// Joins the detail triangles into one index list by offsetting each submesh's local
        /// indices by its VertexIndex. A base of 10 with local (0,1,2) gives 10, 11, 12 in the
        /// combined Verts array.
        /// </summary>
        private int[] polyTraingleToIntArray(PolyMeshDetail polyMeshDetail)
        {
            List<int> tris = new List<int>();

            for (int i = 0; i < polyMeshDetail.MeshCount; i++)
            {
                PolyMeshDetail.MeshData subMesh = polyMeshDetail.Meshes[i];
                int vertBase = subMesh.VertexIndex;
                int triBase = subMesh.TriangleIndex;
                int count = subMesh.TriangleCount;

                for (int j = 0; j < count; j++)
                {
                    PolyMeshDetail.TriangleData tri = polyMeshDetail.Tris[triBase + j];

                    tris.Add(vertBase + tri.VertexHash0);
                    tris.Add(vertBase + tri.VertexHash1);
                    tris.Add(vertBase + tri.VertexHash2);
                }
            }

            return tris.ToArray();
        }
        #endregion

        #region 导航调用部分

        /// <summary>
        /// unity的三方向量到nav的三方向量
        /// </summary>
        /// <param name="pos">unity的三维向量</param>
        /// <returns>nav的三维向量</returns>
        private static SharpNav.Geometry.Vector3 UnityVec3ToNavVec3(Vector3 pos)
        {
            // Components are copied one to one with no axis swap.
            return new SharpNav.Geometry.Vector3(pos.x, pos.y, pos.z);
        }

        private static global::UnityEngine.Vector3 NavVec3ToUnityVec3(SharpNav.Geometry.Vector3 pos)
        {
            return new global::UnityEngine.Vector3(pos.X, pos.Y, pos.Z);
        }
        #endregion

        #region 导航文件保存
        /// <summary>
        /// 保存导航网格到文件
        /// </summary>
        /// <param name="type">网格类型</param>
        /// <param name="tiledNavMesh">导航网格数据</param>
        private void SaveNavMeshToFile(int type, TiledNavMesh tiledNavMesh, string meshName = "")
        {
            // Type -1 marks a build that is not saved, as GenerateWalkableMesh uses.
            if (type == -1)
                return;

            try
            {
                var navResources = new NavResources();
                // Save is called statically with type and meshName; an exception is logged and not
                // rethrown.
                NavResources.Save(tiledNavMesh, type, meshName);
            }
            catch (Exception e)
            {
                UnityDebug.LogError("Navmesh saving failed with exception:" + Environment.NewLine + e);
            }

            UnityDebug.Log("Saved to file!");
        }
        #endregion
    }
    #region   old code / not delete

    /// <summary>
    /// vecindexs maps each position to its vertex index, and trislist collects triangle indices in
    /// that numbering.
    /// </summary>
    public class WalkableMesh : MonoBehaviour
    {
        /// <summary>
        /// Lift applied to obstacle vertices in AddNotWalkable.
        /// </summary>
        private const float obstacleHeight = 10f;
        public Mesh[] NotWalkMesh;
        public Mesh mesh;
        public Mesh walkableMesh;
        public Mesh cutMesh;
        /// <summary>
        /// Y given to every vertex that CutArray keeps.
        /// </summary>
        public float currentHeight = 0;

        public int Width = 4800;
        public int Height = 4800;
        /// <summary>
        /// Filled by CountUV.
        /// </summary>
        List<Vector2> uvlist = new List<Vector2>();

        List<int> trislist = new List<int>();
        /// <summary>
        /// Shared by AddFloor, AddNotWalkable and CountUV; the insertion order sets the vertex
        /// indices.
        /// </summary>
        private Dictionary<Vector3, int> vecindexs = new Dictionary<Vector3, int>();

        private void Start()
        {
        }

        /// <summary>
        /// Threshold used by CutMeshWithHeight.
        /// </summary>
        public float cutheight = 5f;

        /// <summary>
        /// Builds a new cutMesh from walkableMesh using the cutheight field, so walkableMesh must
        /// be set. cutMesh.vertices is read back after assignment, so CutTriangle indexes into the
        /// flattened, distinct list.
        /// </summary>
        public void CutMeshWithHeight(Mesh mesh, float height)
        {
            cutMesh = new Mesh();
            cutMesh.indexFormat = UnityEngine.Rendering.IndexFormat.UInt32;
            cutMesh.vertices = CutArray(walkableMesh.vertices, cutheight);
            // walkableMesh.vertices is read again here, so the below-cut test sees the original
            // heights.
            cutMesh.triangles = CutTriangle(walkableMesh.triangles, walkableMesh.vertices, cutMesh.vertices, cutheight);
            cutMesh.uv = NavVerticesToUv(cutMesh.vertices);
            cutMesh.RecalculateBounds();
            cutMesh.RecalculateNormals();
        }

        /// <summary>
        /// Same flatten and dedup as NavMeshGenerator.CutArray, using this component's
        /// currentHeight.
        /// </summary>
        public Vector3[] CutArray(Vector3[] sampleVectors, float _cutHeight)
        {
            List<Vector3> newVecs = new List<Vector3>();
            for (int i = 0; i < sampleVectors.Length; i++)
            {
                if (sampleVectors[i].y < _cutHeight)
                {
                    sampleVectors[i] = new Vector3(sampleVectors[i].x, currentHeight, sampleVectors[i].z);
                    if (!newVecs.Contains(sampleVectors[i]))
                    {
                        newVecs.Add(sampleVectors[i]);
                    }
                }
            }

            return newVecs.ToArray();
        }

        /// <summary>
        /// Same triangle filter as NavMeshGenerator.CutTriangle; positions are flattened to this
        /// component's currentHeight before lookup.
        /// </summary>
        public int[] CutTriangle(int[] sampletri, Vector3[] sampleVectors, Vector3[] newVectors, float _cutHeight)
        {
            List<int> temp = new List<int>();
            Dictionary<Vector3, int> vecindexs = new Dictionary<Vector3, int>();
            for (int i = 0; i < newVectors.Length; i++)
            {
                vecindexs.Add(newVectors[i], vecindexs.Count);
            }

            for (int i = 0; i < sampletri.Length; i += 3)
            {
                Vector3 pos1 = sampleVectors[sampletri[i]];
                Vector3 pos2 = sampleVectors[sampletri[i + 1]];
                Vector3 pos3 = sampleVectors[sampletri[i + 2]];

                if (pos1.y < _cutHeight && pos2.y < _cutHeight && pos3.y < _cutHeight)
                {
                    pos1.y = pos2.y = pos3.y = currentHeight;
                    temp.Add(vecindexs[pos1]);
                    temp.Add(vecindexs[pos2]);
                    temp.Add(vecindexs[pos3]);
                }
            }

            return temp.ToArray();
        }

        /// <summary>
        /// UVs over a fixed 4800 by 4800 extent, whatever Width and Height hold.
        /// </summary>
        private Vector2[] NavVerticesToUv(Vector3[] oVertices)
        {
            var vertices = new Vector2[oVertices.Length];
            for (var i = 0; i < vertices.Length; i++)
            {
                vertices[i] = new Vector2(oVertices[i].x / 4800, oVertices[i].z / 4800);
            }

            return vertices;
        }


        public void GenerateWalkableMesh(Mesh[] notWalkable, int width = 4800, int height = 4800)
        {
        }

        /// <summary>
        /// Adds the four floor corners, reusing the existing index of any equal position, then two
        /// triangles (0,1,2) and (3,2,1) by those indices.
        /// </summary>
        private void AddFloor(int width, int height)
        {
            Vector3[] meshVerts = new Vector3[]
                {new Vector3(0, 0, 0), new Vector3(0, 0, height), new Vector3(width, 0, 0), new Vector3(width, 0, height)};
            int[] vecindex = new int[4];
            for (int i = 0; i < meshVerts.Length; i++)
            {
                if (vecindexs.ContainsKey(meshVerts[i]))
                {
                    vecindex[i] = vecindexs[meshVerts[i]];
                }
                else
                {
                    vecindex[i] = vecindexs.Count;
                    vecindexs.Add(meshVerts[i], vecindexs.Count);
                }
            }

            trislist.Add(vecindex[0]);
            trislist.Add(vecindex[1]);
            trislist.Add(vecindex[2]);
            trislist.Add(vecindex[3]);
            trislist.Add(vecindex[2]);
            trislist.Add(vecindex[1]);
        }

        /// <summary>
        /// Appends obstacle vertices lifted by obstacleHeight after those already stored.
        /// startIndex shifts triangle indices into the shared numbering, so after four floor
        /// vertices obstacle index 0 becomes 4. A lifted position already present throws
        /// ArgumentException from Dictionary.Add.
        /// </summary>
        private void AddNotWalkable(Mesh obstacle)
        {
            Vector3 offsetPos = new Vector3(0, obstacleHeight, 0);
            int startIndex = vecindexs.Count;
            for (int i = 0; i < obstacle.vertexCount; i++)
            {
                vecindexs.Add(obstacle.vertices[i] + offsetPos, vecindexs.Count);
            }

            for (int i = 0; i < obstacle.triangles.Length; i++)
            {
                trislist.Add(obstacle.triangles[i] + startIndex);
            }
        }

        /// <summary>
        /// Rebuilds uvlist with one uv per stored vertex: x divided by width and z divided by
        /// height.
        /// </summary>
        void CountUV(int width, int height)
        {
            uvlist.Clear();
            foreach (var vert in vecindexs.Keys)
            {
                uvlist.Add(new Vector2(vert.x / width, vert.z / height));
            }
        }
    }
    #endregion
}
