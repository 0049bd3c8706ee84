/*
 * Controls the world map camera. InitByEntry subscribes UI look-at, self-unit, field-of-view and
 * browser-ready handlers, registers the cameras with WorldHUDManager and WorldTextManager, and
 * sets the HLOD height once rendering finishes loading. ReleaseWithCallback removes the same six
 * handlers and resets HLOD to 0. Each look-at handler moves the camera through
 * BRASANOCameraUtility and then closes the realm map window. Threshold notifications sync the UI
 * camera's field of view and send throttled coordinate updates to the lobby window. Except for
 * smooth moves, they also report the camera's ground point to the network and render systems.
 */
using Lean.Touch;
using MainScript.UIFramework;
using BRASANO.Framework.Camera;
using BRASANO.Game.Map;
using UIFramework;
using UnityEngine;

namespace BRASANO.Game.Camera
{
    public class MapCameraController : CameraControllerBase
    {
        public UnityEngine.Camera worldUICamera;

        /// <summary>
        /// Time.frameCount of the previous OnOverNotifyThreshold call, used to detect repeated
        /// calls within one frame.
        /// </summary>
        private int _lastFrame;

        /// <summary>
        /// Counts calls after the first in the current frame; it is reset to 0 on the first call of
        /// each new frame.
        /// </summary>
        private int _oneFrameNotifyCount;
        /// <summary>
        /// Starts at 2. It is replaced from GameSetting when that setting exists, but only on a
        /// repeated call within a frame.
        /// </summary>
        private int _oneFrameNotifyMaxCount = 2;

        private WorldUnitSelectionController _worldUnitSelectionController;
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

        public override async void InitByEntry(GameBaseEntry entry)
        {
            base.InitByEntry(entry);

            EventNote.Add<CameraLookSetupData>(EventID.UI_CameraLookAtSelfUnit, LookAtSelfUnit);
            EventNote.Add<CameraLookSetupData>(EventID.UI_CameraLookAtPosition, LookAtPosition);
            EventNote.Add<CameraLookSetupData>(EventID.UI_CameraLookAtPositionAtY, LookAtPositionAtY);
            EventNote.Add<CameraLookSetupData>(EventID.UI_CameraScaleToTargetY, ScaleToTargetYAndPosition);
            EventNote.Add(EventID.UI_UpdateCameraFieldOfView, UpdateCoordinate);
            EventNote.Add(EventID.City_ZFBrowserInitComplete, GenerateTempMainCamTexture);
            
            WorldHUDManager.SetUICamera(worldUICamera);
            WorldHUDManager.SetMainCamera(mainCamera);
            WorldTextManager.Instance.SetUICamera(worldUICamera);

            // The handlers above are already live during this wait; only the HLOD height waits for
            // loading to end.
            await new UnityEngine.WaitUntil(() => {
                return !RenderSystem.IsLoading;
            });

            RenderSystem.UpdateHLODHeight(Mathf.FloorToInt(MainCameraTransform.position.y));
        }

        public override void ReleaseWithCallback(System.Action<IGameEntryComponent> callback = null)
        {
            EventNote.Remove<CameraLookSetupData>(EventID.UI_CameraLookAtSelfUnit, LookAtSelfUnit);
            EventNote.Remove<CameraLookSetupData>(EventID.UI_CameraLookAtPosition, LookAtPosition);
            EventNote.Remove<CameraLookSetupData>(EventID.UI_CameraLookAtPositionAtY, LookAtPositionAtY);
            EventNote.Remove<CameraLookSetupData>(EventID.UI_CameraScaleToTargetY, ScaleToTargetYAndPosition);
            EventNote.Remove(EventID.UI_UpdateCameraFieldOfView, UpdateCoordinate);
            EventNote.Remove(EventID.City_ZFBrowserInitComplete, GenerateTempMainCamTexture);

            RenderSystem.UpdateHLODHeight(0);

            base.ReleaseWithCallback(callback);
        }

        /// <summary>
        /// Only castles are handled; any other unit type leaves the camera where it is.
        /// </summary>
        private void LookAtSelfUnit(CameraLookSetupData setupData)
        {
            // If the serial's type cannot be found, the request is treated as a castle and falls
            // back to the player's own castle.
            if (!ModuleQueryAdapter.FindEntityType(setupData.SerialId, out UnitType unitType))
            { ModuleQueryAdapter.MyCastleSerial(); unitType = UnitType.Castle; }
            switch (unitType)
            {
                case UnitType.Castle:
                    // The target position is replaced by the castle's position; if the castle info
                    // is unavailable, nothing happens.
                    if (ModuleQueryAdapter.TryGetMyCastleUnitInfo(out CastleUnitInfo castleInfo))
                    {
                        setupData.Position = castleInfo.Position;
                        BRASANOCameraUtility.LookAtPosition(this, setupData);
                    }
                    break;
                default:
                    break;
            }
        }

