/*
 * Stores one map tag as a set of grid cells together with its attribute flags and four spawn
 * lists, and draws those cells as pixels in a texture shown on a child plane. AddTagPos and
 * RemoveTagPos edit the position dictionary and queue per-cell dirty flags; UpdateMesh then writes
 * only those cells and uploads the texture. OnEnable rebuilds the texture, material and plane, and
 * ReloadIndexDict requeues every stored cell over a cleared texture, so UpdateMesh must run
 * afterwards before anything shows. SetTagDataType changes the grid size and reruns that rebuild.
 */
namespace MapEditor.TileEditor
{
    using System.Collections.Generic;
    using UnityEngine;
    using System;

    /// <summary>
    /// Serializable flag set for a tag; the constructor defaults give type 0 with every flag false,
    /// which is what TagData starts with.
    /// </summary>
    [Serializable]
    public class AttributeData
    {
        [SerializeField]
        private uint _attributeType;
        [SerializeField]
        private bool _cannotRandomTeleport;
        [SerializeField]
        private bool _cannotTeleport;
        [SerializeField]
        private bool _cannotSpawn;
        [SerializeField]
        private bool _empireArea;

        public AttributeData(uint attributeType = 0, bool cannotRandomTeleport = false, bool cannotTeleport = false, bool cannotSpawn = false, bool empireArea = false)
        {
            _attributeType = attributeType;
            _cannotRandomTeleport = cannotRandomTeleport;
            _cannotTeleport = cannotTeleport;
            _cannotSpawn = cannotSpawn;
            _empireArea = empireArea;
        }

        public uint AttributeType { get => _attributeType; set => _attributeType = value; }
        public bool CannotRandomTeleport { get => _cannotRandomTeleport; set => _cannotRandomTeleport = value; }
        public bool CannotTeleport { get => _cannotTeleport; set => _cannotTeleport = value; }
        public bool CannotSpawn { get => _cannotSpawn; set => _cannotSpawn = value; }
        public bool EmpireArea { get => _empireArea; set => _empireArea = value; }
    }

    /// <summary>
    /// Runs in edit mode too, so OnEnable builds the texture, material and plane while editing, not
    /// only in play mode.
    /// </summary>
    [ExecuteInEditMode]
    [AddComponentMenu("")]
    public class TagData : MonoBehaviour
    {
        public int tagIdx = -1;
        public int _tagID = -1;
        public string _name = "No Set";
        /// <summary>
        /// Set of painted cells; only the keys matter, since AddTagPos always stores 0 as the
        /// value.
        /// </summary>
        public Dictionary<Vector2Int, int> tagPositionsDict = new Dictionary<Vector2Int, int>();
        /// <summary>
        /// Cells with x or y outside 0 to _positionBound - 1 are ignored; this is also the side of
        /// the texture when the object name is not a number.
        /// </summary>
        private int _positionBound = 600;
        private bool _isSelected = false;
        private TagType _tagType = TagType.Realm;
        /// <summary>
        /// Side of the texture used instead when the GameObject name parses as an integer.
        /// </summary>
        private int _textureSize = 8;
        public AttributeData _attributeData = new AttributeData();
        public List<ResourcesData> _fortsDatas = new List<ResourcesData>();
        public List<ResourcesData> _NPCsDatas = new List<ResourcesData>();
        public List<ResourcesData> _resourcesDatas = new List<ResourcesData>();
        public List<ResourcesData> _cavesDatas = new List<ResourcesData>();
        private bool _visible = true;
        private Color _tagColor = Color.white;

        /// <summary>
        /// Cells waiting for UpdateMesh: true paints _maskColor and false paints _clearColor. A
        /// later add or remove of the same cell overwrites the earlier entry.
        /// </summary>
        private Dictionary<Vector2Int, bool> _dirtyPos = new Dictionary<Vector2Int, bool>();

        public bool meshDirty = false;
        /// <summary>
        /// Starts as an empty rect at (0,0) and only grows; removing cells never shrinks it.
        /// </summary>
        private RectInt _bound;

