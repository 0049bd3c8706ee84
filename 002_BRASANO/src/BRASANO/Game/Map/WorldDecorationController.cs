/*
 * Hides tree decorations that lie within a castle's radius or under a unit's cast.
 * RegisterDecoration scans an object for meshes classed as trees and takes each mesh's grandparent
 * as a decoration root. It turns the mesh into an invisible collider, hides roots near castles and
 * tracks the rest as visible. UpdateDataByUnit sphere-casts down over a unit and hides every
 * tracked root it hits, removing it from tracking so each root is hidden once. InitByEntry must
 * run first, since it creates the lookup collections and the radius table.
 */
using System;
using System.Collections.Generic;
using CommonUtility;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class WorldDecorationController : MonoBehaviour, IGameEntryComponent
    {
        /// <summary>
        /// Height above the unit from which the downward sphere cast starts.
        /// </summary>
        private const float _yOffset = 100f;
        /// <summary>
        /// Reused hit buffer; a cast reports at most 128 hits and ignores the rest.
        /// </summary>
        private RaycastHit[] _raycastCache = new RaycastHit[128];
        private List<IUnit> _castleUnitCache = new List<IUnit>();
        /// <summary>
        /// Names of objects that produced no decoration roots; later objects with the same name
        /// skip the mesh scan.
        /// </summary>
        private HashSet<string> _nonDecrobjectName;
        /// <summary>
        /// Roots that are currently shown and may still be hidden by a unit's cast.
        /// </summary>
        private HashSet<GameObject> _nonClassifiedDecorateData;
        /// <summary>
        /// For each registered object: whether its registration is active, and its decoration
        /// roots.
        /// </summary>
        private Dictionary<GameObject, (bool, List<GameObject>)> _decorateDataLookUp;
        /// <summary>
        /// Filled by InitializeUnitTypeToRadius; types not listed map to radius 0.
        /// </summary>
        private Dictionary<UnitType, float> _unitTypeToRadiusCache = new Dictionary<UnitType, float>();
        private MapEntry _mapEntry;
        /// <summary>
        /// Found once with FindObjectOfType and cached after that.
        /// </summary>
        private MapEntry MapEntry => _mapEntry ??= FindObjectOfType<MapEntry>();

        private void OnDestroy()
        {
        }

        public void InitByEntry(GameBaseEntry entry)
        {
            _nonClassifiedDecorateData = new HashSet<GameObject>();
            _decorateDataLookUp = new Dictionary<GameObject, (bool, List<GameObject>)>();
            _nonDecrobjectName = new HashSet<string>();
            InitializeUnitTypeToRadius();
        }

        public void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
        {
            if (callback != null)
                callback(this);
        }

        public void UpdateDataByUnit(Unit unit)
        {
            RayAndChangeDecorateData(unit);
        }

        private bool IsCenterInCastleRadius(List<IUnit> castles, Vector3 position, float radius)
        {
            foreach (var item in castles)
            {
                if (item.Transform == null)
                    continue;
                // The comparison is strict: with radius 10, a root at (6,0,8) and a castle at the
                // origin are exactly 10 apart, so the root is outside and stays visible.
                if (Vector3.Distance(item.Transform.position, position) < radius)
                    return true;
            }
            return false;
        }

        public void RegisterDecoration(GameObject decorateObj)
        {
            float radiusByUnitType = GetRadiusByUnitType(UnitType.Castle);
            MapEntry.UnitRoot?.GetUnitsByType(UnitType.Castle, _castleUnitCache);
            // An object registered before is re-evaluated from its cached roots instead of being
            // scanned again; an object whose registration is still active is logged as an error
            // and left unchanged.
            if (_decorateDataLookUp.TryGetValue(decorateObj, out var decorateData))
            {
                if (decorateData.Item1)
                {
                    CommonUtility.Debug.LogError("Already in use! WTF!!!", null);
                    return;
                }
                foreach (var item in decorateData.Item2)
                {
                    if (IsCenterInCastleRadius(_castleUnitCache, item.transform.position, radiusByUnitType))
                        item.SetActive(false);
                    else
                    {
                        item.SetActive(true);
                        _nonClassifiedDecorateData.Add(item);
                    }
                }
                _decorateDataLookUp[decorateObj] = (true, decorateData.Item2);
                return;
            }
            if (_nonDecrobjectName.Contains(decorateObj.name))
                return;
            var meshFilters = decorateObj.GetComponentsInChildren<MeshFilter>(true);
            if (meshFilters == null || meshFilters.Length == 0)
                return;
            var decorationList = new List<GameObject>();
            foreach (var item in meshFilters)
            {
                if (item.sharedMesh == null)
                    continue;
                // Only meshes classed as trees pass; mountain and unclassified meshes are skipped.
                var decorateType = GetTypeByColliderName(item.sharedMesh.name);
                if (decorateType == DecorationType.Mountain || decorateType == DecorationType.None)
                    continue;
                if (TryGetDecorateChildRoot(item.transform, out GameObject child_root))
                {
                    var root_name = child_root.name;
                    // Meshes whose grandparent has one of these names are skipped.
                    if (root_name == "MapChunk" || root_name == "RenderSystem") continue;
                    if (IsCenterInCastleRadius(_castleUnitCache, child_root.transform.position, radiusByUnitType))
                        child_root.SetActive(false);
                    else
                    {
                        child_root.SetActive(true);
                        _nonClassifiedDecorateData.Add(child_root);
                    }
                    decorationList.Add(child_root); //装饰物根节点
                    
                    // The mesh and its parent are made active and given a MeshCollider with the
                    // renderer off. The mesh is then invisible but can be hit by the sphere cast
                    // in RayAndChangeDecorateData.
                    item.transform.parent.gameObject.SetActive(true);
                    item.gameObject.SetActive(true);
                    item.GetOrAddComponent<MeshCollider>();
                    if (item.TryGetComponent<MeshRenderer>(out var renderer))
                    {
                        renderer.enabled = false;
                    }
                }
            }
            // An object with no roots is remembered by name so the scan is not repeated.
            if (decorationList.Count == 0)
            {
                _nonDecrobjectName.Add(decorateObj.name);
                return;
            }
            _decorateDataLookUp.Add(decorateObj, (true, decorationList));
        }

        /// <summary>
        /// 取消注册
        /// 调用者统一在流程执行的（ Release -> Clear ）后调用
        /// </summary>
        /// <param name="decorRoot"></param>
        public void UnregistDecoration(GameObject decorRoot)
        {
            if (!_decorateDataLookUp.TryGetValue(decorRoot, out var data))
            {
                return;
            }
            foreach (var decoItem in data.Item2)
            {
                _nonClassifiedDecorateData.Remove(decoItem);
            }
            data.Item2.Clear();
            _decorateDataLookUp.Remove(decorRoot);
        }

        /// <summary>
        /// 单件装饰品隐藏
        /// </summary>
        /// <param name="decorateObj"></param>
        public void DecorationHide(GameObject decorateObj)
        {
            // Only an active registration is handled. Its roots stop being tracked but keep their
            // current active state, and the cached roots stay for a later RegisterDecoration.
            if (!_decorateDataLookUp.TryGetValue(decorateObj, out var decorateData))
                return;
            if (!decorateData.Item1)
                return;
            foreach (var item in decorateData.Item2)
            {
                _nonClassifiedDecorateData.Remove(item);
            }
            _decorateDataLookUp[decorateObj] = (false, decorateData.Item2);
        }

        private void RayAndChangeDecorateData(Unit unit)
        {
            // The radius comes from the unit's info when it provides one, otherwise from the
            // per-type table, where an unlisted type gives 0. The cast below has no distance
            // limit.
            Vector3 rayOrigin = unit.transform.position + Vector3.up * _yOffset;
            float radius = 0f;
            var decorationRadiusInfo = unit.IInfo as IDecorationRadiusInfo;
            if (decorationRadiusInfo != null)
            {
                radius = decorationRadiusInfo.DecorationRadius;
            }
            else
            {
                radius = GetRadiusByUnitType(unit.Type);
            }
            // 射线投射
            int count = Physics.SphereCastNonAlloc(rayOrigin, radius, Vector3.down, _raycastCache);
            if (count == 0)
                return;
            // Each hit collider's grandparent is looked up, and only roots still tracked are
            // hidden. Because Remove returns true only once, each root is hidden once until it is
            // registered again.
            for (int i = 0; i < count; i++)
            {
                if (TryGetDecorateChildRoot(_raycastCache[i].transform, out GameObject child_root))
                {
                    if (_nonClassifiedDecorateData.Remove(child_root))
                        child_root.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Returns the grandparent of trans, the same level RegisterDecoration records as a root;
        /// returns false when either parent is missing.
        /// </summary>
        private bool TryGetDecorateChildRoot(Transform trans, out GameObject root)
        {
            root = null;
            var mainRoot = trans.parent;
            if (mainRoot == null) return false;
            var parent = mainRoot.parent;
            if (parent == null) return false;
            root = parent.gameObject;
            return true;
        }

        /// <summary>
        /// The first CollideType entry is checked first, so a name containing both markers counts
        /// as a mountain.
        /// </summary>
        private DecorationType GetTypeByColliderName(string name)
        {
            if (name.Contains(ChunkPrefabData.CollideType[0].Item1))
                return DecorationType.Mountain;
            if (name.Contains(ChunkPrefabData.CollideType[1].Item1))
                return DecorationType.Tree;
            return DecorationType.None;
        }
        
        private void InitializeUnitTypeToRadius()
        {
            // Resource and Cave share one setting; types not set here get 0 from
            // GetRadiusByUnitType.
            float GetRadius(int settingKey) => FormSystem.Table.CommonSettingsTable.GetValue(settingKey);
            _unitTypeToRadiusCache[UnitType.Castle] = GetRadius(CommonSettingsDefine.T125_CastleCoverDecorationRadius);
            _unitTypeToRadiusCache[UnitType.Resource] = GetRadius(CommonSettingsDefine.T126_ResourceNodeCoverDecorationRadius);
            _unitTypeToRadiusCache[UnitType.Cave] = GetRadius(CommonSettingsDefine.T126_ResourceNodeCoverDecorationRadius);
            _unitTypeToRadiusCache[UnitType.Fortress] = GetRadius(CommonSettingsDefine.T127_FortressDecorationRadius);
            _unitTypeToRadiusCache[UnitType.Bunker] = GetRadius(CommonSettingsDefine.T144_BunkerDecorationRadius);
        }

        private float GetRadiusByUnitType(UnitType type)
        {
            if (!_unitTypeToRadiusCache.TryGetValue(type, out var radius))
            {
                return 0f;
            }
            return radius;
        }
    }
}
