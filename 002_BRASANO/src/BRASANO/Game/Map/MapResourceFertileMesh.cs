/*
 * Builds one flat quad covering a 4800 by 4800 area of the XZ plane and shows the assigned fertile
 * texture on it through a MaterialPropertyBlock, in the editor as well as at play time. OnEnable
 * and the texture setter both push the texture to the renderer first and then rebuild the mesh.
 * The UVs sample only the first 40 by 40 texels of the texture, so each texel stretches over 120
 * world units along each axis.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BRASANO.Game.Map
{
    [ExecuteAlways, RequireComponent(typeof(MeshFilter), typeof(MeshRenderer))]
    public class MapResourceFertileMesh : MonoBehaviour
    {
        /// <summary>
        /// World-unit size of the quad along z and x.
        /// </summary>
        private const uint MAP_HEIGHT = 4800;
        private const uint MAP_WIDHT = 4800;
        
        /// <summary>
        /// Texel count the quad samples per axis; dividing it by the texture size gives the UV
        /// extent.
        /// </summary>
        private const uint MAP_SPAWN_COL = 40;
        private const uint MAP_SPAWN_ROW = 40;

        [SerializeField]
        private Texture2D _resourceFertileTex;

        private List<Vector3> _vertices = new List<Vector3>();
        private List<Vector3> _normals = new List<Vector3>();
        private List<Vector2> _uvs = new List<Vector2>();
        private List<Color> _colors = new List<Color>();
        private List<int> _triangles = new List<int>();

        private MeshFilter _meshFilter;
        private MeshRenderer _meshRenderer;
        private Mesh _mesh;
        private MaterialPropertyBlock _propertyBlock;

        public Texture2D ResourceFertileTex
        {
            get { return _resourceFertileTex; }
            set
            {
                // Assigning the same texture skips both the property update and the rebuild.
                if (_resourceFertileTex == value)
                {
                    return;
                }

                _resourceFertileTex = value;
                SetTextureDirty();
                UpdateMesh();
            }
        }

        private MeshFilter MeshFilter
        {
            get
            {
                // The components are looked up once and cached.
                if (_meshFilter == null)
                {
                    _meshFilter = GetComponent<MeshFilter>();
                }

                return _meshFilter;
            }
        }

        private MeshRenderer MeshRenderer
        {
            get
            {
                if (_meshRenderer == null)
                {
                    _meshRenderer = GetComponent<MeshRenderer>();
                }

                return _meshRenderer;
            }
        }

        private MaterialPropertyBlock PropertyBlock
        {
            get
            {
                if (_propertyBlock == null)
                {
                    _propertyBlock = new MaterialPropertyBlock();
                }

                return _propertyBlock;
            }
        }

        private void OnEnable()
        {
            SetTextureDirty();
            UpdateMesh();
        }

        //刷新mesh
        private void UpdateMesh()
        {
            // With no texture the rebuild stops here, although SetTextureDirty will already have
            // given the renderer the white fallback.
            if (ResourceFertileTex == null)
            {
                Debug.LogWarning("MapResourceFertileMesh warning, ResourceFertileTex is null");
                return;
            }

            if (MeshFilter == null)
            {
                Debug.LogWarning("MapResourceFertileMesh warning, MeshFilter is null");
                return;
            }

            if (MeshRenderer == null)
            {
                Debug.LogWarning("MapResourceFertileMesh warning, MeshRenderer is null");
                return;
            }

            if (_mesh == null)
            {
                // The mesh is created once and reused; DontSave keeps it out of saved scenes.
                _mesh = new Mesh()
                {
                    name = "MapResourceFertileMesh",
                    hideFlags = HideFlags.DontSave
                };

                // Marked dynamic because it is rewritten each time the texture changes.
                _mesh.MarkDynamic();
                MeshFilter.sharedMesh = _mesh;
            }

            // For example, a 400-texel-wide texture gives 40 / 400 = 0.1, so the quad spans the
            // first tenth of the texture in u.
            var colTextureOffset = MAP_SPAWN_COL / (float)ResourceFertileTex.width;
            var rowTextureOffset = MAP_SPAWN_ROW / (float)ResourceFertileTex.height;
            
            var uvSpawnRange = new Vector2(colTextureOffset, rowTextureOffset);
            
            _vertices.Clear();
            _normals.Clear();
            _uvs.Clear();
            _colors.Clear();
            _triangles.Clear();

            // The corners run from the origin to far z, the far corner and far x; seen from above,
            // triangles 0-1-2 and 0-2-3 wind clockwise, which Unity treats as the front face,
            // facing up.
            _vertices.Add(new Vector3(0, 0, 0));
            _vertices.Add(new Vector3(0, 0, MAP_HEIGHT));
            _vertices.Add(new Vector3(MAP_WIDHT, 0, MAP_HEIGHT));
            _vertices.Add(new Vector3(MAP_WIDHT, 0, 0));
            
            _normals.Add(Vector3.up);
            _normals.Add(Vector3.up);
            _normals.Add(Vector3.up);
            _normals.Add(Vector3.up);
            
            // The UVs follow the vertex order, so u tracks x and v tracks z.
            _uvs.Add(new Vector2(0, 0));
            _uvs.Add(new Vector2(0, uvSpawnRange.y));
            _uvs.Add(new Vector2(uvSpawnRange.x, uvSpawnRange.y));
            _uvs.Add(new Vector2(uvSpawnRange.x, 0));
            
            _colors.Add(Color.white);
            _colors.Add(Color.white);
            _colors.Add(Color.white);
            _colors.Add(Color.white);

            _triangles.Add(0);
            _triangles.Add(1);
            _triangles.Add(2);
            _triangles.Add(0);
            _triangles.Add(2);
            _triangles.Add(3);
            
            // The old data is cleared before the new arrays are set.
            _mesh.Clear();
            _mesh.SetVertices(_vertices);
            _mesh.SetNormals(_normals);
            _mesh.SetUVs(0, _uvs);
            _mesh.SetColors(_colors);
            _mesh.SetTriangles(_triangles, 0);
            _mesh.MarkModified();
        }

        private void SetTextureDirty()
        {
            if (MeshRenderer == null || PropertyBlock == null)
            {
                return;
            }

            // The current block is read first so other properties already set on the renderer are
            // kept.
            MeshRenderer.GetPropertyBlock(PropertyBlock);
            PropertyBlock.SetTexture("_MainTex", ResourceFertileTex == null ? Texture2D.whiteTexture : ResourceFertileTex);
            MeshRenderer.SetPropertyBlock(PropertyBlock);
        }
    }
}
