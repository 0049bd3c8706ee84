#pragma warning disable 1591

namespace EnhancedUI.EnhancedScroller
{
    /// <summary>
    /// The interface all consumers must implement to provide data to the scroller
    /// </summary>
    public interface IEnhancedScrollerDelegate
    {
        /// <summary>
        /// The delegate must implement this method to tell the scroller how many cells
        /// are in the list.
        /// </summary>
        int GetNumberOfCells(EnhancedScroller scroller);

        /// <summary>
        /// The delegate must implement this method to tell the scroller how big each cell is.
        /// </summary>
        float GetCellViewSize(EnhancedScroller scroller, int dataIndex);

        /// <summary>
        /// The delegate must implement this method to provide the scroller with the cell to show for a given data index.
        /// </summary>
        EnhancedScrollerCellView GetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex);
    }
}
