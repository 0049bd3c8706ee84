/*
 * Drives a cave's map object. It keeps a sphere collider sized from CaveUnitInfo and loads or
 * recycles the rendered building and its HUD as visibility changes. While the cave is collecting,
 * it refreshes the info's time percentage about once per second. A Stopwatch and a next-due
 * timestamp gate that refresh inside OnUpdateUnit; OnAttach and OnCaveUpdate start or stop the
 * timer based on Info.IsCollecting, and OnDetach stops it. The unit is always neutral and cannot
 * be attacked.
 */
using BRASANO.Game.HUD;
using UnityEngine;
using Game.Protobuf.Entity;

namespace BRASANO.Game.Map
{
    public class CaveUnit : Unit<CaveUnitInfo>, ICaveInfoReceiver
    {
        System.Diagnostics.Stopwatch _hudRefreshTimer = new System.Diagnostics.Stopwatch();
        const long _Hud_Refresh_Interval = 1000;


        /// <summary>
        /// Resolved on each access, and null when the unit has no Root or no World.
        /// </summary>
        WorldDecorationController decorationController
        {
            get
            {
                if (Root != null && Root.World != null)
                {
                    return Root.World.GetEntryComponent<WorldDecorationController>();
                }
                return null;
            }
        }


        #region Unit Values


        public override UnitRelationType Relation => UnitRelationType.Neutral;
        public override bool CanBeAttacked => false;
        /// <summary>
        /// Taps are ignored while the cave is collecting.
        /// </summary>
        public override bool Tapable => !Info.IsCollecting;

        #endregion


        #region Unit Life Cycle


        private SphereCollider _collider;
        private GameObject _renderedObject;
        /// <summary>
        /// Reuses an existing SphereCollider on the object or adds one. OnAttach and
        /// OnVisibilityChange rely on it being non-null.
        /// </summary>
        public override void Init(CaveUnitInfo info)
        {
            base.Init(info);
            _collider = gameObject.GetComponent<SphereCollider>();
            if (_collider == null)
            {
                _collider = gameObject.AddComponent<SphereCollider>();
            }
        }

        public override void OnUserInfoChange()
        {

        }



        public override void OnVisibilityChange(bool visible)
        {
            base.OnVisibilityChange(visible);
            // Showing takes a display element from the render system, parents it with a reset
            // transform, applies the stored climate, hooks HLOD events to this unit and registers
            // the cave HUD. Hiding disables the collider and recycles all of that.
            if (visible)
            {
                _collider.enabled = true;

                string assetPath = Info.Prefab;
                BuildingDisplayElement = RenderSystem.GetDisplayElement(assetPath, MapObjectAssetType.ResCollect);
                _renderedObject = BuildingDisplayElement.gameObject;
                _renderedObject.transform.SetParent(transform);
                _renderedObject.transform.Reset();

                BuildingDisplayElement?.SetDisplayByClimate(climateType);
                HLODElement = _renderedObject.GetComponent<HLODElement>();
                HLODElement.SetHLODEventReceiver(this);

                WorldHUDManager.RegisterMapHUD<CaveHUD>(Info.GetHUDData(), Transform, (caveHUD) => { caveHUD.InitExtension(); });
            }
            else
            {
                _collider.enabled = false;
                RecycleVisibleObj();
            }
        }

        protected override void OnAttach()
        {
            // The position is set before the climate lookup, which reads transform.position.
            Transform.SetPositionAndRotation(Info.Position, Quaternion.Euler(0, 0, 0));
            _collider.radius = Info.Radius;
            decorationController?.UpdateDataByUnit(this);
            climateType = Root.World.GetClimateByPos(transform.position);

            // 这里而非OnUserInfoChange与Attach时机一致或更早，如果在这里面调用Animation相关的话就不可靠了。
            if (Info.IsCollecting)
            {
                StartUpdateTimer();
            }
            else
            {
                StopUpdateTimer();
            }
        }

        protected override void OnDetach()
        {
            StopUpdateTimer();
            if (IsVisible)
            {
                RecycleVisibleObj();
            }
        }

        protected override void OnUpdateUnit()
        {
            // Refreshes once the running timer passes the due time, then schedules the next
            // refresh 1000 ms later. For example, after a restart the due time is 0, so the first
            // frame past 0 ms refreshes, and the next refresh waits until elapsed time passes that
            // moment plus 1000 ms.
            if (_hudRefreshTimer.IsRunning && _hudRefreshTimer.ElapsedMilliseconds > _nextHudRefreshTime)
            {
                Info.UpdateTimePercent();
                _nextHudRefreshTime = _hudRefreshTimer.ElapsedMilliseconds + _Hud_Refresh_Interval;
            }
        }
        /// <summary>
        /// Keeps the unit in every area whenever it has a Root, whatever the areaId.
        /// </summary>
        public override bool NeedReserveInArea(uint areaId)
        {
            return Root != null;
        }
        #endregion


        #region Cave Events


        public void OnCaveUpdate(CaveUpdateData updateInfo)
        {
            Info.Update(updateInfo);
            if (Info.IsCollecting)
            {
                StartUpdateTimer();
            }
            else
            {
                StopUpdateTimer();
            }
        }

        private long _nextHudRefreshTime = 0;
        void StartUpdateTimer()
        {
            // Restart zeroes the elapsed time, and resetting the due time to 0 makes the first
            // refresh happen on the next update after any time has passed.
            _hudRefreshTimer.Restart();
            _nextHudRefreshTime = 0;
        }

        public void StopUpdateTimer()
        {
            _hudRefreshTimer.Stop();
        }

        /// <summary>
        /// Returns the display element to the render system, drops the local references and
        /// unregisters the HUD keyed by the cave id.
        /// </summary>
        void RecycleVisibleObj()
        {
            RenderSystem.RecycleBuildingDisplayElement(BuildingDisplayElement);
            BuildingDisplayElement = null;
            _renderedObject = null;
            WorldHUDManager.UnRegisterMapHUD(Info.Id);
        }
        #endregion

    }
}
