#pragma warning disable 1591

namespace EnhancedUI.EnhancedScroller
{
	/// <summary>
	/// A delegate to trigger when a cell view will recycle
	/// </summary>
    public delegate void CellViewWillRecycleDelegate(EnhancedScrollerCellView cellView);
}
