/*
 * Drives the battlefield camera on top of CameraControllerBase. InitByEntry subscribes UI look-at,
 * zoom and field-of-view events and hands both cameras to WorldHUDManager, and ReleaseWithCallback
 * removes the same four handlers before base cleanup. Threshold notifications keep the world UI
 * camera's field of view equal to the main camera's and push a fresh ground point and
 * world-to-clip matrix to the lobby window. Height changes feed the HLOD system and HUD scaling.
 */
using Lean.Touch;
using MainScript.UIFramework;
using BRASANO.Framework.Camera;
using BRASANO.Game.Map;
using UIFramework;
using UnityEngine;

namespace BRASANO.Game.Camera
{
    public class BattlefieldCameraController : CameraControllerBase
    {
        public UnityEngine.Camera WorldUICamera;

        private WorldUnitSelectionController _worldUnitSelectionController;
        /// <summary>
        /// Looked up lazily from the entry on first use; while the lookup returns null it is tried
        /// again on every access.
        /// </summary>
        private WorldUnitSelectionController worldUnitSelectionController
        {
            get
            {
                if (_worldUnitSelectionController == null)
                {
                    _worldUnitSelectionController = _entry.GetEntryComponent<WorldUnitSelectionController>();
                }
                return _worldUnitSelectionController;
            }
        }

        public override void InitByEntry(GameBaseEntry entry)
        {
            base.InitByEntry(entry);

            // Each Add here has a matching Remove in ReleaseWithCallback with the same method, so
            // keep the two lists in step when adding an event.
            EventNote.Add<CameraLookSetupData>(EventID.UI_CameraLookAtPosition, LookAtPosition);
            EventNote.Add<CameraLookSetupData>(EventID.UI_CameraLookAtPositionAtY, LookAtPositionAtY);
            EventNote.Add<CameraLookSetupData>(EventID.UI_CameraScaleToTargetY, ScaleToTargetYAndPosition);
            EventNote.Add(EventID.UI_UpdateCameraFieldOfView, UpdateCoordinate);

            WorldHUDManager.SetUICamera(WorldUICamera);
            WorldHUDManager.SetMainCamera(mainCamera);

            // Not awaited: InitByEntry returns at once, and the HLOD height is set later, once
            // RenderSystem reports that loading has finished.
            InitHLODDefaultHeight();
        }

        public override void ReleaseWithCallback(System.Action<IGameEntryComponent> callback = null)
        {
            EventNote.Remove<CameraLookSetupData>(EventID.UI_CameraLookAtPosition, LookAtPosition);
            EventNote.Remove<CameraLookSetupData>(EventID.UI_CameraLookAtPositionAtY, LookAtPositionAtY);
            EventNote.Remove<CameraLookSetupData>(EventID.UI_CameraScaleToTargetY, ScaleToTargetYAndPosition);
            EventNote.Remove(EventID.UI_UpdateCameraFieldOfView, UpdateCoordinate);

            base.ReleaseWithCallback(callback);
        }

        protected override void OnOverNotifyThreshold(CameraNotifyType notifyType)
        {
            base.OnOverNotifyThreshold(notifyType);

            // Copying the field of view before UpdateCoordinate keeps the UI camera given to
            // WorldHUDManager projecting the same way as the main camera.
            if (WorldUICamera.fieldOfView != mainCamera.fieldOfView)
            {
                WorldUICamera.fieldOfView = mainCamera.fieldOfView;
            }

            UpdateCoordinate();
        }

        /// <summary>
        /// The HLOD system is updated first, then listeners are told the HUD scale may need to
        /// change.
        /// </summary>
        protected override void OnCameraHeightChange(int posY)
        {
            RenderSystem.UpdateHLODHeight(posY);
            EventNote.Invoke(EventID.UI_NotifyHUDScaleChange);
        }

        protected override void OnFingerSetIgnoreUseInput(LeanFinger finger)
        {
            if (worldUnitSelectionController == null)
            {
                return;
            }

            // Edge-drag scrolling applies only while at least one unit is selected; with no
            // selection the finger is ignored.
            if (worldUnitSelectionController.SelectedUnits.Count > 0)
            {
                DragEdgeMove(finger);
            }
        }

        private async void InitHLODDefaultHeight()
        {
            await new UnityEngine.WaitUntil(() => {
                return !RenderSystem.IsLoading;
            });
            // Floored to an int, the same type OnCameraHeightChange receives; for example, y 35.7
            // gives 35.
            RenderSystem.UpdateHLODHeight(Mathf.FloorToInt(MainCameraTransform.position.y));
        }

        private void LookAtPosition(CameraLookSetupData setupData)
        {
            BRASANOCameraUtility.LookAtPosition(this, setupData);
        }

        private void LookAtPositionAtY(CameraLookSetupData setupData)
        {
            BRASANOCameraUtility.LookAtPositionAtY(this, setupData);
        }

        private void ScaleToTargetYAndPosition(CameraLookSetupData setupData)
        {
            BRASANOCameraUtility.ScaleToTargetYAndPosition(this, setupData);
        }

        private void UpdateCoordinate()
        {
            var forwardAtY = GetCameraForwardAtY(0);

            // The matrix is projection times view, so a world point is first moved into camera
            // space and then projected; swapping the order gives a wrong matrix. The forward point
            // is taken at y 0.
            UIUpdateCameraData newData = new UIUpdateCameraData()
            {
                CameraForwardPos = forwardAtY,
                WorldToClipMatrix = mainCamera.projectionMatrix * mainCamera.worldToCameraMatrix,
            };

            // Delivered only to the window named WndForm_Lobby.
            UISystem.SendUIEvent("WndForm_Lobby", UIEventID.UpdateCameraPosition, newData);
        }
    }

    /// <summary>
    /// Parameters for a look-at or zoom request raised through EventNote and passed on to
    /// BRASANOCameraUtility.
    /// </summary>
    public class CameraLookSetupData
    {
        public ulong SerialId = 0;
        public uint BuildingAreaId = 0;
        public Vector3 Position = Vector3.zero;
        /// <summary>
        /// Time defaults to -1, so UseTime is false unless a Time of 0 or more is set; 0 itself
        /// counts as timed.
        /// </summary>
        public bool UseTime { get { return Time >= 0; } }
        public float Time = -1f;
        public float Y;
        public bool Immediate;
        public System.Action Callback;
    }
}
