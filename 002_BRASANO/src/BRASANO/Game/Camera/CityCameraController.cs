/*
 * Controls the city camera. After base setup it gives the city HUD its UI camera, waits for
 * rendering to finish loading, and records the starting height for HLOD and the guide system. Only
 * then does it subscribe to look-at, zoom and browser-ready events. Every look-at entry point
 * first shifts the target along z with GetModifyPosition at the current camera height, then hands
 * it to BRASANOCameraUtility or the base move methods. Height changes go to CameraHeightChange
 * subscribers and to HLOD.
 */
using MainScript;
using BRASANO.Framework.Camera;
using BRASANO.Game.City;
using UnityEngine;

namespace BRASANO.Game.Camera
{
    public class CityCameraController : CameraControllerBase
    {
        public delegate void CameraHeightChanged(int height);

        public UnityEngine.Camera cityUICamera;
        /// <summary>
        /// Raised from OnCameraHeightChange with the new height, before the HLOD update.
        /// </summary>
        public event CameraHeightChanged CameraHeightChange;

        public override async void InitByEntry(GameBaseEntry entry)
        {
            base.InitByEntry(entry);

            // The HUD camera is set only when SingletonBase.CheckLoaded() is true; otherwise this
            // step is skipped and not tried again.
            if (SingletonBase.CheckLoaded())
            {
                CityHUDManager.Instance.SetUICamera(cityUICamera);
            }

            // InitByEntry is async void, so the caller continues at once. The subscriptions below
            // exist only after loading ends, and events raised before then are not received.
            await new UnityEngine.WaitUntil(() => {
                return !RenderSystem.IsLoading;
            });

            RenderSystem.UpdateHLODHeight(Mathf.FloorToInt(MainCameraTransform.position.y));

            GuidingSystem.GuideSystem.SetOriginCityCameraHeight(MainCameraTransform.position.y);

            EventNote.Add<CameraLookSetupData>(EventID.UI_CameraLookAtPosition, LookAtPosition);
            EventNote.Add<CameraLookSetupData>(EventID.UI_CameraLookAtPositionAtY, LookAtPositionAtY);
            EventNote.Add<CameraLookSetupData>(EventID.UI_CameraScaleToTargetY, ScaleToTargetYAndPosition);
            EventNote.Add(EventID.City_ZFBrowserInitComplete, GenerateTempMainCamTexture);
        }

        public override void ReleaseWithCallback(System.Action<IGameEntryComponent> callback = null)
        {
            EventNote.Remove<CameraLookSetupData>(EventID.UI_CameraLookAtPosition, LookAtPosition);
            EventNote.Remove<CameraLookSetupData>(EventID.UI_CameraLookAtPositionAtY, LookAtPositionAtY);
            EventNote.Remove<CameraLookSetupData>(EventID.UI_CameraScaleToTargetY, ScaleToTargetYAndPosition);
            EventNote.Remove(EventID.City_ZFBrowserInitComplete, GenerateTempMainCamTexture);

            // Resets the HLOD height to 0 when the city camera is released, before base cleanup.
            RenderSystem.UpdateHLODHeight(0);

            base.ReleaseWithCallback(callback);
        }

        public void MoveTargetBuildingPositionToScreenCenter(Vector3 buildingPos, System.Action callback = null)
        {
            MoveTargetPositionToScreenCenterSmoothlyByTime(GetModifyPosition(buildingPos, cameraTranslateTransform.position.y), callback);
        }

        public void MoveTargetBuildingPositionToScreenCenterAtY(Vector3 buildingPos, float y, System.Action callback = null)
        {
            MoveTargetPositionToScreenCenterSmoothlyAndScaleToYByTime(GetModifyPosition(buildingPos, cameraTranslateTransform.position.y), y, callback);
        }

        public void LookAtPosition(CameraLookSetupData setupData)
        {
            // Writes the shifted position back into setupData, so the caller's object changes as
            // well.
            setupData.Position = GetModifyPosition(setupData.Position, cameraTranslateTransform.position.y);
            BRASANOCameraUtility.LookAtPosition(this, setupData);
        }

        public void LookAtPositionAtY(CameraLookSetupData setupData)
        {
            setupData.Position = GetModifyPosition(setupData.Position, cameraTranslateTransform.position.y);
            BRASANOCameraUtility.LookAtPositionAtY(this, setupData);
        }

        public void ScaleToTargetYAndPosition(CameraLookSetupData setupData)
        {
            setupData.Position = GetModifyPosition(setupData.Position, cameraTranslateTransform.position.y);
            BRASANOCameraUtility.ScaleToTargetYAndPosition(this, setupData);
        }

        protected override void OnCameraHeightChange(int newY)
        {
            CameraHeightChange?.Invoke(newY);
            RenderSystem.UpdateHLODHeight(newY);
        }

        private Vector3 GetModifyPosition(Vector3 targetPosition, float cameraY)
        {
            // Ray through the middle of the viewport, used here only for its direction.
            var centerRay = mainCamera.ViewportPointToRay(new Vector3(0.5f, 0.5f, 0f));

            var viewCenterPos = GetCameraForwardAtY(targetPosition, cameraY);
            // Stepping from viewCenterPos along the view direction by y divided by direction.y
            // lands on y 0, and df is how far that point's z lies from the target's z. Example:
            // viewCenterPos (0,10,20) and direction (0,-0.5,0.5) give a factor of -20 and the
            // point (0,0,30); a target z of 25 gives df 5.
            var df = (viewCenterPos - centerRay.direction * (viewCenterPos.y / centerRay.direction.y)).z - targetPosition.z;

            // Only z moves; the target's x and y are kept. In the example above the result has z
            // 20.
            return targetPosition - new Vector3(0, 0, df);
        }
    }
}
