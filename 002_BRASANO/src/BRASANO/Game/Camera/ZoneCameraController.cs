/*
 * Camera controller for the zone scene. Like the PVP controller, it routes look, look-at-Y and
 * scale requests through BRASANOCameraUtility and ties HLOD height to the camera. It also pushes
 * camera data to the lobby UI. InitByEntry registers six handlers and wires the UI camera into
 * WorldHUDManager and WorldTextManager; ReleaseWithCallback removes the same six before the base
 * release. When the camera passes a notify threshold, it syncs the UI camera's field of view,
 * refreshes the lobby coordinates and, outside quest stages, moves the render system's centre.
 * Height changes update HLOD and raise a post-process event.
 */
using UnityEngine;
using Lean.Touch;
using BRASANO.Framework.Camera;
using BRASANO.Game.Map;
using System;
using UIFramework;
using BRASANO.Game.Zone;
using DG.Tweening;
using System.Collections.Generic;

namespace BRASANO.Game.Camera
{
    public class ZoneCameraController : CameraControllerBase
    {
        public UnityEngine.Camera WorldUICamera;

        WorldUnitSelectionController _worldUnitSelectionController;
        WorldUnitSelectionController worldUnitSelectionController
        {
            get
            {
                if (_worldUnitSelectionController == null)
                    _worldUnitSelectionController = _entry.GetEntryComponent<WorldUnitSelectionController>();
                return _worldUnitSelectionController;
            }
        }

        public override void InitByEntry(GameBaseEntry entry)
        {
            base.InitByEntry(entry);

            EventNote.Add<CameraLookSetupData>((int)GameEvent.ZONE_LOOK_AT_SELF_ENTITY, LookAtSelfEntity);
            EventNote.Add<CameraLookSetupData>((int)GameEvent.ZONE_CAMERA_LOOK_AT_POS, LookAtPosition);
            EventNote.Add<CameraLookSetupData>((int)GameEvent.ZONE_CAMERA_LOOK_AT_POS_IN_Y, LookAtPositionAtY);
            EventNote.Add<CameraLookSetupData>((int)GameEvent.ZONE_CAMERA_SCALE_TO_TARGET_Y_AND_POSITION, ScaleToTargetYAndPosition);
            EventNote.Add((int)GameEvent.FINGER_DRAG_EDGE_MOVE_UPDATE_COORDINATE, UpdateCoordinate);
            EventNote.Add((int)WorldEvent.UPDATE_CAMERA_TEXTURE, GenerateTempMainCamTexture);

            WorldHUDManager.SetUICamera(WorldUICamera);
            WorldHUDManager.SetMainCamera(mainCamera);
            WorldTextManager.Instance.SetUICamera(WorldUICamera);

            InitHLODDefaultHeight();
        }

        public override void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
        {
            EventNote.Remove<CameraLookSetupData>((int)GameEvent.ZONE_LOOK_AT_SELF_ENTITY, LookAtSelfEntity);
            EventNote.Remove<CameraLookSetupData>((int)GameEvent.ZONE_CAMERA_LOOK_AT_POS, LookAtPosition);
            EventNote.Remove<CameraLookSetupData>((int)GameEvent.ZONE_CAMERA_LOOK_AT_POS_IN_Y, LookAtPositionAtY);
            EventNote.Remove<CameraLookSetupData>((int)GameEvent.ZONE_CAMERA_SCALE_TO_TARGET_Y_AND_POSITION, ScaleToTargetYAndPosition);
            EventNote.Remove((int)GameEvent.FINGER_DRAG_EDGE_MOVE_UPDATE_COORDINATE, UpdateCoordinate);
            EventNote.Remove((int)WorldEvent.UPDATE_CAMERA_TEXTURE, GenerateTempMainCamTexture);
            base.ReleaseWithCallback(callback);
        }

        protected override void OnOverNotifyThreshold(CameraNotifyType notifyType)
        {
            base.OnOverNotifyThreshold(notifyType);

            // Forward direction sampled at ground level (y = 0).
            Vector3 groundForwardDir = GetCameraForwardAtY(0);

            // Keeps the world UI camera's field of view equal to the main camera's so world-space
            // UI lines up with the scene. The assignment is skipped when they already match.
            if (WorldUICamera.fieldOfView != mainCamera.fieldOfView)
            {
                WorldUICamera.fieldOfView = mainCamera.fieldOfView;
            }

            UpdateCoordinate();

            // The render centre follows the camera only when the entry is a ZoneEntry that is not
            // a quest stage; any other entry type skips it.
            ZoneEntry zoneEntry = _entry as ZoneEntry;
            if (zoneEntry != null && !zoneEntry.IsQuestStage)
            {
                RenderSystem.UpdateCameraCenterPosition(groundForwardDir);
            }
        }

        protected override void OnCameraHeightChange(int posY)
        {
            RenderSystem.UpdateHLODHeight(posY);

            // Raised with no payload after every HLOD height update.
            EventNote.Invoke((int)GameEvent.LOW_POST_PROCESS_UPDATE);
        }

        protected override void OnFingerSetIgnoreUseInput(LeanFinger finger)
        {
            if (worldUnitSelectionController == null)
            {
                return;
            }

            if (worldUnitSelectionController.SelectedUnits.Count > 0)
            {
                DragEdgeMove(finger);
            }
        }

        void LookAtSelfEntity(CameraLookSetupData setupData)
        {
            ulong sId = setupData.SerialId;

            ModuleQueryAdapter.FindEntityType(sId, out _);
        }

        async void InitHLODDefaultHeight()
        {
            // Waits in the background until RenderSystem finishes loading, then sets HLOD height
            // from the floored camera Y; InitByEntry does not wait for it.
            await new WaitUntil(() => { return RenderSystem.IsLoading == false; });
            RenderSystem.UpdateHLODHeight(Mathf.FloorToInt(MainCameraTransform.position.y));
        }

        void LookAtPosition(CameraLookSetupData setupData)
        {
            BRASANOCameraUtility.LookAtPosition(this, setupData);
        }

        void LookAtPositionAtY(CameraLookSetupData setupData)
        {
            BRASANOCameraUtility.LookAtPositionAtY(this, setupData);
        }

        void ScaleToTargetYAndPosition(CameraLookSetupData setupData)
        {
            BRASANOCameraUtility.ScaleToTargetYAndPosition(this, setupData);
        }

        /// <summary>
        /// Sends this controller itself as the payload to the WndForm_Lobby window. It runs on
        /// threshold crossings and also on edge-drag coordinate events, so dragging refreshes the
        /// lobby display too.
        /// </summary>
        void UpdateCoordinate()
        {
            // 更新相机朝向及坐标信息
            UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.UpdateCameraPosition, this);
        }
    }
}
