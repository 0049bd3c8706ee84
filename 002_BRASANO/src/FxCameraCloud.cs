/*
 * Shows, fades and places a sky-cloud particle layer from the camera's height. Update returns
 * early until the camera's position changes. It then turns emission on at or above the emit height
 * and sets the renderer's tint alpha from a linear blend between two heights, using a shared
 * property block. While the renderer stays visible, it places the cloud object a fixed distance
 * ahead of the camera. If that point lies below the minimum height, it slides the cloud along the
 * view ray onto a horizontal floor plane.
 */
using UnityEngine;

public class FxCameraCloud : MonoBehaviour
{
    #region 針對天空雲片去修改，天空雲只出現在最高的那層

    [Header("雲影子與天空雲漸變的高度起點與終點")]
    public int blendLowPosition = 100;
    public int blendHighPosition = 300;

    [Header("天空雲開始產生的高度")]
    public int skyCloudEmitPosition = 100;

    [Header("天空雲距離攝影機的位置")]
    public int skyCloudDistanceFromCamera = 300;

    [Header("天空雲離地面最低的位置位置")]
    public int skyCloudLowestPosition = 100;

    [Header("元件設置")]
    [SerializeField]
    private ParticleSystem skyCloud;

    [SerializeField]
    private ParticleSystemRenderer skyCloudRenderer;

    [SerializeField]
    private Transform cameraTransform;

    private Transform transSkyCloud;
    private Vector3 camPos = new Vector3();

    private MaterialPropertyBlock cloudBlock;
    private int _TintColor;
    private Plane lowCloudPlane;

    private void Awake()
    {
        transSkyCloud = skyCloudRenderer.transform;
        cloudBlock = new MaterialPropertyBlock();
        _TintColor = Shader.PropertyToID("_TintColor");
        // The plane faces up at y = skyCloudLowestPosition and is built once, so its height is the
        // value the field holds at Awake.
        lowCloudPlane = new Plane(Vector3.up, Vector3.up * skyCloudLowestPosition);
    }

    private void Update()
    {
        if(cameraTransform == null || skyCloud == null)
        {
            return;
        }

        // Only position is compared, so turning the camera in place does not move the cloud until
        // the camera also moves.
        if (camPos == cameraTransform.position)
        {
            return;
        }

        camPos = cameraTransform.position;
        var emission = skyCloud.emission;
        emission.enabled = cameraTransform.position.y >= skyCloudEmitPosition;

        // 更新天空雲的透明度
        var progress = Mathf.Clamp01(Mathf.Max(0f, cameraTransform.position.y - blendLowPosition) / Mathf.Max(0.01f, Mathf.Abs(blendHighPosition - blendLowPosition)));
        // The alpha computed above maps height linearly, e.g. low 100, high 300, camera y 200
        // gives (200-100)/200 = 0.5; below 100 it is 0, above 300 it clamps to 1, and the 0.01
        // floor avoids dividing by zero when both heights are equal.
        cloudBlock.SetColor(_TintColor, new Color(1f, 1f, 1f, progress));
        skyCloudRenderer.SetPropertyBlock(cloudBlock);
        // A zero alpha hides the renderer, which also skips the repositioning below.
        skyCloudRenderer.enabled = (progress > 0f);

        var ray = new Ray(cameraTransform.position, cameraTransform.forward);

        if (skyCloudRenderer.gameObject.activeInHierarchy && skyCloudRenderer.enabled)
        {
            // TransformPoint works in the camera's local space, so this point sits
            // skyCloudDistanceFromCamera units along its forward axis, scaled by the camera
            // transform's scale.
            transSkyCloud.position = cameraTransform.TransformPoint(Vector3.forward * skyCloudDistanceFromCamera);
            if(transSkyCloud.position.y < skyCloudLowestPosition)
            {
                float enter = 0f;
                // Moves the cloud back along the line of sight to where it meets the floor plane,
                // e.g. a camera at y 150 looking down whose forward point would be at y 80 gets
                // the cloud placed at y 100 on the same ray.
                lowCloudPlane.Raycast(ray, out enter);
                Vector3 newPoint = ray.GetPoint(enter);
                transSkyCloud.position = newPoint;
            }
        }

        #endregion
    }
}
