/*
 * Turns LeanTouch finger events into building selection in the city. Finger-down records the
 * building area under a lone finger, and any update with more than one finger clears that record.
 * Finger-up records the area under the lifted finger. A tap then calls SelectAndMoveToBuilding
 * when both ends hit the same area, or ClearSelectBuilding when neither end was over UI. The
 * handlers are attached to LeanTouch's static events in InitByEntry and stay attached until
 * ReleaseWithCallback removes them.
 */
using Lean.Touch;
using Selderen.CommandHandlerSystem;
using BRASANO.Framework;
using BRASANO.Framework.Camera;
using UIFramework;
using UnityEngine;

namespace BRASANO.Game.City
{
    public class CityTouchController : MonoBehaviour, IGameEntryComponent
    {
        /// <summary>
        /// Record of one gesture, filled between finger-down and finger-up.
        /// </summary>
        public struct TouchInfo
        {
            public BuildingUnitClickArea StartUnitArea;
            public BuildingUnitClickArea TargetUnitArea;
            public bool IsFingerDownOverUI;
            public bool IsFingerUpOverUI;

            public void Clear()
            {
                StartUnitArea = null;
                TargetUnitArea = null;
                IsFingerDownOverUI = false;
                IsFingerUpOverUI = false;
            }

            /// <summary>
            /// True only when both ends hit an area and their AreaId values match, so separate
            /// click areas sharing an AreaId also count. E.g. down on area 5 and up on area 5
            /// selects; up on area 7 or on nothing does not.
            /// </summary>
            public bool IsSelect
            {
                get
                {
                    if (StartUnitArea == null || TargetUnitArea == null)
                    {
                        return false;
                    }
                    return StartUnitArea.AreaId == TargetUnitArea.AreaId;
                }
            }

            /// <summary>
            /// Either end over UI stops a tap elsewhere from clearing the selection.
            /// </summary>
            public bool IsOverUI
            {
                get
                {
                    return IsFingerDownOverUI || IsFingerUpOverUI;
                }
            }
        }

        CameraControllerBase cameraController;

        BuildingManager buildingManager;

        /// <summary>
        /// A struct field, so Clear and the assignments below change it in place.
        /// </summary>
        TouchInfo _touchInfo;
        /// <summary>
        /// 初始化道具的方式
        /// </summary>
        public void InitByEntry(GameBaseEntry entry)
        {
            RegisterLeanTouchFunc();
            // cameraController supplies the camera for the ray and buildingManager applies the
            // selection; both come from the same entry.
            cameraController = entry.GetEntryComponent<CameraControllerBase>();
            buildingManager = entry.GetEntryComponent<BuildingManager>();
        }

        private void RegisterLeanTouchFunc()
        {
            LeanTouch.OnFingerDown += OnFingerDown;
            LeanTouch.OnFingerUp += OnFingerUp;
            LeanTouch.OnFingerSet += OnFingerSet;
        }

        public void ReleaseWithCallback(System.Action<IGameEntryComponent> callback = null)
        {
            RemoveLeanTouchFunc();
            if (callback != null)
            {
                callback(this);
            }
        }

        private void RemoveLeanTouchFunc()
        {
            LeanTouch.OnFingerDown -= OnFingerDown;
            LeanTouch.OnFingerUp -= OnFingerUp;
            LeanTouch.OnFingerSet -= OnFingerSet;
        }

        public void OnFingerDown(LeanFinger finger)
        {
            // Every new finger starts a fresh record; when LeanTouch already counts more than one
            // finger the record stays empty, so no selection follows.
            _touchInfo.Clear();
            //單點觸控，切換選擇對象
            if (LeanTouch.Fingers.Count <= 1)
            {
                _touchInfo.StartUnitArea = FindTargetUnitArea(finger); ;
                _touchInfo.IsFingerDownOverUI = UISystem.IsOverUI(finger);
            }
        }

        public void OnFingerSet(LeanFinger finger)
        {
            //超過兩個手指同時觸摸，取消選擇(不做任何切換)
            if (LeanTouch.Fingers.Count > 1)
            {
                // Clearing on every multi-finger update keeps a pinch or a two-finger drag from
                // ending as a selection, because IsSelect then lacks a StartUnitArea.
                _touchInfo.Clear();
            }
        }

        public void OnFingerUp(LeanFinger finger)
        {
            // Recorded before the tap check, so the record holds the latest finger-up even when it
            // is not a tap.
            _touchInfo.TargetUnitArea = FindTargetUnitArea(finger);
            _touchInfo.IsFingerUpOverUI = UISystem.IsOverUI(finger);

            // Drags and long presses end here without changing the selection.
            if (!finger.Tap)
            {
                return;
            }
            CommonUtility.Debug.Log("City Touch Up");
            //點擊不是從UI上開始，關閉行軍介面
            if (!finger.StartedOverGui)
            {
                UISystem.CloseUI("WndForm_BuildArmy_List");
            }


            //點到同一棟建築，則打開操作介面
            if (_touchInfo.IsSelect)
            {
                // Set only inside the teaching callback and read right after TriggerCloseEvent, so
                // it blocks the selection only when the callback ran before that call returned.
                bool selectBlock = false;
                var selectAreaId = _touchInfo.StartUnitArea.AreaId;
                //新手教學切換建築選擇
                TeachingSystem.TeachSystem.TriggerCloseEvent(TeachingSystem.TeachingCloseEvent.BuildingSelect, new TeachingSystem.TeachingCloseEventArg()
                {
                    BuildingSelectId = (int)selectAreaId
                }, (callbackArg) =>
                {
                    if (callbackArg is TeachingSystem.TeachingCloseEventCallbackArg)
                    {
                        var arg = (TeachingSystem.TeachingCloseEventCallbackArg)callbackArg;
                        // Blocks when the tutorial expects a different building from the one
                        // tapped.
                        selectBlock = arg.BuildingSelectId != selectAreaId;
                        CommonUtility.Debug.Log("CityTouchController, 建物點擊, " +
                        $"目標建物Id : {arg.BuildingSelectId}, " +
                        $"點擊建物Id : {selectAreaId}, " +
                        $"點擊阻擋 : {selectBlock}");
                    }
                });

                if (selectBlock)
                {
                    return;
                }
                buildingManager.SelectAndMoveToBuilding(selectAreaId);
            }
            else if (!_touchInfo.IsOverUI)
            {
                buildingManager.ClearSelectBuilding();
            }
        }

        /// <summary>
        /// 找出手指指向的建築區域
        /// </summary>
        /// <param name="finger"></param>
        /// <returns></returns>
        private BuildingUnitClickArea FindTargetUnitArea(LeanFinger finger)
        {
            //不接受點在UI上
            if (UISystem.IsOverUI(finger))
            {
                return null;
            }

            RaycastHit hit;
            // Physics.Raycast reports the nearest collider, so hitting a collider without
            // BuildingUnitClickArea gives null even when an area lies behind it.
            if (Physics.Raycast(finger.GetRay(cameraController.mainCamera), out hit))
            {
                var area = hit.collider.GetComponent<BuildingUnitClickArea>();
                if (area != null)
                {
                    return area;
                }
            }
            return null;
        }

    }
}
