/*
 * A scroller widget with an inspector-editable array of cell view entries, each pairing a prefab
 * with a size and a child count.
 */
using UnityEngine;

namespace UIFramework
{
    public class ScrollViewSetting : UIWidgetScrollerView
    {
        [System.Serializable]
        public class CellViewData
        {
            public EnhancedUI.EnhancedScroller.EnhancedScrollerCellView prefab;
            public float size;
            public int childCount;
        }

        public CellViewData[] cellViews;
    }
}