        private void LookAtPosition(CameraLookSetupData setupData)
        {
            BRASANOCameraUtility.LookAtPosition(this, setupData);

            // Runs after BRASANOCameraUtility returns, so the realm map window is closed whatever
            // timing the request asked for.
            NotifyUILookAtPosition(setupData.Position);
        }

        private void LookAtPositionAtY(CameraLookSetupData setupData)
        {
            BRASANOCameraUtility.LookAtPositionAtY(this, setupData);

            NotifyUILookAtPosition(setupData.Position);
        }

        private void ScaleToTargetYAndPosition(CameraLookSetupData setupData)
        {
            BRASANOCameraUtility.ScaleToTargetYAndPosition(this, setupData);

            NotifyUILookAtPosition(setupData.Position);
        }

        private void UpdateCoordinate()
        {
            var forwardAtY = GetCameraForwardAtY(0);

            UIUpdateCameraData newData = new UIUpdateCameraData()
            {
                CameraForwardPos = forwardAtY,
                WorldToClipMatrix = mainCamera.projectionMatrix * mainCamera.worldToCameraMatrix,
            };

            UISystem.SendUIEvent("WndForm_Lobby", UIEventID.UpdateCameraPosition, newData);
        }
        private void NotifyUILookAtPosition(Vector3 targetPos)
        {
            // Closing the realm map window is the UI's response to every look-at request made
            // through these handlers.
            UISystem.CloseUI("WndForm_RealmMap");
        }

        protected override void OnOverNotifyThreshold(CameraNotifyType notifyType)
        {
            base.OnOverNotifyThreshold(notifyType);

            if (worldUICamera.fieldOfView != mainCamera.fieldOfView)
            {
                worldUICamera.fieldOfView = mainCamera.fieldOfView;
            }

            // Throttle: the first call in a frame resets the count and always updates. Later calls
            // in that frame increment the count and update only while it is at most the max. With
            // a max of 2, calls 1, 2 and 3 update and call 4 onward does not, so there are up to
            // max+1 updates per frame.
            int curFrame = Time.frameCount;
            bool isSameFrame = (curFrame == _lastFrame);
            _lastFrame = curFrame;

            if (isSameFrame)
            {
                _oneFrameNotifyCount++;

                if (ClientSystem.GameConfig.GameSetting != null)
                {
                    _oneFrameNotifyMaxCount = ClientSystem.GameConfig.GameSetting.MapCameraOneFrameNotifyMaxCount;
                }

                if (_oneFrameNotifyCount <= _oneFrameNotifyMaxCount)
                {
                    UpdateCoordinate();
                }
            }
            else
            {
                _oneFrameNotifyCount = 0;
                UpdateCoordinate();
            }

            // Smooth moves stop here, after the coordinate update but before the network block
            // update and the render center update.
            if (notifyType == CameraNotifyType.MoveSmoothly)
            {
                return;
            }

            // The ground point at y 0 is sent as an x/z pair for block updates and as a full
            // vector to the render system.
            var forwardAtY = GetCameraForwardAtY(0);
            NetSystem.C2M_BlockUpdate(new UnityEngine.Vector2(forwardAtY.x, forwardAtY.z));
            RenderSystem.UpdateCameraCenterPosition(forwardAtY);
        }

        protected override void OnCameraHeightChange(int newY)
        {
            RenderSystem.UpdateHLODHeight(newY);
            EventNote.Invoke(EventID.UI_NotifyHUDScaleChange);
        }

        protected override void OnFingerSetIgnoreUseInput(LeanFinger finger)
        {
            if(worldUnitSelectionController == null)
            {
                return;
            }

            // Edge-drag applies only while units are selected; the lookup above is tried again on
            // each call while it is null.
            if(worldUnitSelectionController.SelectedUnits.Count > 0)
            {
                DragEdgeMove(finger);
            }
        }
    }

    /// <summary>
    /// Payload for UIEventID.UpdateCameraPosition: the camera's ground point at y 0 and the
    /// projection-times-view matrix, built fresh on each UpdateCoordinate call.
    /// </summary>
    public class UIUpdateCameraData
    {
        public Vector3 CameraForwardPos;
        public Matrix4x4 WorldToClipMatrix;
    }
}
