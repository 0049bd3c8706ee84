/*
 * Camera controller for the PVP scene that forwards camera-look events to BRASANOCameraUtility and
 * keeps the render system's HLOD level in step with camera height. InitByEntry runs the base
 * setup, subscribes three handlers, hands the UI and main cameras to WorldHUDManager and starts
 * the HLOD height setup. ReleaseWithCallback removes the same handlers before the base release.
 * Touch input that the base class sets aside still drives edge-drag movement while units are
 * selected.
 */
using UnityEngine;
using Lean.Touch;
using BRASANO.Framework.Camera;
using BRASANO.Game.Map;
using System;

namespace BRASANO.Game.Camera
{
    public class PVPCameraController : CameraControllerBase
    {
        public UnityEngine.Camera WorldUICamera;

        WorldUnitSelectionController _worldUnitSelectionController;
        /// <summary>
        /// Fetched lazily from the entry and cached; while the lookup returns null it is retried on
        /// each access.
        /// </summary>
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

            EventNote.Add<CameraLookSetupData>((int)GameEvent.ZONE_CAMERA_LOOK_AT_POS, LookAtPosition);
            EventNote.Add<CameraLookSetupData>((int)GameEvent.ZONE_CAMERA_LOOK_AT_POS_IN_Y, LookAtPositionAtY);
            EventNote.Add<CameraLookSetupData>((int)GameEvent.ZONE_CAMERA_SCALE_TO_TARGET_Y_AND_POSITION, ScaleToTargetYAndPosition);

            WorldHUDManager.SetUICamera(WorldUICamera);
            WorldHUDManager.SetMainCamera(mainCamera);

            InitHLODDefaultHeight();
        }

        public override void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
        {
            // Removing with the same method groups registered in InitByEntry matches those
            // delegates, so a released controller gets no further events.
            EventNote.Remove<CameraLookSetupData>((int)GameEvent.ZONE_CAMERA_LOOK_AT_POS, LookAtPosition);
            EventNote.Remove<CameraLookSetupData>((int)GameEvent.ZONE_CAMERA_LOOK_AT_POS_IN_Y, LookAtPositionAtY);
            EventNote.Remove<CameraLookSetupData>((int)GameEvent.ZONE_CAMERA_SCALE_TO_TARGET_Y_AND_POSITION, ScaleToTargetYAndPosition);
            base.ReleaseWithCallback(callback);
        }

        void LookAtSelfEntity(ulong sId)
        {
        }

        /// <summary>
        /// Async void, so InitByEntry returns before this finishes. It waits until RenderSystem
        /// stops loading, then seeds the HLOD height from the floored camera Y (37.8 becomes 37).
        /// </summary>
        async void InitHLODDefaultHeight()
        {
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

        protected override void OnFingerSetIgnoreUseInput(LeanFinger finger)
        {
            if (worldUnitSelectionController == null)
            {
                return;
            }

            // Edge-drag moves the camera only with at least one unit selected; with no selection
            // controller or an empty selection the finger does nothing.
            if (worldUnitSelectionController.SelectedUnits.Count > 0)
            {
                DragEdgeMove(finger);
            }
        }

        protected override void OnCameraHeightChange(int posY)
        {
            RenderSystem.UpdateHLODHeight(posY);
        }
    }
}
