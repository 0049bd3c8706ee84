using DG.Tweening;
using UnityEngine;

public static class CanvasGroupExtension
{
    private const float doFadeDuration = 0.4f;

    /// <summary>
    /// A group part-way through a fade has alpha below 1, so it reads as not enabled.
    /// </summary>
    public static bool IsEnable(this UnityEngine.CanvasGroup canvasGroup)
    {
        // bug 判斷 alpha
        return canvasGroup.gameObject.activeSelf && canvasGroup.alpha >= 1;
    }

    /// <summary>
    /// Zero duration makes both directions instant.
    /// </summary>
    public static void SetEnable(this UnityEngine.CanvasGroup canvasGroup, bool isEnable)
    {
        if (isEnable)
        {
            canvasGroup.FadeIn(0);
        }
        else
        {
            canvasGroup.FadeOut(0);
        }
    }

    /// <summary>
    /// 使用淡入功能，如果該canvasGroup alpha 本來就是 1，就沒有任何效果
    /// </summary>
    /// <param name="canvasGroup"></param>
    /// <param name="duration"></param>
    public static void FadeIn(this UnityEngine.CanvasGroup canvasGroup, float duration = doFadeDuration)
    {
        // Activated before the check, so the tween can run on an object that was inactive.
        if (!canvasGroup.gameObject.activeSelf)
        {
            canvasGroup.gameObject.SetActive(true);
        }
        if (canvasGroup.IsEnable())
        {
            return;
        }
        canvasGroup.DOKill();
        if (duration <= 0)
        {
            canvasGroup.alpha = 1;
            canvasGroup.interactable = true;
            canvasGroup.blocksRaycasts = true;
        }
        else
        {
            // Input is switched on only when the fade finishes, so a half-visible panel takes no
            // touches.
            canvasGroup.DOFade(1, duration).OnComplete(delegate
            {
                canvasGroup.interactable = true;
                canvasGroup.blocksRaycasts = true;
            });
        }
    }

    /// <summary>
    /// 使用淡出功能，如果該canvasGroup alpha 本來就是 0，就沒有任何效果
    /// </summary>
    /// <param name="canvasGroup"></param>
    /// <param name="duration"></param>
    public static void FadeOut(this UnityEngine.CanvasGroup canvasGroup, float duration = doFadeDuration)
    {
        // Only a group already hidden (inactive or at alpha 0) is left as it is. One still fading
        // in has its fade stopped and fades out from where it is.
        if (!canvasGroup.gameObject.activeSelf || canvasGroup.alpha <= 0)
        {
            return;
        }
        canvasGroup.DOKill();
        // Input is cut before the fade starts. The GameObject stays active at alpha 0.
        canvasGroup.interactable = false;
        canvasGroup.blocksRaycasts = false;
        if (duration <= 0)
        {
            canvasGroup.alpha = 0;
        }
        else
        {
            canvasGroup.DOFade(0, duration);
        }
    }

    /// <summary>
    /// 透過將 alpha 設置成 0 跟 1，來操作 canvas group
    /// </summary>
    /// <param name="canvasGroup"></param>
    /// <param name="active"></param>
    public static void SetActiveWithAlpha(this UnityEngine.CanvasGroup canvasGroup, bool active)
    {
        // 不改變 activeSelf, 取而代之是透過 alpha 控制 canvasGroup enable

        canvasGroup.alpha = active ? 1 : 0;
    }
}
