/*
 * Once at Awake, writes a phase into the graphic colour's blue channel from a sibling index,
 * staggering siblings. Index 3 with distance 0.1 gives 0.3; only the fractional part is kept, so
 * 1.3 wraps to 0.3. The three-component Color resets alpha to 1.
 */
using UnityEngine;
using UnityEngine.UI;

//UV流動，藉由vertex color .b來錯開時差
//需依賴 MegaFXV2 FXCompound Shader

public class UIFXABFlowVCSetter : MonoBehaviour
{
    [Header("Set UI color.b offset for FXCompound UI Shader.")]
    public float offsetDistance = 0.1f;

    [SerializeField, Header("Offset iterate by sibling index")]
    Transform offsetOrderTransform;

    [SerializeField]
    MaskableGraphic graphic;

    void Reset()
    {
        graphic = GetComponent<MaskableGraphic>();
    }

    void Awake()
    {
        float offset = (offsetOrderTransform == null ? transform : offsetOrderTransform).GetSiblingIndex() * offsetDistance;
        offset -= Mathf.Floor(offset);
        if (graphic)
        {
            graphic.color = new Color(graphic.color.r, graphic.color.g, offset);
        }
    }
}
