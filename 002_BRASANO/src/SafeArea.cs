/*
 * Fits a RectTransform to the screen safe area. While enabled it takes normalized anchors from
 * SafeAreaManager and applies only the edges marked for fixing.
 */
using UnityEngine;
using UnityEngine.UI;

public class SafeArea : MonoBehaviour, ISafeArea
{
    //是否根据安全区域修改位置
    [SerializeField] private bool _fixTop = true;
    [SerializeField] private bool _fixBottom = true;
    [SerializeField] private bool _fixLeft = true;
    [SerializeField] private bool _fixRight = true;

    private RectTransform _rect;

    void Awake()
    {
        _rect = GetComponent<RectTransform>();
        if (_rect == null)
        {
            Debug.LogError("找不到自身RectTransform, SafeArea錯誤");
            return;
        }

        // Starts fully stretched over the parent, which is the same state an unfixed edge returns
        // to.
        _rect.anchorMin = Vector2.zero;
        _rect.anchorMax = Vector2.one;
    }

    void OnEnable()
    {
        SafeAreaManager.Register(this);
    }

    void OnDisable()
    {
        SafeAreaManager.UnRegister(this);
    }

    public void RefreshSafeArea(Vector2 anchorMin, Vector2 anchorMax)
    {
        if(_rect == null)
        {
            return;
        }

        // An unfixed edge is pushed back to the parent's border: with _fixBottom off, anchors
        // (0,0.05)-(1,0.95) become (0,0)-(1,0.95).
        if (!_fixTop)
        {
            anchorMax.y = 1;
        }
        if (!_fixBottom)
        {
            anchorMin.y = 0;
        }
        if (!_fixLeft)
        {
            anchorMin.x = 0;
        }
        if (!_fixRight)
        {
            anchorMax.x = 1;
        }
        
        _rect.anchorMin = anchorMin;
        _rect.anchorMax = anchorMax;
    }
}
