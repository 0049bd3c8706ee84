/*
 * Shrinks the area a camera renders into to a shared percentage of the screen size captured in
 * Awake. The size is held in static fields, so all instances and every caller of
 * SetResolutionPercent share one Width and Height. OnPreCull applies that size as a pixel rect
 * from the lower-left corner, and OnPostRender restores the full viewport.
 */
using UnityEngine;

public class CamereResoulution : MonoBehaviour
{
    private Camera _cam;

    public float Percent = 1f;
    private static int _width = 1920;
    private static int _height = 1080;
    private static int _defaultWidth = 1920;
    private static int _defaultHeight = 1080;
    private static float _percent = 1;

    public static int Width { get { return _width; } }
    public static int Height { get { return _height; } }

    void Awake()
    {
        _defaultWidth = Screen.width;
        _defaultHeight = Screen.height;
        _width = _defaultWidth;
        _height = _defaultHeight;
        _percent = 1;
        _cam = GetComponent<Camera>();
    }

    public static void SetResolutionPercent(float percent)
    {
        _percent = percent;
        // For example, a 1920x1080 screen at 0.5 gives 960x540; the cast truncates any fraction.
        _width = (int)(_defaultWidth * _percent);
        _height = (int)(_defaultHeight * _percent);
    }

    void OnValidate()
    {
        SetResolutionPercent(Percent);
    }

    void OnPreCull()
    {
        if (_cam != null)
        {
            _cam.pixelRect = new Rect(0, 0, Width, Height);
        }
    }

    void OnPostRender()
    {
        if (_cam != null)
        {
            _cam.rect = new Rect(0, 0, 1, 1);
        }
    }
}