        private Texture2D _texture;
        private Material _tempMaterial;
        private MeshRenderer _tempMeshRenderer;
        private GameObject _tempGameobject;

        private Color _maskColor = Color.white;
        private Color _clearColor = new Color(0, 0, 0, 0);
        /// <summary>
        /// Static buffer shared by all instances, refilled from the texture on each TextureClear so
        /// its length matches the texture being cleared.
        /// </summary>
        private static Color32[] _clearColors;

        public static Vector2Int AbandonVect = new Vector2Int(int.MaxValue, int.MaxValue);

        /// <summary>
        /// Static scratch data shared by every TagData; VerticesGetIndex fills s_verticesDict and
        /// s_uvs in step, so a vertex's index is also its position in s_uvs.
        /// </summary>
        static List<int> s_triangles = new List<int>();
        static List<Vector2> s_uvs = new List<Vector2>();
        static List<Color> s_vertColor = new List<Color>();
        static Dictionary<Vector3, int> s_verticesDict = new Dictionary<Vector3, int>();

        public int tagID
        {
            get { return _tagID; }
            set { _tagID = value; }
        }


        public AttributeData GetAttributeData()
        {
            return _attributeData;
        }

        public void SetAttributeData(AttributeData attributeData)
        {
            _attributeData = attributeData;
        }

        /// <summary>
        /// Returns a fresh empty list when the field is null without storing it, so items added to
        /// that list are not kept on the tag; the other three getters work the same way.
        /// </summary>
        public List<ResourcesData> GetFortsDatas()
        {
            if (null == _fortsDatas)
            {
                return new List<ResourcesData>();
            }
            else
            {
                return _fortsDatas;
            }
        }

        public void SetFortsDatas(List<ResourcesData> fortsDatas)
        {
            _fortsDatas = fortsDatas;
        }

        public List<ResourcesData> GetNPCsDatas()
        {
            if (null == _NPCsDatas)
            {
                return new List<ResourcesData>();
            }
            else
            {
                return _NPCsDatas;
            }
        }

        public void SetNPCsDatas(List<ResourcesData> NPCsDatas)
        {
            _NPCsDatas = NPCsDatas;
        }

        public List<ResourcesData> GetResourcesDatas()
        {
            if (null == _resourcesDatas)
            {
                return new List<ResourcesData>();
            }
            else
            {
                return _resourcesDatas;
            }
        }

        public void SetRsourcesDatas(List<ResourcesData> resourcesDatas)
        {
            _resourcesDatas = resourcesDatas;
        }

        public List<ResourcesData> GetCavesDatas()
        {
            if (null == _cavesDatas)
            {
                return new List<ResourcesData>();
            }
            else
            {
                return _cavesDatas;
            }
        }

        public void SetCavesDatas(List<ResourcesData> cavesDatas)
        {
            _cavesDatas = cavesDatas;
        }

        /// <summary>
        /// Activates the GameObject only on a real change; switching back to true runs OnEnable
        /// again, which rebuilds the texture and plane.
        /// </summary>
        public bool isVisible
        {
            set
            {
                if (_visible != value)
                {
                    _visible = value;
                    gameObject.SetActive(_visible);
                }
            }
            get { return _visible; }
        }

        /// <summary>
        /// Sets the grid and texture sizes for the type, then calls OnEnable directly to rebuild at
        /// the new size. For example, Attribute gives a 1200 grid, so cells up to 1199 become
        /// valid. The default case leaves _textureSize as it was.
        /// </summary>
        public void SetTagDataType(TagType tagType)
        {
            _tagType = tagType;
            switch (tagType)
            {
                case TagType.Spawn:
                    _textureSize = 8;
                    _positionBound = 600;
                    break;
                case TagType.Realm:
                    _textureSize = 8;
                    _positionBound = 600;
                    break;
                case TagType.Attribute:
                    _textureSize = 4;
                    _positionBound = 1200;
                    break;
                default:
                    _positionBound = 600;
                    break;
            }
            OnEnable();
        }

