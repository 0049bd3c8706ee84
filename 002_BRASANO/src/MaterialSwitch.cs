/*
 * Replaces the renderer's shared material with an entry of materials chosen by index.
 */
using UnityEngine;

/// <summary>
/// 材料開關
/// </summary>
public class MaterialSwitch : MonoBehaviour
{
    /// <summary>
    /// 材料陣列
    /// </summary>
    public Material[] materials;

    /// <summary>
    /// 渲染
    /// </summary>
    [SerializeField, HideInInspector]
    private Renderer ren;

    void OnEnable()
    {
        if (!ren)
        {
            ren = GetComponent<Renderer>();
        }
    }

    public void Switch(int index)
    {
        if (ren && materials.Length > 0)
        {
            // The index is clamped, so with three materials Switch(7) picks the last and
            // Switch(-1) the first; an empty array changes nothing.
            ren.sharedMaterial = materials[Mathf.Clamp(index, 0, materials.Length - 1)];
        }
    }
}
