/*
 * Feeds a fixed sample list to an EnhancedScroller by registering itself as delegate and
 * reloading. The scroller then asks for 100 cells, each sized and built from the first cell view
 * entry in the setting.
 */
using UIFramework;
using UnityEngine;
using UnityEngine.UI;
using EnhancedUI;
using EnhancedUI.EnhancedScroller;

public class ScrollViewSampleController : MonoBehaviour, IEnhancedScrollerDelegate
{
    public EnhancedScroller scroller;
    public ScrollViewSetting setting;

    // Start is called before the first frame update
    void Start()
    {
        scroller.Delegate = this;
        scroller.ReloadData();
    }

    #region EnhancedScroller Handlers
    public int GetNumberOfCells(EnhancedScroller scroller)
    {
        return 100;
    }

    public float GetCellViewSize(EnhancedScroller scroller, int dataIndex)
    {
        return setting.cellViews[0].size;
    }

    public EnhancedScrollerCellView GetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex)
    {
        return scroller.GetCellView(setting.cellViews[0].prefab);
    }
    #endregion
}
