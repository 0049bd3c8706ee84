/*
 * Snapshot of an Image's sprite, material, color, raycast and mask settings, plus its
 * RectTransform and a caller-supplied path. The ImageAdvanced overload also records the type and
 * gray flag; the plain Image overload leaves AdvType at 0 and IsGray false.
 */
using UnityEngine;
using UnityEngine.UI;

public class ImageCacheInfo
{
    public string Path;
    public RectTransform rectTransform;

    //ImageAdvanced
    public Sprite SourceSprite;
    public Material Mat;
    public Color SourceColor;
    public bool SourceRaycastTarget;
    public Vector4 SourceRaycastPadding = Vector4.zero;
    public bool Maskable;
    public int AdvType;
    public bool IsGray; //是否为灰度图

    /// <summary>
    /// Overload choice follows the argument's static type, so an ImageAdvanced passed as Image
    /// lands here and loses its type and gray flag.
    /// </summary>
    public ImageCacheInfo(Image img, string fullPath)
    {
        SourceSprite = img.sprite;
        Mat = img.material;
        SourceColor = img.color;
        SourceRaycastTarget = img.raycastTarget;
        SourceRaycastPadding = img.raycastPadding;
        Maskable = img.maskable;
        rectTransform = img.GetComponent<RectTransform>();
        Path = fullPath;
    }
    public ImageCacheInfo(ImageAdvanced adv, string fullPath)
    {
        SourceSprite = adv.sprite;
        Mat = adv.material;
        SourceColor = adv.color;
        SourceRaycastTarget = adv.raycastTarget;
        SourceRaycastPadding = adv.raycastPadding;
        Maskable = adv.maskable;
        AdvType = adv.AdvType;
        IsGray = adv.IsGray;
        rectTransform = adv.GetComponent<RectTransform>();
        Path = fullPath;
    }
}
