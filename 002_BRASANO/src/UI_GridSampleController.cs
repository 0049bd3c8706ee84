/*
 * Lays a flat list of numbers out as rows of a grid in an EnhancedScroller. Start reads the row
 * size, the prefab and the per-row slot count from the first setting entry. It then fills the list
 * with 1..fakeDataCount and reloads. Each row is a CellViewGroup whose slots show the items
 * starting at row index times slot count; slots past the end are hidden.
 */
using System.Collections.Generic;
using UIFramework;
using UnityEngine;
using UnityEngine.UI;
using EnhancedUI;
using EnhancedUI.EnhancedScroller;

public class CellViewSample : EnhancedScrollerCellView
{
}

public class CellViewGroup : EnhancedScrollerCellView
{
    public GridCellView[] grids;

    public void SetData(ref List<int> data, int startIdx)
    {
        for (int i = 0; i < grids.Length; i++)
        {
            // With 100 items and 3 slots, row 33 starts at 99. Slot 0 shows item 99, while slots 1
            // and 2 get -1 and are hidden.
            grids[i].SetData(startIdx + i < data.Count ? data[startIdx + i] : -1);
        }
    }
}

public class GridCellView : MonoBehaviour
{
    public void SetData(int data)
    {
        gameObject.SetActive(data != -1);
    }
}

public class GridSampleController : MonoBehaviour, IEnhancedScrollerDelegate
{
    public EnhancedScroller scroller;
    public ScrollViewSetting setting;

    public int fakeDataCount = 100;

    private List<int> fakeDatas = new List<int>();

    private float _cellViewSize;
    private EnhancedScrollerCellView _cellViewPrefab;
    private int _cellViewGridCount;

    // Start is called before the first frame update
    void Start()
    {
        scroller.Delegate = this;
        _cellViewSize = setting.cellViews[0].size;
        _cellViewPrefab = setting.cellViews[0].prefab;
        _cellViewGridCount = setting.cellViews[0].childCount;

        for (int i = 1; i <= fakeDataCount; i++)
        {
            fakeDatas.Add(i);
        }
        scroller.ReloadData();
    }

    #region EnhancedScroller Handlers
    public int GetNumberOfCells(EnhancedScroller scroller)
    {
        // Rounds up so a partial last row still gets a cell: 100 / 3 gives 34.
        return Mathf.CeilToInt((float)fakeDatas.Count / _cellViewGridCount);
    }

    public float GetCellViewSize(EnhancedScroller scroller, int dataIndex)
    {
        return _cellViewSize;
    }

    public EnhancedScrollerCellView GetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex)
    {
        var cellView = scroller.GetCellView(_cellViewPrefab) as CellViewGroup;
        cellView.SetData(ref fakeDatas, dataIndex * _cellViewGridCount);
        return cellView;
    }
    #endregion
}
