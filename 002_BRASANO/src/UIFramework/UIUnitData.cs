/*
 * Wraps the map Unit currently shown in the UI, exposing its type, relation and world position. It
 * converts that position to a UI screen point using the camera given at construction. Update swaps
 * in a new unit or clears the wrapper on null, and HaveUnit and Id follow the unit.
 */
using BRASANO.Game.Map;
using UnityEngine;

namespace UIFramework
{
    public class UIUnitData : IUIData
    {
        public ulong Id
        {
            get;
            private set;
        }

#region Unit基本データ

        public Unit Unit;
        public bool HaveUnit;
        
        /// <summary>
        /// Type, Relation and WorldPos read Unit directly, so check HaveUnit first; only ScreenPos
        /// and EqualUnitType guard against a missing unit.
        /// </summary>
        public UnitType UnitType
        {
            get
            {
                return Unit.Type;
            }
        }
        
        public UnitRelationType Relation
        {
            get
            {
                return Unit.Relation;
            }
        }
        
        public Vector2 ScreenPos
        {
            get
            {
                return GetScreenPos();
            }
        }
        
        public Vector3 WorldPos
        {
            get
            {
                return Unit.IInfo.Position;
            }
        }

#endregion
        
        public UIUnitData(Camera mainCamera)
        {
            Unit = null;
            HaveUnit = false;
            Id = 0;
            _tmpUnitWorldPos = Vector3.zero;
            _mainCamera = mainCamera;
        }

        /// <summary>
        /// The camera stays null here and is passed as it is to the screen conversion.
        /// </summary>
        public UIUnitData()
        {
            Unit = null;
            HaveUnit = false;
            Id = 0;
            _tmpUnitWorldPos = Vector3.zero;
            _mainCamera = null;
        }

        public void Update(Unit unit)
        {
            if (unit == null)
            {
                Unit = null;
                HaveUnit = false;
                Id = 0;
                return;
            }
            
            Unit = unit;
            HaveUnit = true;
            Id = Unit.Id;
        }

        public bool EqualUnitType(UnitType unitType)
        {
            if (!HaveUnit)
            {
                return false;
            }
            return Unit.Type == unitType;
        }
        
        private Vector2 GetScreenPos()
        {
            if (Unit == null)
            {
                return Vector2.zero;
            }

            return UIUtility.WorldToUIScreenPosition(_mainCamera, UISystem.GetRootRectTransform(), WorldPos);
        }

        /// <summary>
        /// タイル同座標にUnitが移動したとき、服装がおかしくなるのでチェック
        /// </summary>
        public bool WorldPosHaveChange()
        {
            // Compares against the position cached at the last call and updates the cache, so each
            // move is reported once; the first call after construction returns true unless the
            // unit is at the origin.
            if (_tmpUnitWorldPos != Unit.IInfo.Position)
            {
                _tmpUnitWorldPos = Unit.IInfo.Position;
                return true;
            }
            return false;
        }
        
#region キャッシュ

        private Vector3 _tmpUnitWorldPos;

        private Camera _mainCamera;

#endregion
    }
}
