#pragma warning disable 1591

namespace EnhancedUI.EnhancedScroller
{
	/// <summary>
	/// A delegate to trigger when a cell view's visibility changes
	/// </summary>
    public delegate void CellViewVisibilityChangedDelegate(EnhancedScrollerCellView cellView);
}
