/*
 * Keeps the set of selected world units, an optional tap-selected unit and an optional camera
 * follow target. Changes that alter the set notify listeners with the live set rather than a copy,
 * and ClearAndAddSelectUnit notifies on every call. InitByEntry must run first: it stores the
 * entry used for camera calls, replaces the set and subscribes the HUD manager.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class WorldUnitSelectionController : MonoBehaviour, IGameEntryComponent
    {
        /// <summary>
        /// Listeners receive the same HashSet instance each time, so they also see later changes to
        /// it.
        /// </summary>
        private System.Action<HashSet<Unit>> OnSelectedUnitsChange;

        public Unit TapSelectUnit { get; private set; }

        private Unit _followTargetUnit { get; set; }
        private GameBaseEntry _entry { get; set; }

        public void InitByEntry(GameBaseEntry entry)
        {
            _entry = entry;
            SelectedUnits = new HashSet<Unit>();
            RegisterOnUnitSelectionUnitsChange(WorldHUDManager.OnUnitSelectionChanged);
        }

        public void ReleaseWithCallback(System.Action<IGameEntryComponent> callback = null)
        {
            callback?.Invoke(this);
        }

        public void RegisterOnUnitSelectionUnitsChange(System.Action<HashSet<Unit>> onSelectionUnitsChange)
        {
            OnSelectedUnitsChange += onSelectionUnitsChange;
        }

        public void RemoveOnUnitSelectionUnitsChange(System.Action<HashSet<Unit>> onSelectionUnitsChange)
        {
            OnSelectedUnitsChange -= onSelectionUnitsChange;
        }

        public void ClearAndAddSelectUnit(Unit unit, bool isSetTag = false)
        {
            // A unit already in the set keeps the current selection; otherwise a non-empty
            // selection is dropped first. For example, with {A, B}, passing C leaves {C}, while
            // passing A leaves {A, B}. Listeners are notified in both cases.
            if (!SelectedUnits.Contains(unit) && SelectedUnits.Count != 0)
            {
                // 取消跟随，取消TapMark
                _followTargetUnit = null;
                TapSelectUnit = null;
                SelectedUnits.Clear();
            }
            if (isSetTag)
                TapSelectUnit = unit;
            SelectedUnits.Add(unit);
            OnSelectedUnitsChange?.Invoke(SelectedUnits);
        }

        public void ClearSelectUnits()
        {
            if (SelectedUnits.Count == 0)
                return;
            // 取消跟随，取消TapMark
            _followTargetUnit = null;
            TapSelectUnit = null;
            SelectedUnits.Clear();
            OnSelectedUnitsChange?.Invoke(SelectedUnits);
        }

        public void AddSelectUnit(Unit unit, bool isTapSelect = false)
        {
            if (isTapSelect)
                TapSelectUnit = unit;
            // Notifies only when the unit is newly added; setting TapSelectUnit on its own does
            // not notify.
            if (SelectedUnits.Add(unit))
                OnSelectedUnitsChange?.Invoke(SelectedUnits);
        }

        public void AddSelectUnits(IEnumerable<Unit> units)
        {
            // Null units are skipped, and listeners are notified once for the whole batch, only if
            // the count grew.
            int srcCount = SelectedUnits.Count;
            foreach (var unit in units)
            {
                if (unit != null)
                {
                    SelectedUnits.Add(unit);
                }
            }
            if (srcCount != SelectedUnits.Count)
            {
                OnSelectedUnitsChange?.Invoke(SelectedUnits);
            }
        }

        public void RemoveSelectedUnit(Unit unit)
        {
            if (SelectedUnits.Remove(unit))
                OnSelectedUnitsChange?.Invoke(SelectedUnits);
            // The follow is cancelled even when the unit was not in the set.
            if (unit == _followTargetUnit)
                CancelFollowTargetUnit();
        }

        public void SetFollowTargetUnit(Unit unit)
        {
            // ClearSelectUnits resets _followTargetUnit, so the target is assigned only after the
            // clear and the add.
            ClearSelectUnits();
            AddSelectUnit(unit, true);
            _followTargetUnit = unit;
            _entry.cameraController.SetFollowTarget(unit.transform);
        }

        public void CancelFollowTargetUnit()
        {
            _followTargetUnit = null;
            _entry.cameraController.CancelFollowTarget();
        }

        public HashSet<Unit> SelectedUnits { get; private set; } = new HashSet<Unit>();
    }
}
