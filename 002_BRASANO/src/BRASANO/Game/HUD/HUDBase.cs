/*
 * Base MonoBehaviour for HUDs bound to a map data object. AttachData runs subclass setup, stores
 * the data and registers propertyChangedHandler on it under a key made from the data Id and the
 * concrete HUD type, then refreshes everything; RecycleHUD undoes this. Property changes are
 * collected in _cacheChangedPropertyId, and an owner registered through RegisterDirtyAction is
 * told when a HUD has pending changes so it can later call ProcessChangedProperty. Other HUDs can
 * be linked as common HUDs, which are tracked in _commonHUDList and unregistered on recycle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CommonUtility;
using BRASANO.Game.Map;
using UnityEngine;
using Debug = CommonUtility.Debug;
namespace BRASANO.Game.HUD
{
    public abstract class HUDBase : MonoBehaviour
    {
        /// <summary>
        /// Templates created through CreateHUDComponentTemplate, kept in creation order.
        /// </summary>
        protected List<HUDComponentTemplateBase> _hudComponentTemplateList = new List<HUDComponentTemplateBase>();
        protected PropertyChangedEventHandler propertyChangedHandler;
        /// <summary>
        /// Ids of changed properties waiting for ProcessChangedProperty; being a set, repeated
        /// changes of one property are handled once.
        /// </summary>
        protected HashSet<int> _cacheChangedPropertyId = new HashSet<int>();
        protected HashSet<int> _executeCacheChangedPropertyId = new HashSet<int>();
        /// <summary>
        /// Invoked with this HUD when pending changes appear; only one action is held, and a new
        /// registration replaces the old one.
        /// </summary>
        protected Action<HUDBase> _propertyDirtyAction;
        protected List<HUDBase> _commonHUDList = new List<HUDBase>();
        protected ICommonHUDExtension _commonHUDExtension = null;
        
        protected abstract void InitObj();
        protected abstract void InitData(ICommonMapHUDData Data);
        public abstract ICommonMapHUDData GetData();
        protected abstract void RefreshAllHUD();
        
        protected string GetPropertyKey()
        {
            // Example: Id 42 on a subclass named CityHUD gives "42CityHUD". Each HUD type
            // therefore gets its own monitor slot on a data object, and registering the same key
            // again replaces the earlier handler.
            return GetData().Id + GetType().Name;
        }
        
        protected void CreateHUDComponentTemplate<U>(ref U setTemplate, Transform setParent, Vector3 pos = default, Vector3 scale = default) where U : HUDComponentTemplateBase
        {
            // The new template is also written back through ref, so the caller's field holds it.
            setTemplate = HUDComponentFactory.CreateTemplate<U>(setParent);
            SetHUDObjTransform(setTemplate.transform, pos, scale);
            _hudComponentTemplateList.Add(setTemplate);
        }

        protected void SetHUDObjTransform(Transform trans, Vector3 pos, Vector3 scale)
        {
            // A default (zero) argument is read as "not given", so Vector3.zero can never be set
            // as a scale; it becomes Vector3.one.
            if (pos.Equals(default))
            {
                trans.localPosition = Vector3.zero;
            }
            else
            {
                trans.localPosition = pos;
            }
            if (scale.Equals(default))
            {
                trans.localScale = Vector3.one;
            }
            else
            {
                trans.localScale = scale;
            }
        }

        public void AttachData(ICommonMapHUDData setData)
        {
            // Order matters: InitObj must set propertyChangedHandler and InitData must store the
            // data before both are used for the key and the monitor registration below. The data
            // must derive from MapHUDDataBase, otherwise the cast yields null and the call throws.
            InitObj();
            InitComponent();
            InitData(setData);
            (GetData() as MapHUDDataBase).RegisterPropertyMonitor(GetPropertyKey(), propertyChangedHandler);
            RefreshAllHUD();
        }
        
        protected virtual void InitComponent()
        {
            return;
        }

        public void RecycleHUD()
        {
            // Common HUDs are detached first because that loop reads GetData().Id, which
            // OnDetachData may clear.
            DetachAllCommonHUD();
            DetachData();
        }

        private void DetachData()
        {
            // The key is rebuilt from the current data, so it matches the one used in AttachData
            // only while the Id and the HUD type are unchanged.
            if (GetData() is MapHUDDataBase commonHUD)
            {
                commonHUD.RemovePropertyMonitor(GetPropertyKey(), propertyChangedHandler);
            }
            else
            {
                Debug.LogWarning("HUDBase DetachData Warning data is null");
            }
            OnDetachData();
        }

        protected virtual void OnDetachData()
        {
            return;
        }

        protected virtual void DetachAllCommonHUD()
        {
            if (_commonHUDList == null)
            {
                return;
            }
            foreach (var commonHUD in _commonHUDList)
            {
                WorldHUDManager.UnRegisterCommonHUD(GetData().Id, commonHUD);
            }
            _commonHUDList.Clear();
        }

        public void RegisterCommonExtension(ICommonHUDExtension commonHUDExtension)
        {
            _commonHUDExtension = commonHUDExtension;
        }
        
        public void AttachCommonHUD<U>(U commonHUD) where U : HUDBase
        {
            _commonHUDList.Add(commonHUD);
            HandleAttachCommonHUD(commonHUD);
        }

        protected virtual void HandleAttachCommonHUD(HUDBase commonHUD)
        {
            return;
        }

        public U DetachCommonHUD<U>() where U : HUDBase
        {
            // If several entries are of type U, the loop keeps the last one, and only that single
            // entry is removed.
            U findHUD = null;
            foreach (var commonHUD in _commonHUDList)
            {
                if (commonHUD is U t)
                {
                    findHUD = t;
                }
            }

            if (findHUD != null)
            {
                _commonHUDList.Remove(findHUD);
                return findHUD;
            }
            return null;
        }

        public void ActiveCommonHUD<U>(bool active) where U : HUDBase
        {
            // Without a registered extension the request is ignored.
            if (_commonHUDExtension == null)
            {
                return;
            }
            if (active)
            {
                _commonHUDExtension.AttachCommonHUD<U>(this);
            }
            else
            {
                _commonHUDExtension.DetachCommonHUD<U>(this);
            }
        }

        public void RegisterDirtyAction(Action<HUDBase> dirtyAction)
        {
            _propertyDirtyAction = dirtyAction;
            // Changes that arrived before registration would otherwise never be announced, since
            // the change handler only calls the action when the pending set goes from empty to
            // non-empty.
            if (_cacheChangedPropertyId.Count > 0)
            {
                _propertyDirtyAction?.Invoke(this);
            }
        }

        public void UnRegisterDirtyAction()
        {
            _propertyDirtyAction = null;
        }
        
        public virtual void ProcessChangedProperty()
        {
            return;
        }
    }
}
