/*
 * Sets the _ShoreOffset float on the water renderer's shared material by GPU: -0.72 on Android
 * devices whose graphics device name contains Adreno, 0 elsewhere, or a typed value in debug mode.
 * Update compares the renderer's shared material with the cached mat and writes the offset only
 * when it has changed; Awake calls Update once so a material present at start is set before the
 * first frame. SwitchDebugMode toggles the _DEBUGMODE keyword and the mode, and SetShoreOffset
 * sets the debug value.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 遊戲的水面
/// </summary>
public class BRASANOWater : MonoBehaviour
{
    /// <summary>
    /// 離岸位移
    /// </summary>
    private const float SHORE_OFFSET_ADRENO = -0.72f;

    /// <summary>
    /// GPU型號
    /// </summary>
    public enum GPUModel
    {
        /// <summary>
        /// 預設
        /// </summary>
        Default = 0,

        /// <summary>
        /// Adreno
        /// </summary>
        Adreno = 1,

        /// <summary>
        /// 除錯模式
        /// </summary>
        Debug = 2,
    }

    private Renderer ren;

    private Material mat;

    private GPUModel gpuModel;

    private GPUModel GetGPUModel()
    {
        if (Application.platform == RuntimePlatform.Android && SystemInfo.graphicsDeviceName.Contains("Adreno"))
        {
            return GPUModel.Adreno;
        }
        else
        {
            return GPUModel.Default;
        }
    }

    void Awake()
    {
        gpuModel = GetGPUModel();

        ren = GetComponent<Renderer>();
        Update();
    }

    void Update()
    {
        // 沒有render，跳過
        if (!ren)
        {
            return;
        }

        // material切換
        if (mat != ren.sharedMaterial)
        {
            mat = ren.sharedMaterial;
            switch (gpuModel)
            {
                case GPUModel.Adreno:
                    mat.SetFloat("_ShoreOffset", SHORE_OFFSET_ADRENO);
                    break;
                case GPUModel.Debug:
                    mat.SetFloat("_ShoreOffset", debugShoreOffset);
                    break;
                default:
                    mat.SetFloat("_ShoreOffset", 0);
                    break;
            }
        }
    }

    /// <summary>
    /// 切換除錯輔助模式
    /// </summary>
    public void SwitchDebugMode()
    {
        // 確認render存在
        Renderer ren = GetComponent<Renderer>();
        if (!ren)
        {
            return;
        }

        // 切換除錯模式
        bool nowDebug = ren.sharedMaterial.IsKeywordEnabled("_DEBUGMODE");
        if (nowDebug)
        {
            ren.sharedMaterial.DisableKeyword("_DEBUGMODE");
        }
        else
        {
            ren.sharedMaterial.EnableKeyword("_DEBUGMODE");
        }

        // 切換GPU模式
        gpuModel = nowDebug ? GetGPUModel() : GPUModel.Debug;
    }

    /// <summary>
    /// 除錯時的岸邊偏移
    /// </summary>
    private float debugShoreOffset;

    /// <summary>
    /// 設定岸邊偏移
    /// </summary>
    /// <param name="textComp"></param>
    public void SetShoreOffset(InputField textComp)
    {
        // Text that does not parse as a float leaves the offset unchanged; parsing follows the
        // current culture's number format.
        if (float.TryParse(textComp.text, out float result))
        {
            debugShoreOffset = result;
            if(ren)
            {
                ren.sharedMaterial.SetFloat("_ShoreOffset", debugShoreOffset);
            }           
        }
    }
}
