/*
 * Offers five water quality presets; each sets whether the camDepth component is enabled and
 * passes the same material index to up to two MaterialSwitch components. HQ uses index 0 and is
 * the only preset that enables camDepth; MQ, LQ, ULQ and SULQ use 1 to 4. Awake applies HQ.
 */
using UnityEngine;

/// <summary>
/// 簡易水面切換
/// </summary>
public class SimpleWaterSwitch : MonoBehaviour
{
    /// <summary>
    /// 相機深度
    /// </summary>
    public CamDepth camDepth;
    /// <summary>
    /// 材料切換
    /// </summary>
    public MaterialSwitch matSwitch;
    /// <summary>
    /// 材料切換2
    /// </summary>
    public MaterialSwitch matSwitch2;

    void Awake()
    {
        WaterHQ();
    }

    /// <summary>
    /// 水面HQ
    /// </summary>
    public void WaterHQ()
    {
        // camDepth is used without a null check and must be assigned, while either material switch
        // may be left empty.
        camDepth.enabled = true;
        if (matSwitch)
        {
            matSwitch.Switch(0);
        }
        if(matSwitch2)
        {
            matSwitch2.Switch(0);
        }
    }

    /// <summary>
    /// 水面MQ
    /// </summary>
    public void WaterMQ()
    {
        camDepth.enabled = false;
        if (matSwitch)
        {
            matSwitch.Switch(1);
        }
        if (matSwitch2)
        {
            matSwitch2.Switch(1);
        }
    }

    /// <summary>
    /// 水面LQ
    /// </summary>
    public void WaterLQ()
    {
        camDepth.enabled = false;
        if (matSwitch)
        {
            matSwitch.Switch(2);
        }
        if (matSwitch2)
        {
            matSwitch2.Switch(2);
        }
    }

    /// <summary>
    /// 水面ULQ
    /// </summary>
    public void WaterULQ()
    {
        camDepth.enabled = false;
        if (matSwitch)
        {
            matSwitch.Switch(3);
        }
        if (matSwitch2)
        {
            matSwitch2.Switch(3);
        }
    }

    /// <summary>
    /// 水面SULQ
    /// </summary>
    public void WaterSULQ()
    {
        camDepth.enabled = false;
        if (matSwitch)
        {
            // Index 4 needs five materials; with fewer, MaterialSwitch clamps to its last one.
            matSwitch.Switch(4);
        }
        if (matSwitch2)
        {
            matSwitch2.Switch(4);
        }
    }
}
