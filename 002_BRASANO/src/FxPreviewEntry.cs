/*
 * If a camera controller is assigned, Awake initializes it with no entry data and places its main
 * camera at a fixed local position.
 */
using UnityEngine;
using BRASANO.Game.Camera;

public class FxPreviewEntry : MonoBehaviour
{
    public MapCameraController cameraController;
    public void Awake()
    {
        if (cameraController != null)
        {
            cameraController.InitByEntry(null);
            cameraController.mainCamera.transform.localPosition = new Vector3(2325.508f, 1789.38f, 1676.243f);
        }

    }
}
