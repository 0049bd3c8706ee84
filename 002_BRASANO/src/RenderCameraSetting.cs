/*
 * Awake takes this object's Camera in place of the serialized one. Start then registers it with
 * the UI blur profile as RenderSystem's main camera, and skips this when there is no Camera.
 */
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

public class RenderCameraSetting : MonoBehaviour
{
    [SerializeField]
    PostProcessProfile _uiBlur;

    [SerializeField]
    Camera _cam;
    void Awake()
    {
        _cam = GetComponent<Camera>();
    }

    void Start()
    {
        if(_cam != null)
        {
            RenderSystem.SetNowMainCam(_cam,_uiBlur);
        }
    }
}