        /// <summary>
        /// Also renames the GameObject. OnEnable picks the texture size by whether that name parses
        /// as an integer, so renaming to "12" makes the next rebuild use the small _textureSize
        /// texture.
        /// </summary>
        public string tagName
        {
            get { return _name; }
            set {
                _name = value;
                name = value;
            }
        }

        public Color tagColor
        {
            get { return _tagColor; }

            // Pushes the color to the material only when it changes; this relies on OnEnable
            // having created the material.
            set
            {
                if (_tagColor != value)
                {
                    _tagColor = value;
                    UpdateMaterial();
                }
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
            }
        }

        public RectInt Bound { get => _bound; }

        // 初始化过程
        void OnEnable()
        {
            // Destroys the previous plane, texture and material first, because OnEnable also runs
            // from SetTagDataType and on re-enabling, and each run creates new ones.
            if (null!=_tempGameobject)
            {
                DestroyImmediate(_tempGameobject);
            }
            if (null != _texture)
            {
                DestroyImmediate(_texture);
            }
            if (null != _tempMaterial)
            {
                DestroyImmediate(_tempMaterial);
            }
            
            // A numeric GameObject name selects the small _textureSize texture, 8 or 4 pixels
            // square. Any other name gets a _positionBound-sized texture with one pixel per grid
            // cell.
            if (int.TryParse(gameObject.gameObject.name,out _))
            {
                _texture = new Texture2D(_textureSize, _textureSize, TextureFormat.RGBA32, true, true);
            }
            else
            {
                _texture = new Texture2D(_positionBound, _positionBound, TextureFormat.RGBA32, true, true);
            }
            
            // Point filtering keeps each cell a hard-edged square instead of blending it with its
            // neighbours.
            _texture.filterMode = FilterMode.Point;
            _tempMaterial = new Material(Shader.Find("TagMap/UnlitTransShader"));
            _tempMaterial.SetTexture("_MainTex", _texture);

            // The plane is parented to this object, so it is destroyed along with it; its position
            // and scale are fixed and not derived from _positionBound.
            _tempGameobject = GameObject.CreatePrimitive(PrimitiveType.Plane);
            Transform tempObjectTransform = _tempGameobject.transform;
            tempObjectTransform.parent = this.transform;
            tempObjectTransform.position = new Vector3(2400, 0, 2400);
            tempObjectTransform.localScale = new Vector3(4800, 4800, 1);
            tempObjectTransform.rotation = Quaternion.Euler(90, 0, 0);
            _tempMeshRenderer = _tempGameobject.GetComponent<MeshRenderer>();
            _tempMeshRenderer.sharedMaterial = _tempMaterial;

            // Leaves the texture cleared with every stored cell queued, so nothing shows until
            // UpdateMesh runs.
            ReloadIndexDict();
        }

        /// <summary>
        /// The plane child goes with this GameObject, so only the texture and material, which are
        /// outside the hierarchy, are destroyed here.
        /// </summary>
        private void OnDestroy()
        {
            DestroyImmediate(_texture);
            DestroyImmediate(_tempMaterial);
        }

        private Material LoadDefaultMaterial()
        {
            return null;
        }

        /// <summary>
        /// Cells outside the grid and cells already present are ignored, so a duplicate does not
        /// queue a pixel again. With bound 600, (600, 3) is dropped and (599, 3) is added.
        /// </summary>
        public void AddTagPos(Vector2Int pos)
        {
            if (pos.x < 0 || pos.x >= _positionBound || pos.y < 0 || pos.y >= _positionBound)
            {
                return;
            }

            int currentTextureValue;
            if (!tagPositionsDict.TryGetValue(pos, out currentTextureValue))
            {
                // currentTextureValue is 0 here, left by the failed TryGetValue.
                tagPositionsDict[pos] = currentTextureValue;
                UpdateBound(pos);

                meshDirty = true;
                _dirtyPos[pos] = true;
            }
        }

