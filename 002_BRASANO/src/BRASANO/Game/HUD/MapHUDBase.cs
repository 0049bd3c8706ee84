/*
 * Typed layer of HUDBase for one data type T. InitObj runs once per instance: it hooks
 * HUDDataPropertyChanged as the change handler, lets subclasses build LOD parent objects and
 * templates, then adds an HLODElement given those parents by level. Data change notifications are
 * only recorded into the pending set, firing the dirty action on the first one;
 * ProcessChangedProperty later passes each pending id to HandleHUDDataChanged, and RefreshAllHUD
 * does the same for every public property of the data.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using CommonUtility;
using UnityEngine;
using Debug = CommonUtility.Debug;

namespace BRASANO.Game.HUD
{
    public abstract class MapHUDBase<T> : HUDBase where T : ICommonMapHUDData
    {
        protected T _data;
        protected List<GameObject> LOD0ParentObjList = new List<GameObject>();
        protected List<GameObject> LOD1ParentObjList = new List<GameObject>();
        protected List<GameObject> LOD2ParentObjList = new List<GameObject>();
        /// <summary>
        /// Set after the first InitObj, so reusing a pooled HUD through AttachData does not add a
        /// second HLODElement or rebuild templates.
        /// </summary>
        private bool _IsInitObjSuccess = false;

        protected abstract HLODGroupType SetLODGroupType { get; }
        protected abstract void InitTemplate();
        protected abstract void HandleHUDDataChanged(int propertyId);
        public override ICommonMapHUDData GetData()
        {
            return _data;
        }

        protected override void InitData(ICommonMapHUDData Data)
        {
            // Pending changes from earlier data are dropped. If Data is not a T, _data keeps its
            // previous value.
            _cacheChangedPropertyId.Clear();
            if (Data == null)
            {
                return;
            }
            if (Data is T d)
            {
                _data = d;
            }
        }
        
        protected override void InitObj()
        {
            if (_IsInitObjSuccess)
            {
                return;
            }
            propertyChangedHandler = HUDDataPropertyChanged;
            InitLODParent();
            InitTemplate();
            InitHLOD();
            _IsInitObjSuccess = true;
        }

        protected virtual void InitLODParent()
        {
            return;
        }

        protected void InitParentByPos(ref Transform setTrans, string setTransName, Vector3 pos = default, Vector3 scale = default)
        {
            setTrans = new GameObject(setTransName).transform;
            setTrans.SetParent(transform);
            SetHUDObjTransform(setTrans, pos, scale);
            setTrans.localRotation = Quaternion.Euler(0f, 0f, 0f);
            // The name must contain an underscore with LOD0, LOD1 or LOD2 as its second part; for
            // example "Icon_LOD1" goes to the LOD1 list and "Top_LOD2_Bar" to the LOD2 list.
            // Otherwise the object is still created and parented but joins no LOD list.
            string[] results = setTransName.Split('_');
            if (results.Length < 2)
            {
                Debug.LogError("Error : HUD Parent name wrong format");
                return;
            }
            switch (results[1])
            {
                case "LOD0":
                    LOD0ParentObjList.Add(setTrans.gameObject);
                    break;
                case "LOD1":
                    LOD1ParentObjList.Add(setTrans.gameObject);
                    break;
                case "LOD2":
                    LOD2ParentObjList.Add(setTrans.gameObject);
                    break;
                default:
                    Debug.LogError("Error : HUD Parent name wrong format");
                    break;
            }
        }

        private void InitHLOD()
        {
            // Relies on InitLODParent having filled the three lists, which InitObj ensures by
            // calling it first.
            var curElement = gameObject.AddComponent<HLODElement>();
            curElement.RegisterObjListToHLOD(SetLODGroupType, HLODLevel.LOD0, LOD0ParentObjList);
            curElement.RegisterObjListToHLOD(SetLODGroupType, HLODLevel.LOD1, LOD1ParentObjList);
            curElement.RegisterObjListToHLOD(SetLODGroupType, HLODLevel.LOD2, LOD2ParentObjList);
            curElement.InitCacheAndGroup(true);
            curElement.OnDisable();
            curElement.OnEnable();
        }

        protected override void OnDetachData()
        {
            _data = default(T);
            _cacheChangedPropertyId.Clear();
        }

        protected override void RefreshAllHUD()
        {
            if (_data == null)
            {
                Debug.LogError("Error : data null Init");
                return;
            }
            // Includes properties inherited from MapHUDDataBase such as Id and Position. A
            // property name missing from HUDDataTypeMapping logs an error and is handled as id 0.
            var propertyList = _data.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            foreach (var propertyInfo in propertyList)
            { 
                HandleHUDDataChanged(HUDDataTypeMapping.GetHUDDataPropertyId(propertyInfo.Name));
            }
        }

        private void HUDDataPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_data == null)
            {
                return;
            }
            // Notifications from any other data object this handler is still registered on are
            // ignored.
            if (!sender.Equals(_data))
            {
                return;
            }
            // Example: ids 6, 6, 7 arriving in a row invoke the dirty action once, on the first 6,
            // and leave {6, 7} pending. Later changes stay silent until ProcessChangedProperty
            // empties the set.
            if (!_cacheChangedPropertyId.Contains(e.PropertyId))
            {
                if (_cacheChangedPropertyId.Count <= 0)
                {
                    _propertyDirtyAction?.Invoke(this);
                }

                _cacheChangedPropertyId.Add(e.PropertyId);
            }
        }

        protected void ScheduleRefreshHUDFunc(Action<T> refreshFunc)
        {
            if (_data == null)
            {
                return;
            }
            
            if (refreshFunc != null)
            {
                refreshFunc(_data);
            }
        }

        public override void ProcessChangedProperty()
        {
            if (_cacheChangedPropertyId.Count <= 0)
            {
                return;
            }
            // Handlers iterate over a copy, so changes raised while handling add to
            // _cacheChangedPropertyId rather than to the set being enumerated.
            _executeCacheChangedPropertyId.Clear();
            _executeCacheChangedPropertyId.UnionWith(_cacheChangedPropertyId);
            foreach (var propertyId in _executeCacheChangedPropertyId)
            {
                HandleHUDDataChanged(propertyId);
            }
            _cacheChangedPropertyId.Clear();
        }
    }
}
