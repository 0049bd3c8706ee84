/*
 * Static helpers that turn a camera-look request into calls on a CameraControllerBase, choosing an
 * instant or a smooth move. The request-based methods return early on a null controller or
 * request, then branch on Immediate and, for smooth moves, on UseTime to pick the overload that
 * takes an explicit duration. On the instant path the callback runs here, synchronously, right
 * after the move; on smooth paths it is handed to the controller. LookAtPositionWaitArrived wraps
 * the Vector3 overload as a coroutine that ends when that callback fires.
 */
using System;
using System.Collections;
using UnityEngine;
using BRASANO.Framework.Camera;

namespace BRASANO.Game.Camera
{
    public static class BRASANOCameraUtility
    {
        public static void LookAtPosition(CameraControllerBase cameraController, CameraLookSetupData setupData)
        {
            // A null controller or request drops the call silently, so the request's Callback
            // never runs.
            if (cameraController == null || setupData == null) return;
            if (setupData.Immediate)
            {
                cameraController.MoveTargetPositionToScreenCenter(setupData.Position);
                if (setupData.Callback != null)
                    setupData.Callback();
            }
            else
            {
                // Without UseTime, the overload with no duration is called, so Time is ignored and
                // the move's length is left to the controller.
                if (setupData.UseTime)
                    cameraController.MoveTargetPositionToScreenCenterSmoothlyByTime(setupData.Position, setupData.Time, setupData.Callback);
                else
                    cameraController.MoveTargetPositionToScreenCenterSmoothlyByTime(setupData.Position, setupData.Callback);
            }
        }
        /// <summary>
        /// Same branching as LookAtPosition, but every controller call also carries setupData.Y
        /// alongside Position.
        /// </summary>
        public static void LookAtPositionAtY(CameraControllerBase cameraController, CameraLookSetupData setupData)
        {
            if (cameraController == null || setupData == null) return;
            if (setupData.Immediate)
            {
                cameraController.MoveTargetPositionToScreenCenterAtY(setupData.Position, setupData.Y);
                if (setupData.Callback != null)
                    setupData.Callback();
            }
            else
            {
                if (setupData.UseTime)
                    cameraController.MoveTargetPositionToScreenCenterSmoothlyAndScaleToYByTime(setupData.Position, setupData.Y, setupData.Time, setupData.Callback);
                else
                    cameraController.MoveTargetPositionToScreenCenterSmoothlyAndScaleToYByTime(setupData.Position, setupData.Y, setupData.Callback);
            }
        }
        public static void LookAtPosition(CameraControllerBase cameraController, Vector3 position, bool immediate = false, Action callback = null)
        {
            if (cameraController == null) return;
            if (immediate)
            {
                cameraController.MoveTargetPositionToScreenCenter(position);
                if (callback != null)
                    callback();
            }
            else
            {
                cameraController.MoveTargetPositionToScreenCenterSmoothlyByTime(position, callback);
            }
        }
        /// <summary>
        /// The completion callback sets a captured flag that WaitUntil polls, so the coroutine ends
        /// only after the controller invokes the callback. With immediate true the callback runs
        /// before the first yield, so the wait ends at once. A null controller ends the coroutine
        /// without moving.
        /// </summary>
        public static IEnumerator LookAtPositionWaitArrived(CameraControllerBase cameraController, Vector3 position, bool immediate)
        {
            if (cameraController == null) { yield break; }

            bool arrived = false;
            BRASANOCameraUtility.LookAtPosition(cameraController, position, immediate, () =>
            {
                arrived = true;
            });

            yield return new WaitUntil(() => { return arrived; });

            yield break;
        }
        public static void ScaleToTargetYAndPosition(CameraControllerBase cameraController, CameraLookSetupData setupData)
        {
            if (cameraController == null || setupData == null) return;
            if (setupData.Immediate)
            {
                // The instant path is the same call LookAtPositionAtY makes; only the smooth paths
                // use the controller's ScaleToTargetYAndPosition.
                cameraController.MoveTargetPositionToScreenCenterAtY(setupData.Position, setupData.Y);
                if (setupData.Callback != null)
                    setupData.Callback();
            }
            else
            {
                if (setupData.UseTime)
                    cameraController.ScaleToTargetYAndPosition(setupData.Position, setupData.Y, setupData.Time, setupData.Callback);
                else
                    cameraController.ScaleToTargetYAndPosition(setupData.Position, setupData.Y, setupData.Callback);
            }
        }
    }
}