        /// <summary>
        /// Missing cells are ignored; a removed cell is queued as false so UpdateMesh paints it
        /// transparent. The bound stays unchanged.
        /// </summary>
        public void RemoveTagPos(Vector2Int pos)
        {
            if (tagPositionsDict.TryGetValue(pos, out _))
            {
                tagPositionsDict.Remove(pos);
                meshDirty = true;
                _dirtyPos[pos] = false;
            }
        }

        public bool CheckTag(Vector2Int pos)
        {
            return tagPositionsDict.ContainsKey(pos);
        }

        /// <summary>
        /// Writes only the queued cells, then a single Apply uploads them, so many edits cost one
        /// upload. Nothing happens unless meshDirty is set.
        /// </summary>
        public void UpdateMesh()
        {
            if (!meshDirty)
            {
                return;
            }

            meshDirty = false;

            foreach (var item in _dirtyPos)
            {
                _texture.SetPixel(item.Key.x, item.Key.y, item.Value ? _maskColor : _clearColor);
            }

            _texture.Apply();
            _dirtyPos.Clear();
        }

        /// <summary>
        /// Order matters: UpdateMaterial needs the material from OnEnable, and TextureClear changes
        /// only the CPU copy after the cells are queued. The next UpdateMesh then uploads the
        /// cleared texture with the queued cells painted on it.
        /// </summary>
        public void ReloadIndexDict()
        {
            UpdateMaterial();
            _dirtyPos.Clear();
            meshDirty = true;
            List<Vector2Int> keys = new List<Vector2Int>(tagPositionsDict.Keys);
            for (int i=0;i< keys.Count;i++)
            {
                // Stored cells outside the current grid, for example after a type change shrank it
                // from 1200 to 600, stay in the dictionary but are neither drawn nor added to the
                // bound.
                if (keys[i].x < 0 || keys[i].x >= _positionBound || keys[i].y < 0 || keys[i].y >= _positionBound)
                {
                    continue;
                }
                UpdateBound(keys[i]);
                _dirtyPos[keys[i]] = true;
            }
            TextureClear();
        }

        private void UpdateMaterial()
        {
            _tempMaterial.SetColor("_MainColor", _tagColor);
        }

        /// <summary>
        /// Widens _bound to include the cell; setting xMax or yMax keeps the min corner. Because
        /// _bound starts at (0,0) and accepted cells are non-negative, adding (5,7) then (2,9)
        /// gives xMax 5 and yMax 9, with the min corner still at 0.
        /// </summary>
        private void UpdateBound(Vector2Int newPos)
        {
            if (newPos.x > _bound.xMax)
            {
                _bound.xMax = newPos.x;
            }

            if (newPos.x < _bound.xMin)
            {
                _bound.xMin = newPos.x;
            }

            if (newPos.y > _bound.yMax)
            {
                _bound.yMax = newPos.y;
            }

            if (newPos.y < _bound.yMin)
            {
                _bound.yMin = newPos.y;
            }
        }

        /// <summary>
        /// Returns the existing index for a repeated vertex; otherwise it assigns the next index,
        /// the current count, and appends the vertex's uv, so each shared corner is stored once.
        /// </summary>
        private int VerticesGetIndex(Vector3 v3, Vector2 v2)
        {
            if (s_verticesDict.ContainsKey(v3))
            {
                return s_verticesDict[v3];
            }

            s_verticesDict[v3] = s_verticesDict.Count;
            s_uvs.Add(v2);

            return s_verticesDict[v3];
        }

        private void TextureClear()
        {
            // GetPixels32 supplies an array of the right length; every entry is then overwritten
            // with transparent black.
            _clearColors = _texture.GetPixels32();
            for (int i = 0; i < _clearColors.Length; i++)
            {
                _clearColors[i] = _clearColor;
            }

            _texture.SetPixels32(_clearColors);
        }

        #region 类型枚举

        /// <summary>
        /// Chosen through SetTagDataType: Spawn and Realm use a 600 grid with an 8-pixel small
        /// texture, and Attribute uses a 1200 grid with a 4-pixel one.
        /// </summary>
        public enum TagType
        {
            Spawn = 0,
            Realm = 1,
            Attribute = 2,
        }

        #endregion
    }

}
