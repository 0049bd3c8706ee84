#pragma warning disable 1591

namespace EnhancedUI.EnhancedScroller
{
	/// <summary>
	/// A delegate to trigger when a cell view is reused
	/// </summary>
    public delegate void CellViewReused(EnhancedScroller scroller, EnhancedScrollerCellView cellView);
}
