/*
 * Extension methods that show or hide a Canvas through its component flag; showing also activates
 * the GameObject, while hiding leaves it active.
 */
using UnityEngine;

public static class CanvasExtension
{
    /// <summary>
    /// This checks activeSelf, so a canvas under an inactive parent still reports as enabled.
    /// </summary>
    public static bool IsEnable(this UnityEngine.Canvas canvas)
    {
        // bug 判斷 canvas 沒有啟用的情況
        return canvas.gameObject.activeSelf && canvas.enabled;
    }

    public static void SetEnable(this UnityEngine.Canvas canvas, bool isEnable)
    {
        if (isEnable)
        {
            if (!canvas.gameObject.activeSelf)
            {
                canvas.gameObject.SetActive(true);
            }
            if (canvas.IsEnable())
            {
                return;
            }
            canvas.enabled = true;
        }
        else
        {
            if (!canvas.IsEnable())
            {
                return;
            }
            canvas.enabled = false;
        }
    }
}
